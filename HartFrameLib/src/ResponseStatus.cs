/*
 * Wraps the two status bytes of a reply. The first becomes a CommandStatus through
 * CommandStatus.Create and the second a FieldDeviceStatus. Only the command status decides IsError
 * and IsWarning, and HartFrame.Buffer writes Bytes back out as they are.
 */
namespace HartFrameLib
{
    public class ResponseStatus
    {
        private CommandStatus commandStatus;
        private FieldDeviceStatus fieldDeviceStatus;

        private byte[] bytes;

        private void Init(byte first, byte second)
        {
            bytes = new byte[2];
            bytes[0] = first;
            bytes[1] = second;
            commandStatus = CommandStatus.Create(first);
            fieldDeviceStatus = new FieldDeviceStatus(second);
        }

        public ResponseStatus()
        {
            Init(0, 0);
        }

        public ResponseStatus(byte first, byte second)
        {
            Init(first, second);
        }

        /// <summary>
        /// Reads buffer[index] and buffer[index + 1], so the caller must ensure both exist.
        /// </summary>
        public ResponseStatus(byte[] buffer, int index)
        {
            Init(buffer[index], buffer[index + 1]);
        }

        public ResponseStatus(byte[] buffer)
        {
            Init(buffer[0], buffer[1]);
        }

        public CommandStatus CommandStatus
        {
            get { return commandStatus; }
        }

        public FieldDeviceStatus FieldDeviceStatus
        {
            get { return fieldDeviceStatus; }
        }

        /// <summary>
        /// Returns the stored array itself, so changing it alters the serialized frame but not the
        /// already decoded statuses.
        /// </summary>
        public byte[] Bytes
        {
            get { return bytes; }
        }

        /// <summary>
        /// For the default zero bytes this gives "[OK] [OK]".
        /// </summary>
        public override string ToString()
        {
            return string.Format("[{0}] [{1}]", commandStatus, fieldDeviceStatus);
        }

        public bool IsError
        {
            get { return commandStatus.IsError; }
        }

        public bool IsWarning
        {
            get { return commandStatus.IsWarning; }
        }
    }
}
