/*
 * A target device that exposes its current status as a formattable value.
 */
using System;

namespace CommandTransactionLib
{
    public interface IDevice
    {
        IFormattable DeviceStatus { get; }
    }
}
