/*
 * Status values for a command: a message plus error and warning flags. The fields are set only in
 * the constructor, and the factories keep the Ok, Unknown, Error and Warning combinations
 * consistent. NoResponseStatus is an error carrying the no-response message.
 */
namespace CommandTransactionLib
{
    public class CommandStatus : ICommandStatus
    {
        /// <summary>
        /// The constructor always overwrites this initial value.
        /// </summary>
        private string message = Properties.Resources.Error;

        public CommandStatus(string message, bool isError, bool isWarning)
        {
            this.message = message;
            this.isError = isError;
            this.isWarning = isWarning;
        }

        public static ICommandStatus Error(string message)
        {
            return new CommandStatus(message, true, false);
        }
        public static ICommandStatus Warning(string message)
        {
            return new CommandStatus(message, false, true);
        }
        public static ICommandStatus Ok()
        {
            return new CommandStatus(Properties.Resources.NoError, false, false);
        }
        public static ICommandStatus Unknown()
        {
            // Unknown is neither an error nor a warning, so a caller that checks only IsError
            // treats it like success.
            return new CommandStatus("Unknown", false, false);
        }


        private bool isError;

        public bool IsError
        {
            get { return isError; }
        }

        private bool isWarning;

        public bool IsWarning
        {
            get { return isWarning; }
        }

        /// <summary>
        /// Callers get the status text through ToString.
        /// </summary>
        public override string ToString()
        {
            return message;
        }
    }

    public class NoResponseStatus : CommandStatus
    {
        public NoResponseStatus()
            : base(Properties.Resources.NoResponse, true, false)
        {
        }
    }
}
