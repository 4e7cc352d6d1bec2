namespace TrimDACWizard.Progress
{
    /// <summary>
    /// Progress window of the DAC trim wizard: the commands' progress window (CommandExeLib) with the
    /// wizard's title.
    /// </summary>
    public class ProgressWindow : global::Progress.ProgressWindow
    {
        public ProgressWindow()
        {
            this.Text = HartCommonFunctionsPlugin.Properties.Resource.ExecutingCommand;
        }
    }
}
