// Stand-in for PopupControl.Popup and PopupControl.PopupAnimations (PopupControl library): a
// ToolStripDropDown that shows one control as a pop-up under another control.
using System.Drawing;
using System.Windows.Forms;

namespace PopupControl
{
    public enum PopupAnimations
    {
        None = 0,
        Blend = 0x80000
    }

    public class Popup : ToolStripDropDown
    {
        private readonly Control content;

        public Popup(Control content)
        {
            this.content = content;
            Font = content.Font;  // the drop-down's own menu font would be handed on to the control
            AutoSize = false;
            Padding = Padding.Empty;
            Margin = Padding.Empty;
            ToolStripControlHost host = new ToolStripControlHost(content);
            host.AutoSize = false;
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            Items.Add(host);
            Size = content.Size;
            host.Size = content.Size;
        }

        /// <summary>
        /// Kept for the callers: the stand-in is shown at the size of its control, is not resized
        /// by the user, and shows and hides at once, without animation.
        /// </summary>
        public bool Resizable { get; set; }
        public PopupAnimations ShowingAnimation { get; set; }
        public PopupAnimations HidingAnimation { get; set; }

        /// <summary>
        /// Shows the pop-up just under the given control, at least as wide as it.
        /// </summary>
        public void Show(Control control)
        {
            Width = System.Math.Max(content.Width, control.Width);
            Height = content.Height;
            Items[0].Size = Size;
            Show(control, new Point(0, control.Height));
        }
    }
}
