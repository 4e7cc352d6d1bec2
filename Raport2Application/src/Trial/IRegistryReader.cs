/*
 * Contract for reading and saving an integer counter, with a flag for whether the stored value is
 * absent and a Clean operation.
 */
namespace Raport2_Application.Trial
{
    public interface IRegistryReader
    {
        /// <summary>
        /// Reads the counter.
        /// </summary>
        int ReadCounter();

        /// <summary>
        /// Saves the counter.
        /// </summary>
        /// <param name="counter">The counter.</param>
        void SaveCounter(int counter);

        bool ValueNotExists { get; }

        void Clean();
    }
}
