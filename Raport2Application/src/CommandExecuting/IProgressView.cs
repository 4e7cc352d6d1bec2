/*
 * Obsolete progress window contract that adds a settable caption and modal display to the progress
 * callbacks.
 */
using System;
using System.Windows.Forms;

namespace Raport2_Application.CommandExecuting
{
    [Obsolete]
    public interface IProgressView : Progress.IProgressCallback, IWin32Window
    {
        string Text { get; set; }

        DialogResult ShowDialog();
    }
}
