/*
 * Event data holding an integer contrast, set once by the constructor and read-only afterwards.
 */
using System;

namespace CommonControls
{
    public class ChangeContrastEventArg : EventArgs
    {
        public int Contrast { get; private set; }
        public ChangeContrastEventArg(int contrast)
        {
            this.Contrast = contrast;
        }
    }
}
