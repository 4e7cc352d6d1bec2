// Stand-in for OpenNETCF.Windows.Forms.DateTimePicker2 (OpenNETCF Smart Device Framework): Raport2
// uses only what the desktop DateTimePicker has, so it is that DateTimePicker.
namespace OpenNETCF.Windows.Forms
{
    public class DateTimePicker2 : System.Windows.Forms.DateTimePicker
    {
        // A new value changes the text: the framework's DateTimePicker raises TextChanged then, Mono's doesn't.
        protected override void OnValueChanged(System.EventArgs e)
        {
            base.OnValueChanged(e);
            if (System.Type.GetType("Mono.Runtime") != null)
                OnTextChanged(e);
        }
    }
}
