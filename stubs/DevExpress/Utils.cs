// Stand-in for DevExpress.Utils (DevExpress WinForms): the enums and appearance objects Raport2's
// editors take.
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }

    public enum FormatType
    {
        None,
        Numeric,
        DateTime,
        Custom
    }

    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        private Font font;

        /// <summary>Setting a font also sets Options.UseFont.</summary>
        public Font Font
        {
            get { return font; }
            set { font = value; Options.UseFont = true; }
        }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }
}
