/*
 * A command result: display text plus separate error and warning flags.
 */
namespace CommandTransactionLib
{
    public interface ICommandStatus
    {
        string ToString();
        bool IsError { get; }
        bool IsWarning { get; }

    }
}
