// Stand-in for DevExpress.XtraEditors.Controls (DevExpress WinForms): the editor buttons, look-up
// columns and enums Raport2's look-up editors are given.
using System.Collections.ObjectModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// The kind of an editor button; a look-up editor's drop-down button is Combo.
    /// </summary>
    public enum ButtonPredefines
    {
        Combo
    }

    public enum BestFitMode
    {
        None,
        BestFitResizePopup
    }

    public enum SearchMode
    {
        AutoComplete
    }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons)
                Add(button);
        }
    }

    /// <summary>
    /// A column of a look-up editor's list; the stand-in's list shows the display field alone.
    /// </summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
        {
        }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns)
        {
            foreach (LookUpColumnInfo column in columns)
                Add(column);
        }
    }
}
