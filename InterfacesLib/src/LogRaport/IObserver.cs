/*
 * Observer contract that receives log entries tagged with a TypeOfLog category, text and
 * description.
 */
namespace LogRaport
{
    public enum TypeOfLog
    {
        All = 0,
        Ok = 1,
        Error = 2,
        Information = 3
    }

    public interface IObserver
    {
        void Update(TypeOfLog typeOfLog, string information, string description);
    }
}
