/*
 * Written for Raport2 from its callers (Li24HartStatusPlugin's PluginGui, the MPC1, MPC3 and MPC5
 * status forms): a titled, read-only list of check boxes, one per flag name; bit i of Status checks
 * Items[i].
 */
using System.Windows.Forms;

namespace StatusCheckBoxList
{
    public class StatusCheckBoxList : UserControl
    {
        private readonly Label title = new Label();
        private readonly Panel list = new Panel();
        private CheckBox[] boxes = new CheckBox[0];
        private uint status;

        public StatusCheckBoxList()
        {
            list.Dock = DockStyle.Fill;
            list.AutoScroll = true;
            title.Dock = DockStyle.Top;
            title.Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
            Controls.Add(list);
            Controls.Add(title);
        }

        /// <summary>Flag names, bit 0 first; each becomes a check box.</summary>
        public string[] Items
        {
            set
            {
                list.Controls.Clear();
                boxes = new CheckBox[value == null ? 0 : value.Length];
                for (int i = boxes.Length - 1; i >= 0; i--)
                {
                    boxes[i] = new CheckBox { Text = value[i], AutoCheck = false, Dock = DockStyle.Top, Name = "item" + i };
                    list.Controls.Add(boxes[i]);
                }
                Status = status;
            }
        }

        /// <summary>The status word: bit i set checks Items[i].</summary>
        public uint Status
        {
            get { return status; }
            set
            {
                status = value;
                for (int i = 0; i < boxes.Length; i++)
                    boxes[i].Checked = i < 32 && (status & (1u << i)) != 0;
            }
        }

        public string Title
        {
            get { return title.Text; }
            set { title.Text = value; }
        }
    }
}
