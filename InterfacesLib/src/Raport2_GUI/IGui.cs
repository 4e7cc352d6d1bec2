using System.Drawing;
using System.Windows.Forms;

namespace Raport2_GUI
{
    /// <summary>
    /// A plug-in's GUI shown by the main window as a page of its own.
    /// </summary>
    public interface IGui
    {
        string TabLabel { get; }
        Image Icon { get; }
    }

    /// <summary>
    /// A plug-in's GUI that adds its items to the main window's Transmitter menu.
    /// </summary>
    public interface IMenuSupportedGui
    {
        MenuItem[] GetMenuItems();
        MenuItem[] GetToolItems();
    }

    /// <summary>
    /// A plug-in's GUI that takes the program's help provider.
    /// </summary>
    public interface IHelpSupportedGui
    {
        void SetHelpKeywords(HelpProvider helpProvider);
    }
}
