// Stand-in for OpenNETCF.Windows.Forms.ComboBox2 (OpenNETCF Smart Device Framework): Raport2 uses
// only what the desktop ComboBox has, so it is that ComboBox. A click on its arrow gives it the
// focus, as on the device and on Windows (Mono's combo box doesn't take it).
namespace OpenNETCF.Windows.Forms
{
    public class ComboBox2 : System.Windows.Forms.ComboBox
    {
        protected override void OnDropDown(System.EventArgs e)
        {
            Focus();
            base.OnDropDown(e);
        }
    }
}
