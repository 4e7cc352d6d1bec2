/*
 * Supplies the ReportViewer with its toolbar, menu, prompt and status texts by implementing
 * IReportViewerMessages, each member returning the resource string of the same name from
 * Properties.Resources. ReportView assigns an instance to reportViewer.Messages once its zoom
 * controls are built, and the viewer reads these properties whenever it needs a caption. Every
 * property is an expression body, so nothing is cached: each read fetches the string again and
 * shows whatever the resource returns at that moment.
 */
namespace Raport2_GUI.Report
{
    using Microsoft.Reporting.WinForms;

    /// <summary>
    /// Tłumaczenia komunikatów komponentu ReportViewer.
    /// </summary>
    internal class CustomReportViewerMessages : IReportViewerMessages
    {
        /// <summary>
        /// The designer hides the back, refresh, stop, find, document map and built-in zoom
        /// controls and the viewer's own context menu, so some of these texts may never be shown,
        /// but the interface still requires every member to return a string.
        /// </summary>
        public string BackButtonToolTip => Properties.Resources.BackButtonToolTip;

        public string BackMenuItemText => Properties.Resources.BackMenuItemText;

        public string ChangeCredentialsText => Properties.Resources.ChangeCredentialsText;

        public string CurrentPageTextBoxToolTip => Properties.Resources.CurrentPageTextBoxToolTip;

        public string DocumentMapButtonToolTip => Properties.Resources.DocumentMapButtonToolTip;

        public string DocumentMapMenuItemText => Properties.Resources.DocumentMapMenuItemText;

        public string ExportButtonToolTip => Properties.Resources.ExportButtonToolTip;

        public string ExportMenuItemText => Properties.Resources.ExportMenuItemText;

        public string FalseValueText => Properties.Resources.FalseValueText;

        public string FindButtonText => Properties.Resources.FindButtonText;

        public string FindButtonToolTip => Properties.Resources.FindButtonToolTip;

        public string FindNextButtonText => Properties.Resources.FindNextButtonText;

        public string FindNextButtonToolTip => Properties.Resources.FindNextButtonToolTip;

        public string FirstPageButtonToolTip => Properties.Resources.FirstPageButtonToolTip;

        public string LastPageButtonToolTip => Properties.Resources.LastPageButtonToolTip;

        public string NextPageButtonToolTip => Properties.Resources.NextPageButtonToolTip;

        /// <summary>
        /// NoMoreMatches and TextNotFound belong to the find controls, which the designer hides,
        /// yet they must still resolve to a string.
        /// </summary>
        public string NoMoreMatches => Properties.Resources.NoMoreMatches;

        public string NullCheckBoxText => Properties.Resources.NullCheckBoxText;

        public string NullCheckBoxToolTip => Properties.Resources.NullCheckBoxToolTip;

        public string NullValueText => Properties.Resources.NullValueText;

        public string PageOf => Properties.Resources.PageOf;

        public string PageSetupButtonToolTip => Properties.Resources.PageSetupButtonToolTip;

        public string PageSetupMenuItemText => Properties.Resources.PageSetupMenuItemText;

        public string ParameterAreaButtonToolTip => Properties.Resources.ParameterAreaButtonToolTip;

        public string PasswordPrompt => Properties.Resources.PasswordPrompt;

        public string PreviousPageButtonToolTip => Properties.Resources.PreviousPageButtonToolTip;

        public string PrintButtonToolTip => Properties.Resources.PrintButtonToolTip;

        public string PrintLayoutButtonToolTip => Properties.Resources.PrintLayoutButtonToolTip;

        public string PrintLayoutMenuItemText => Properties.Resources.PrintLayoutMenuItemText;

        public string PrintMenuItemText => Properties.Resources.PrintMenuItemText;

        public string ProgressText => Properties.Resources.ProgressText;

        public string RefreshButtonToolTip => Properties.Resources.RefreshButtonToolTip;

        public string RefreshMenuItemText => Properties.Resources.RefreshMenuItemText;

        public string SearchTextBoxToolTip => Properties.Resources.SearchTextBoxToolTip;

        public string SelectAValue => Properties.Resources.SelectAValue;

        public string SelectAll => Properties.Resources.SelectAll;

        public string StopButtonToolTip => Properties.Resources.StopButtonToolTip;

        public string StopMenuItemText => Properties.Resources.StopMenuItemText;

        public string TextNotFound => Properties.Resources.TextNotFound;

        public string TotalPagesToolTip => Properties.Resources.TotalPagesToolTip;

        public string TrueValueText => Properties.Resources.TrueValueText;

        public string UserNamePrompt => Properties.Resources.UserNamePrompt;

        public string ViewReportButtonText => Properties.Resources.ViewReportButtonText;

        public string ViewReportButtonToolTip => Properties.Resources.ViewReportButtonToolTip;

        /// <summary>
        /// The built-in zoom control is hidden, and ReportView adds its own drop-down or menu in
        /// its place, so this tooltip does not label the zoom list that is actually shown.
        /// </summary>
        public string ZoomControlToolTip => Properties.Resources.ZoomControlToolTip;

        public string ZoomMenuItemText => Properties.Resources.ZoomMenuItemText;

        /// <summary>
        /// ReportView reads these same two resource keys for the first two entries of its zoom list
        /// and compares against them in setScaleFactor. Both sides use one key, so the texts always
        /// match; if they ever differed, choosing a fit entry would fall into percent parsing,
        /// fail, and leave the zoom unchanged.
        /// </summary>
        public string ZoomToPageWidth => Properties.Resources.ZoomToPageWidth;

        public string ZoomToWholePage => Properties.Resources.ZoomToWholePage;
    }
}
