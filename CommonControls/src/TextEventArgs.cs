/*
 * Event data holding one string, set once by the constructor.
 */
using System;

namespace CommonControls
{
    public class TextEventArgs : EventArgs
    {
        public string Value { get; private set; }
        public TextEventArgs(string value)
        {
            this.Value = value;
        }
    }
}
