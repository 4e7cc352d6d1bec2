/*
 * Contract for a frame: the command byte is write-only, the data is readable and writable, and the
 * byte buffer is read-only.
 */
using System;

namespace CommandTransactionLib
{
    public interface IFrame
    {
        byte Command { set; }
        byte[] Buffer { get; }
        byte[] Data { set;get; }
        
    }
}
