/*
 * Presents a device-specific status word as a checklist. The host assigns flag names through
 * SSModFlagsNames and the word through DeviceSpecificStatus, and both go straight to the
 * designer-built statusCheckBoxList. Every other interface member accepts and discards its value.
 * Read forwards to subscribers of OnReadBtnClicked. Assigning BtnReadEnabled notifies
 * OnBtnReadEnabled subscribers, with the new value wrapped in ObjectEventArgs.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CommonControls;
using Raport2_GUI;
using StatusCheckBoxList;

namespace Li24HartStatusPlugin
{
	public partial class PluginGui : UserControl, IPluginView, IGui
	{

		public PluginGui()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The empty setters here and below satisfy the implemented interfaces; assigned values are
		/// dropped and nothing is shown for them.
		/// </summary>
		public string LabelSV1Status { set { } }

		public string LabelSV2Status { set { } }

		public string LabelIStatus { set { } }

		public string LabelCompBlockCh1Status { set { } }

		public string LabelCompBlockCh2Status { set { } }

		public string LabelInputBlockCh1Status { set { } }

		public string LabelInputBlockCh2Status { set { } }

		public string LabelInputBlockCJCStatus { set { } }

		public string LabelCJCBlockCh1Status { set { } }

		public string LabelCJCBlockCh2Status { set { } }

		public string LabelSSMod { set { } }

		public string LabelPVStatus { set { } }

		/// <summary>
		/// Backing delegate for OnReadBtnClicked; Read invokes it directly.
		/// </summary>
		private EventHandler read;
		public event EventHandler OnReadBtnClicked
		{
			add
			{
				read += value;
			}
			remove
			{
				read -= value;
			}
		}

		private bool btnReadEnabled = false;
		public bool BtnReadEnabled
		{
			get { return btnReadEnabled; }
			set
			{
				// The field is stored before notifying, so a handler that reads BtnReadEnabled
				// sees the new value. The event fires on every assignment, even when the value is
				// unchanged.
				btnReadEnabled = value;
				if (btnReadEnabledChanged != null)
				{
					btnReadEnabledChanged(this, new ObjectEventArgs(btnReadEnabled));
				}
			}
		}
		public string[] AnalogOutputFixedFlagsNames { set { } }

		public string[] AnalogOutputSaturatedFlagsNames { set { } }

		/// <summary>
		/// One of only two members that reach the visible list; the supplied names become its
		/// items.
		/// </summary>
		public string[] SSModFlagsNames { set { statusCheckBoxList.Items = value; } }

		public string PVStatus { set { } }

		public string SV1Status { set { } }

		public string SV2Status { set { } }

		public string IStatus { set { } }

		public string CompBlockCh1Status { set { } }

		public string CompBlockCh2Status { set { } }

		public string InputBlockCh1Status { set { } }

		public string InputBlockCh2Status { set { } }

		public string InputBlockCJCStatus { set { } }

		public string CJCBlockCh1Status { set { } }

		public string CJCBlockCh2Status { set { } }

		public uint AnalogChannelFixed { set { } }

		public uint AnalogChannelSaturated { set { } }

		/// <summary>
		/// The whole unsigned status word is handed to the list as is, with no masking or shifting
		/// here.
		/// </summary>
		public uint DeviceSpecificStatus { set { statusCheckBoxList.Status = value; } }

		public string ListDeviceSpecificStatusTag { set { } }

		public string ListAnalogChannelFixedTag { set { } }

		public string ListAnalogChannelSaturatedTag { set { } }

		public string TabLabel { get { return Li24HartStatusPlugin.Resources.Resources.TabLabel; } }
		public Image Icon { get { return Li24HartStatusPlugin.Properties.Resource.text_x_generic; } }

		public void Read()
		{
			// Passes this control as sender, so subscribers can tell which tab asked for the read.
			this.read(this, new EventArgs());
		}

		public void Write()
		{
		}

		public bool BtnWriteEnabled { get { return false; } }

		private EventHandler<ObjectEventArgs> btnReadEnabledChanged;
		public event EventHandler<ObjectEventArgs> OnBtnReadEnabled
		{
			// Synchronized locks on this instance, so concurrent subscribe and unsubscribe calls
			// on the two events are serialized.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				btnReadEnabledChanged += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				btnReadEnabledChanged -= value;
			}
		}

		private EventHandler<ObjectEventArgs> btnWriteEnabledChanged;
		public event EventHandler<ObjectEventArgs> OnBtnWriteEnabled
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				btnWriteEnabledChanged += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				btnWriteEnabledChanged -= value;
			}
		}
	}
}
