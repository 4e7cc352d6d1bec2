using System.Windows.Forms;

namespace TableLinearizationControls
{
    /// <summary>
    /// Table status control
    /// </summary>
    public partial class UserTableStatusControl : UserControl
    {
        /// <summary>
        /// Table status control
        /// </summary>
        public UserTableStatusControl()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Gets or sets status of available linearization.
        /// </summary>
        public string StatusInfo
        {
            // These are plain pass-throughs to the labels. The text is not validated or formatted,
            // so callers supply the finished wording.
            get { return labelStatusInfo.Text; }
            set { labelStatusInfo.Text = value; }
        }

        /// <summary>
        /// Gets or sets status of actual linearization and write / read state.
        /// </summary>
        public string Status
        {
            get { return labelStatus.Text; }
            set { labelStatus.Text = value; }
        }

        /// <summary>
        /// Gets or sets dimensions of linearization table.
        /// </summary>
        public string Dimensions
        {
            // The dimensions arrive as free text, not as numbers; the control computes nothing
            // from the table itself.
            get { return labelDimensions.Text; }
            set { labelDimensions.Text = value; }
        }

        #endregion
    }
}
