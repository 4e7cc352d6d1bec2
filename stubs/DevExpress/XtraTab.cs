// Stand-in for DevExpress.XtraTab (DevExpress WinForms): a tab control whose page headers show the
// page's image and header font.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Draws each tab header itself: a page's 16-pixel image at left, then its text centred, in the
    /// header font or else the control's.
    /// </summary>
    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        public Image Image { get; set; }
        public PageAppearance Appearance { get; } = new PageAppearance();
    }

    public class XtraTabControl : TabControl
    {
        public XtraTabControl()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
            // Room for a 16-pixel image before the text.
            Padding = new Point(14, 3);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            XtraTabPage page = TabPages[e.Index] as XtraTabPage;
            Rectangle bounds = e.Bounds;
            if (page != null && page.Image != null)
            {
                e.Graphics.DrawImage(page.Image, bounds.Left + 3, bounds.Top + (bounds.Height - 16) / 2, 16, 16);
                bounds = new Rectangle(bounds.Left + 20, bounds.Top, bounds.Width - 20, bounds.Height);
            }
            Font font = (page != null ? page.Appearance.Header.Font : null) ?? Font;
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, font, bounds, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
