// Stand-in for Microsoft.WindowsCE.Forms.InputPanel (.NET Compact Framework), the soft input panel
// (on-screen keyboard) of a Windows CE device. A desktop has none: it stays disabled, with empty
// bounds, so the forms' keyboard spacer stays hidden.
using System;
using System.ComponentModel;
using System.Drawing;

namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel : Component
    {
        public InputPanel()
        {
        }

        public InputPanel(IContainer container)
        {
            container.Add(this);
        }

        public event EventHandler EnabledChanged;

        /// <summary>
        /// Always false: there is no panel to show. Setting it changes nothing and so raises no
        /// EnabledChanged.
        /// </summary>
        public bool Enabled
        {
            get { return false; }
            set { }
        }

        public Rectangle Bounds
        {
            get { return Rectangle.Empty; }
        }
    }
}
