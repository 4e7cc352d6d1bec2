using Raport2_Application.CommandExecuting;

namespace Raport2_GUI.Progress
{
    /// <summary>
    /// The program's progress window: the commands' progress window (CommandExeLib) as the view factory hands it on.
    /// </summary>
    public class ProgressWindow : global::Progress.ProgressWindow, IProgressView
    {
    }
}
