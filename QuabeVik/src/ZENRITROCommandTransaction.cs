/*
 * Runs one request-reply exchange for a device command. Execute locks the modem, opens it, lets
 * the subclass build the transmit frame and receive buffer, sends, then has the subclass validate
 * and process the reply and turns the outcome into a status. The modem is closed afterwards even
 * on failure.
 */
using System;
using CommandTransactionLib;
using CommonsLib;

namespace QuabeVik
{
    abstract class ZENRITROCommandTransaction : ICommand
    {
        private readonly IModem modem;

        protected byte[] txFrame;
        protected byte[] rxFrame;
        /// <summary>
        /// Byte count returned by SendFrame; subclasses read it to know how much of rxFrame holds
        /// data.
        /// </summary>
        protected int received;

        protected abstract void InitTxFrame();
        protected abstract void InitRxFrame();
        protected abstract bool IsRxFrameValid();
        protected abstract bool ProcessRxFrame();

        protected string description = "Abstract command";
        /// <summary>
        /// Stays Unknown until an Execute completes; an exception leaves the previous status in
        /// place.
        /// </summary>
        protected ICommandStatus commandStatus = CommandStatus.Unknown();

        public ZENRITROCommandTransaction(IModem modem, string description)
        {
            this.modem = modem;
            this.description = description;
        }

        public ICommandStatus Status
        {
            get { return commandStatus; }
        }

        public virtual void Execute()
        {
            // Locking the shared modem object keeps commands on the same modem from interleaving
            // Open, SendFrame and Close.
            lock (modem)
            {
                try
                {
                    try
                    {
                        modem.Open();
                        InitTxFrame();
                        InitRxFrame();
                        received = modem.SendFrame(txFrame, rxFrame);

                        if (IsRxFrameValid())
                        {
                            commandStatus = CommandStatus.Ok();
                            // A reply that validates but fails processing ends as an error rather
                            // than Ok.
                            if (!ProcessRxFrame())
                            {
                                commandStatus = CommandStatus.Error("Error");
                            }
                        }
                        else if (received == 0)
                        {
                            // An invalid reply with zero bytes is reported as no response rather
                            // than as a bad reply.
                            commandStatus = new NoResponseStatus();
                        }
                        else
                        {
                            commandStatus = CommandStatus.Error("Bad reply");
                        }
                    }
                    catch (Exception e)
                    {
                        MessageGenerator.LogExceptionMessage(e, "CommandTransaction");
                        throw e;
                    }
                }
                finally
                {
                    // Runs even when Open or SendFrame throws, so Close happens before the
                    // exception leaves the lock.
                    modem.Close();
                }
            }
        }

        public string Description
        {
            get { return description; }
        }

        public IModem Modem
        {
            get { return modem; }
        }
    }
}
