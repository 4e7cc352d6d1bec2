/*
 * Shows one numbered table row as an X text box and a Y text box. Every edit raises ValueChanged
 * with the row index and both texts. The subscriber marks the args as changed or invalid, and the
 * row copies those flags onto its text boxes for colouring. With no subscriber, all flags are
 * cleared. SetXY loads both values and raises the event once, not once for each box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonControls;

namespace TableLinearizationControls
{
    public partial class TableDataPair : UserControl
    {

        /// <summary>
        /// Backing delegate behind the explicit add and remove accessors. It is null while nobody
        /// subscribes.
        /// </summary>
        private TableEditorEventHandler _ValueChangedEventHandler;
        public event TableEditorEventHandler ValueChanged
        {
            add
            {
                _ValueChangedEventHandler += value;
            }
            remove
            {
                _ValueChangedEventHandler -= value;
            }
        }

        private int index;

        public TableDataPair()
        {
            InitializeComponent();
        }

        public bool FixedPointX
        {
            // This is write-only: passing true disables the X box, so only Y can be edited.
            set { textBoxX.Enabled = value == false; }
        }

        public int Index
        {
            get
            {
                return index;
            }
            set
            {
                index = value;
                // Index is zero-based but shown 1-based. For example, Index 0 shows "1" and tags
                // the boxes "[1] X" and "[1] Y".
                label.Text = (value + 1).ToString();
                textBoxX.Tag = "[" + (value + 1).ToString() + "] " + Properties.Resources.XValue;
                textBoxY.Tag = "[" + (value + 1).ToString() + "] " + Properties.Resources.YValue;
            }
        }


        public Font LabelFont
        {
            get
            {
                return label.Font;
            }
            set
            {
                label.Font = value;
            }
        }

        public string XValue {
          get {
            return textBoxX.Text;
          }
          set {
            textBoxX.Text = value;
          }
        }

        public string YValue {
          get {
            return textBoxY.Text;
          }
          set {
            textBoxY.Text = value;
          }
        }

        /// <summary>
        /// True only when one of the two text boxes has focus, not when the control itself has it.
        /// </summary>
        public override bool Focused
        {
            get
            {
                return (textBoxX.Focused || textBoxY.Focused);
            }
        }

        private void textBoxXY_TextChanged(object sender, TextEventArgs e)
        {

            TableEditorEventArgs args = new TableEditorEventArgs();

            args.Index = index;
            args.XValue = textBoxX.Text;
            args.YValue = textBoxY.Text;

            // The handler runs synchronously and its flags are read right after it returns, so a
            // subscriber must set them inside the handler. For example, IsYNotValid = true marks
            // textBoxY invalid.
            if (_ValueChangedEventHandler != null)
            {
                _ValueChangedEventHandler(args);
                textBoxX.IsChanged = args.IsXChanged;
                textBoxX.IsNotValid = args.IsXNotValid;
                textBoxY.IsChanged = args.IsYChanged;
                textBoxY.IsNotValid = args.IsYNotValid;
            }
            else
            {
                textBoxX.IsChanged = false;
                textBoxX.IsNotValid = false;
                textBoxY.IsChanged = false;
                textBoxY.IsNotValid = false;
            }

        }

        public void SetXY(string x, string y)
        {
            // Both boxes are detached so that setting X does not raise an event while Y still
            // holds its old text.
            textBoxX.TextChanged -= textBoxXY_TextChanged;
            textBoxY.TextChanged -= textBoxXY_TextChanged;

            textBoxX.Text = x;
            textBoxY.Text = y;

            // A single direct call reports both new values. The e argument is not used, so passing
            // null is harmless.
            textBoxXY_TextChanged(this, null);

            textBoxX.TextChanged += textBoxXY_TextChanged;
            textBoxY.TextChanged += textBoxXY_TextChanged;
        }

    }
}
