/*
 * Hosts plugin controls in a DevExpress tab control, one page per control. Add wraps a control in
 * a new page, keeps it in the page's Tag and hooks the page's Resize so the control follows the
 * page size. MarkAsChanged and Remove find the page again through the control's Parent.
 */
using DevExpress.XtraTab;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Raport2_GUI.MainForm
{
    public class PluginGuiContainer
    {
        private XtraTabControl tabControl = null;

        public PluginGuiContainer(XtraTabControl tab)
        {
            tabControl = tab;
        }

        public void Add(Control item)
        {
            // The control must implement IGui; otherwise the as-cast gives null and reading
            // TabLabel below throws.
            IGui elem = item as IGui;

            XtraTabPage tabPage = new XtraTabPage();
            tabPage.Name = item.ToString();
            tabPage.Text = elem.TabLabel;          
            if (elem.Icon != null)
                tabPage.Image = elem.Icon;

            tabPage.Resize += new EventHandler(xTraTabPage_Resize);
            tabPage.Controls.Add(item);
            // The Resize handler reads the hosted control back from Tag.
            tabPage.Tag = item;
            tabControl.TabPages.Add(tabPage);
        }
        
        public void MarkAsChanged(Control item, bool changed)
        {
            //zmiana czcionki, jesli zostalo zmienione
            XtraTabPage parent = item.Parent as XtraTabPage;
            if (parent != null)
            {
                FontStyle fontStlye;
                if (changed)
                    fontStlye = FontStyle.Italic;
                else
                    fontStlye = FontStyle.Regular;

                // The header font is read only when UseFont is set, so a font assigned on an
                // earlier call is disposed once the new one replaces it.
                Font oldFont = parent.Appearance.Header.Options.UseFont ? parent.Appearance.Header.Font : null;
                parent.Appearance.Header.Font = new Font(parent.Font, fontStlye);
                if (oldFont != null)
                    oldFont.Dispose();
            }
        }

        void xTraTabPage_Resize(object sender, EventArgs e)
        {
            XtraTabPage page = sender as XtraTabPage;
            Control control = (Control)page.Tag;

            int pageWidth = page.ClientRectangle.Width;
            int pageHeight = page.ClientRectangle.Height;

            // Each dimension is stretched to the page only when the page is at least the control's
            // minimum; for example, a 500-wide page with a 640 minimum width leaves the control's
            // width unchanged.
            if (control.MinimumSize.Width <= pageWidth)
                control.Width = pageWidth;
            if (control.MinimumSize.Height <= pageHeight)
                control.Height = pageHeight;

            page.AutoScroll = control.MinimumSize.Width != pageWidth ||
                !(control.Height == pageHeight);
        }

        public void Remove(Control item)
        {
            XtraTabPage parent = item.Parent as XtraTabPage;
            // A control not added through Add has no tab page parent and is ignored.
            if (parent != null)
                tabControl.TabPages.Remove(parent);
        }
    }
}
