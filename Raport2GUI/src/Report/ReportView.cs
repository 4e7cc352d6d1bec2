/*
 * Shows the report dialog. The constructor sets 100% zoom, then looks for the viewer's toolbar
 * strip and adds a zoom drop-down to it, or attaches a context menu with the same choices when no
 * strip is found. Callers fill ReportSections, which appends each section's named values as rows
 * to the RaportSection table the local report is bound to. The report renders on Load, so rows
 * must be set before the dialog is shown.
 */
namespace Raport2_GUI.Report
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using Microsoft.Reporting.WinForms;
    using Raport2_Application.Report;
    using InterfacesLib;

    /// <summary>
    /// Kontrolka wyświetlająca raport
    /// </summary>
    internal partial class ReportView : XtraForm, IReportView
    {
        /// <summary>
        /// An index into ZOOM_VALUES: 5 picks "100%", because the two fit-to-page entries take
        /// indexes 0 and 1.
        /// </summary>
        private readonly int DEFAULT_ZOOM = 5; // 100%

        /// <summary>
        /// The two localized fit entries must come first, and every other entry must be a number
        /// followed by %, since setScaleFactor either matches the fit texts or strips % and parses
        /// the rest.
        /// </summary>
        private readonly string[] ZOOM_VALUES = new string[] { Properties.Resources.ZoomToPageWidth, Properties.Resources.ZoomToWholePage, "25%", "50%", "75%", "100%", "110%", "120%", "125%", "130%", "140%", "150%", "175%", "200%", "300%" };

        /// <summary>
        /// Tworzy nowe okno wyświetlające raport.
        /// </summary>
        public ReportView()
        {
            this.InitializeComponent();

            this.setScaleFactor(ZOOM_VALUES[DEFAULT_ZOOM]);

            ToolStrip panel = null;
            // Searches the viewer's child controls recursively for the name ReportToolBar, then
            // takes the first child of the first match as the strip to extend.
            Control[] zoomOptions = reportViewer.Controls.Find("ReportToolBar", true);
            if (zoomOptions != null && zoomOptions.Length > 0 && zoomOptions[0].Controls.Count > 0)
            {
                panel = zoomOptions[0].Controls[0] as ToolStrip;
            }

            if (panel != null)
            {
                ToolStripComboBox cboZoom = new ToolStripComboBox();
                cboZoom.DropDownStyle = ComboBoxStyle.DropDownList;
                cboZoom.Items.AddRange(ZOOM_VALUES);
                // The drop-down shows the default zoom the viewer was set to above; the handler is
                // attached only afterwards, so this selection does not change the zoom.
                cboZoom.SelectedIndex = DEFAULT_ZOOM; // 100%
                cboZoom.SelectedIndexChanged += new EventHandler(toolStripZoomPercent_Click);
                panel.Items.Add(cboZoom);
            }
            else
            {
                ContextMenuStrip contextMenu = new ContextMenuStrip();
                for (int i = 0; i < ZOOM_VALUES.Length; i++)
                {
                    ToolStripMenuItem miPercent = new ToolStripMenuItem(ZOOM_VALUES[i]);
                    // Only the default entry, 100%, starts checked.
                    miPercent.Checked = i == DEFAULT_ZOOM;
                    miPercent.Click += new EventHandler(toolStripZoomPercent_Click);
                    contextMenu.Items.Add(miPercent);
                }
                reportViewer.ContextMenuStrip = contextMenu;
            }

            // The messages are assigned after the toolbar has been searched and extended.
            reportViewer.Messages = new CustomReportViewerMessages();        
        }

        /// <summary>
        /// This property can only be set, and each set appends rows without clearing earlier ones.
        /// A section "A" with values x=1 and y=2 adds the rows (A,x,1) and (A,y,2). A section whose
        /// Values is null is skipped.
        /// </summary>
        public List<ReportSection> ReportSections
        {
            set
            {
                foreach (ReportSection formSection in value)
                {
                    if (formSection.Values != null)
                    {
                        foreach (ReportElement element in formSection.Values)
                        {
                            reports.RaportSection.Rows.Add(new object[] 
                            {
                                formSection.SectionName, 
                                element.Name, 
                                element.Value 
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A combo box sender is handled first. For a menu item, success unchecks every checked
        /// sibling and checks the clicked one; failure leaves it unchecked.
        /// </summary>
        private void toolStripZoomPercent_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem miPercent = sender as ToolStripMenuItem;
            ToolStripComboBox cboZoomPercent = sender as ToolStripComboBox;
            if (cboZoomPercent != null && cboZoomPercent.SelectedIndex > -1)
            {
                this.setScaleFactor(cboZoomPercent.Items[cboZoomPercent.SelectedIndex].ToString());
            }
            else if (miPercent != null)
            {
                if (this.setScaleFactor(miPercent.Text))
                {
                    foreach (var item in miPercent.Owner.Items)
                    {
                        ToolStripMenuItem tmp = item as ToolStripMenuItem;
                        if (tmp != null && tmp.Checked)
                        {
                            tmp.Checked = false;
                        }
                    }
                    miPercent.Checked = true;
                }
                else
                {
                    miPercent.Checked = false;
                }
            }
        }

        /// <summary>
        /// Returns false instead of throwing when the text is neither a fit entry nor a parsable
        /// percent; "125%" becomes 125 in Percent mode. The catch also swallows any exception from
        /// the viewer's setters.
        /// </summary>
        private bool setScaleFactor(string value)
        {
            try
            {
                if (value == Properties.Resources.ZoomToPageWidth)
                {
                    this.reportViewer.ZoomMode = ZoomMode.PageWidth;
                }
                else if (value == Properties.Resources.ZoomToWholePage)
                {
                    this.reportViewer.ZoomMode = ZoomMode.FullPage;
                }
                else
                {
                    int zoomPercent = Convert.ToInt32(value.TrimEnd(new char[] { '%' }));
                    this.reportViewer.ZoomMode = ZoomMode.Percent;
                    this.reportViewer.ZoomPercent = zoomPercent;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void ReportView_Load(object sender, EventArgs e)
        {
            // The report renders only here, so the rows set through ReportSections before
            // ShowDialog are what appear.
            reportViewer.RefreshReport();
        }

        /// <summary>
        /// Callers that hold an IReportView reach the modal Form.ShowDialog through this method.
        /// </summary>
        System.Windows.Forms.DialogResult IReportView.ShowDialog()
        {
            return this.ShowDialog();
        }
    }
}
