/*
 * Interface for objects that expose a native window handle through Handle.
 */
namespace System.Windows.Forms
{
    public interface IWin32Window
    {
        IntPtr Handle { get; }
    }
}
