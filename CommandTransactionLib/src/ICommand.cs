/*
 * Contract for a runnable command that reports its outcome and description.
 */
namespace CommandTransactionLib
{
    public interface ICommand
    {
        void Execute();
        ICommandStatus Status { get; }
        string Description { get; }
    }
}
