/*
 * Generic base for commands whose device is a HartUniversalDeviceWrapper subtype, exposing that
 * device at its own type.
 */
using System;
using CommandTransactionLib;
using CommonsLib;
using HartFrameLib;

namespace HartUniversalCommandsLib
{
    //------------------------------------------------------------------------------
    public class HartCommandWrapper<TDevice>: HartCommand where TDevice : HartUniversalDeviceWrapper
    {
        protected readonly TDevice device = default(TDevice);

        public HartCommandWrapper(byte cmdNo, TDevice device, String description):
            base(cmdNo, device, description)
        {
            // The device also goes to the base constructor; this copy keeps the TDevice type.
            this.device = device;
        }
    }
}
