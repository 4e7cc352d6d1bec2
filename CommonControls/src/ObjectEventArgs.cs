/*
 * Event data holding an arbitrary object, set once by the constructor and read-only afterwards.
 */
using System;

namespace CommonControls
{
    public class ObjectEventArgs : EventArgs
    {
        public object Value { get; private set; }
        public ObjectEventArgs(object value)
        {
            this.Value = value;
        }
    }
}
