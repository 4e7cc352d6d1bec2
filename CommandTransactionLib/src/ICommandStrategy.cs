/*
 * Per-command contract: command number, outgoing data, and a setter that reports success.
 */
using System;

namespace CommandTransactionLib
{
    public interface ICommandStrategy
    {
        Byte CmdNo { get; }
        Byte [] GetData();
        Boolean SetData(Byte[] data);
        string Description { get; }
    }
}
