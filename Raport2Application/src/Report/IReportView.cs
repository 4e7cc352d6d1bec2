/*
 * Report window contract: the caller supplies the report sections, then shows the window as a
 * modal dialog.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using InterfacesLib;

namespace Raport2_Application.Report
{
    public interface IReportView
    {
        List<ReportSection> ReportSections { set;  }

        DialogResult ShowDialog();
    }
}
