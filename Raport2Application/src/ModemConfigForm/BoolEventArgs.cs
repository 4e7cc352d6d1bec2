/*
 * Carries a single boolean, set once at construction, as event data.
 */
using System;

namespace Raport2_Application.ModemConfigForm
{
    public class BoolEventArgs : EventArgs
    {
        public bool Value { get; private set; }

        public BoolEventArgs(bool value)
        {
            Value = value;
        }
    }
}
