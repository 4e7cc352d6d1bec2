/*
 * Track-bar form of the filtration control, where the bar position is the filtration value. Moving
 * the bar rewrites label1 from a fixed table of millisecond strings and raises FiltrationChange
 * with the position as a byte. The IsChanged and IsNotValid flags colour the bar and both end
 * labels.
 */
using System;
using System.Windows.Forms;
using DalmeLio.Properties;
using CommonControls;
using System.Drawing;

namespace DalmeLio
{
    public partial class FiltrationTrackBarControl : UserControl, IFiltrationControl
    {

        #region Fields

        /// <summary>
        /// Indexed by the bar position, so the bar's values have to stay within these eight
        /// entries, 0 to 7.
        /// </summary>
        private string[] values = new string[] { "16", "20", "90", "100", "120", "120", "150", "230"};
        #endregion Fields

        #region Constructors

        public FiltrationTrackBarControl()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Properties

        public byte Filtration
        {
            get 
            {
                return (byte)trackBar1.Value;
            }
            set 
            {
                // Values above the bar's Maximum are clamped to it. For example, if Maximum were
                // 7, setting 12 would move the bar to 7.
                if (value > trackBar1.Maximum)
                    trackBar1.Value = trackBar1.Maximum;
                else
                    trackBar1.Value = (int)value;
            }
        }

        public bool IsChanged
        {
            set
            {
                // IsChanged and IsNotValid write the same BackColor, so the last one set wins.
                // Setting IsChanged to false after IsNotValid to true also clears the red.
                trackBar1.BackColor = value ? Color.Yellow : Color.Transparent;
                SetLabelsColor();
            }
        }

        public bool IsNotValid
        {
            set
            {
                trackBar1.BackColor = value ? Color.Red : Color.Transparent;
                SetLabelsColor();
            }
        }

        private void SetLabelsColor()
        {
            quicklyLabel.BackColor = trackBar1.BackColor;
            preciselyLabel.BackColor = trackBar1.BackColor;
        }

        public FiltrationControlType ControlType
        {
            get
            {
                return FiltrationControlType.TrackBar;
            }
            set
            {
            }
        }

        public string QuicklyLabel
        {
            get
            {
                return quicklyLabel.Text;
            }
            set
            {
                quicklyLabel.Text = value;
            }
        }

        public string PreciselyLabel
        {
            get
            {
                return preciselyLabel.Text;
            }
            set
            {
                preciselyLabel.Text = value;
            }
        }

        public object Tag
        {
            get
            {
                return trackBar1.Tag;
            }
            set
            {
                // Reading Tag returns only the bar's tag, while setting it puts the same object on
                // the bar and all three labels.
                trackBar1.Tag = value;
                label1.Tag = value;
                preciselyLabel.Tag = value;
                quicklyLabel.Tag = value;
            }
        }

        #endregion Properties


        #region Event handling

        private event EventHandler<ObjectEventArgs> filtrationChanged;

        public event EventHandler<ObjectEventArgs> FiltrationChange
        {
            add
            {
                filtrationChanged += value;
            }
            remove
            {
                filtrationChanged -= value;
            }
        }

        private void trackBar1_ValueChanged(object sender, ChangeContrastEventArg e)
        {
            // With the bar at 2 the label reads "90 ms". The event then carries the bar position
            // as a byte, unlike the text-box control, which sends its text.
            label1.Text = values[trackBar1.Value] + " ms";
            if (filtrationChanged != null)
                filtrationChanged(sender, new ObjectEventArgs(Filtration));
        }

        #endregion Event handling
    }
}
