// Stand-in for OpenNETCF.Windows.Forms.ComboBox2 (OpenNETCF Smart Device Framework): Raport2 uses
// only what the desktop ComboBox has, so it is that ComboBox.
namespace OpenNETCF.Windows.Forms
{
    public class ComboBox2 : System.Windows.Forms.ComboBox
    {
    }
}
