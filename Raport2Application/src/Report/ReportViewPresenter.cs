/*
 * Builds the report view's section list once, in the constructor, by asking each device plugin for
 * its section in list order and assigning the result to the view.
 */
using System.Collections.Generic;
using InterfacesLib;

namespace Raport2_Application.Report
{
    public class ReportViewPresenter
    {
        #region Fields
        private IReportView reportView;
        private List<IDevicePlugin> devicesPlugins;
        #endregion
        #region Ctor
        public ReportViewPresenter(List<IDevicePlugin> devicesPlugins, IReportView view)
        {
            reportView = view;
            this.devicesPlugins = devicesPlugins;
            reportView.ReportSections = GetSections();
        }
        #endregion

        #region Methods
        private List<ReportSection> GetSections()
        {
            List<ReportSection> sections = new List<ReportSection>();
            // Sections are gathered only at construction, so plugins added to the list afterward
            // never reach the view.
            foreach(var plugin in devicesPlugins)
            {
                ReportSection section = plugin.GetReportSection();
                sections.Add(section);
            }
            return sections;
        }
        #endregion
    }
}
