/*
 * Runs one request-and-reply exchange with a device over a shared modem. Subclasses fill in the
 * abstract steps, and Execute calls them in a fixed order: build both frames, send, check the
 * reply, set the status, then process the reply only if that status is not an error. A failure at
 * any stage becomes bad checksum, data error or no response.
 */
using System;
using CommonsLib;

namespace CommandTransactionLib
{
    public abstract class CommandTransaction: ICommand
    {
        #region data
        private readonly IModem modem;
        protected readonly IDevice device;
        protected byte[] txFrame;
        protected byte[] rxFrame;
        /// <summary>
        /// Byte count the modem returned for the last exchange; zero or less counts as no response.
        /// </summary>
        protected int received;

        protected string description = "Abstract command";
        /// <summary>
        /// Stays Unknown until an Execute finishes; if Execute throws, the previous value is kept.
        /// </summary>
        protected ICommandStatus commandStatus = CommandStatus.Unknown();
        #endregion

        public CommandTransaction( IModem modem, IDevice device)
        {
            this.modem = modem;
            this.device = device;
        }

        protected abstract void InitTxFrame();
        protected abstract void InitRxFrame();
        protected abstract bool IsRxFrameValid();
        protected abstract bool ProcessRxFrame();
        protected abstract void SetCommandStatus();

        #region ICommand impl
        public ICommandStatus Status
        {
            get
            {
                return commandStatus;
            }
        }

        public virtual void Execute()
        {
            // Locking the modem instance stops commands that share it from interleaving open, send
            // and close.
            lock( this.modem)
            try
            {
                modem.Open();
                InitTxFrame();
                // Both frames are built before sending because SendFrame fills rxFrame with the
                // reply.
                InitRxFrame();
                received = modem.SendFrame( txFrame, rxFrame);
                if (received > 0)
                {
                    //check crc
                    if (IsRxFrameValid())
                    {
                        SetCommandStatus();
                        // If the subclass status is an error, it is kept and the reply is never
                        // processed.
                        if (!commandStatus.IsError )
                            if (!ProcessRxFrame())
                            {
                                commandStatus = CommandStatus.Error(Properties.Resources.DataError);
                            }
                    }
                    else
                    {
                        commandStatus = CommandStatus.Error(Properties.Resources.BadCRC);
                    }
                }
                else
                {
                    commandStatus = new NoResponseStatus();
                }
            }
            catch (Exception e)
            {
                MessageGenerator.LogExceptionMessage(e, "CommandTransaction");
                // The exception is logged and rethrown; the finally block still closes the modem.
                throw e;
            }
            finally
            {
                modem.Close();
            }
        }

        public string Description
        {
            get
            {
                return description;
            }
        }
        public IDevice Device
        {
            get { return device; }
        }

        public IModem Modem
        {
            get { return modem; }
        }


        #endregion
    }
}
