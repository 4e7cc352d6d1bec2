/*
 * Base command strategy that holds a command number, a description and the target device. By
 * default it builds an empty request, accepts any reply and adds no status descriptions, so
 * specific commands override these members.
 */
using System;
using CommandTransactionLib;
using HartFrameLib;

namespace HartUniversalCommandsLib
{
    //------------------------------------------------------------------------------
    /// <summary>
    /// One HART command: its number, the request data and the parser of the reply, which fills
    /// the device <c>e</c>.
    /// </summary>
    public class HartCommand : ICommandStrategy
    {
        /// <summary>
        /// Protected so that derived commands can reach the device passed to the constructor.
        /// </summary>
        protected readonly HartUniversalDevice e;

        private readonly byte cmdNo;
        private readonly string description;

        public HartCommand(byte cmdNo, HartUniversalDevice device, string description)
        {
            this.cmdNo       = cmdNo;
            this.e           = device;
            this.description = description;
        }

        public byte CmdNo
        {
            get { return cmdNo; }
        }

        public string Description
        {
            get { return description; }
        }

        public virtual byte[] GetData()
        {
            return new byte[0];
        }

        /// <summary>
        /// Returns true without inspecting data, which includes null or empty replies.
        /// </summary>
        public virtual bool SetData(byte[] data)
        {
            return true;
        }

        public virtual void InjectStatusDescription(CommandSpecificStatus status)
        {
        }
    }
}
