/*
 * Connects the plugin's main view to the device operations. The constructor subscribes to every
 * button event. Each handler uses the modem, device and host that the owner assigns through the
 * internal properties. Wizard handlers build a wizard-specific WizardLogic, a WizardView and a
 * first step, join them with a WizardPresenter, and show the dialog. The reset and
 * configuration-flag handlers ask for confirmation, then hand HART long-command transactions to
 * the host in a single DoCommands call. UpdateView enables the view once a device is known.
 */
namespace HartCommonFunctionsPlugin
{
    using System;
    using System.Windows.Forms;

    using CommandTransactionLib;

    using HartUniversalCommandsLib;

    using InterfacesLib;
    using CommandExeLib;
    using Progress;

    using HartCommonPracticeDevicePlugin;
	using HartProcessVariablePlugin;

    using HartCommonFunctionsPlugin.SetRangeWizard;

	/// <summary>
	/// Kontroler
	/// </summary>
	public class Presenter
	{
		/// <summary>
		/// widok
		/// </summary>
		private IPluginView view = null;

		/// <summary>
		/// urządzenie
		/// </summary>
		private HartUniversalDevice device;

		/// <summary>
		/// modem
		/// </summary>
		private IModem modem;

		/// <summary>
		/// komputer monitora
		/// </summary>
		private IPluginHost host;

		/// <summary>
		/// Interfejs wtyczki monitora Hart Process Variables.
		/// </summary>
        public IHartProcessVariablePluginAPI PluginContinousReading;

        /// <summary>
        /// Gets or sets PluginCommonPractice.
        /// </summary>
        public HartCommonPracticeDevicePlugin.DevicePlugin CommonPracticeDevicePlugin
        {
            // This property is used after the range wizard closes to reread device values, and by
            // the null-checked refresh helper.
            get;
            set;
        }
        
        /// <summary>
		/// Initializes a new instance of the <see cref="Presenter"/> class.
		/// </summary>
		/// <param name="v">
		/// TestEhternetView.
		/// </param>
		public Presenter(IPluginView v)
        {
			// The view is kept so that UpdateView can enable it later; each button event gets
			// exactly one handler here.
			this.view = v;
            this.view.SetFixedCurrentWizardClicked += this.view_SetFixedCurrentWizardClicked;
            this.view.TrimDacWizardClicked += this.view_TrimDacWizardClicked;
			this.view.ResetClicked += this.view_ResetClicked;
			this.view.ConfigurationChangedFlagResetClicked += this.view_ConfigurationChangedFlagResetClicked;
			this.view.SetRangeWithAssignedValuesClicked += this.view_SetRangeWithAssignedValuesClicked;
			this.view.SetPVZeroClicked += this.view_SetPVZeroClicked;
			this.view.SetDampingValueClicked += this.view_SetDampingValueClicked;
		}

		private void view_SetDampingValueClicked(object sender, System.EventArgs e)
		{
			// Each click builds a new logic object, so no wizard state carries over between runs;
			// the modem, device and host must already be set.
			var logic = new HartCommonFunctionsPlugin.SetDampingValueWizard.WizardLogic(this.modem, this.device, this.host);
			var wizardView = new CommonWizard.WizardView();
			var wizardStep = new HartCommonFunctionsPlugin.SetDampingValueWizard.StepNo1Presenter(logic);
			var presenter = new CommonWizard.WizardPresenter(wizardView, wizardStep)
			{
				WizardTitle = HartCommonFunctionsPlugin.SetDampingValueWizard.DampingValueWizard.DampingValueWizardDesc,
			};
			// ShowDialog returns once the wizard closes; a Cancel result leads to the view being
			// disposed and CommonPracticeDevicePlugin rereading its values, as after the range wizard.
			if (wizardView.ShowDialog() == DialogResult.Cancel)
			{
				wizardView.Dispose();
			    this.CommonPracticeDevicePlugin.ReadValuesFromCommand15();
			    this.UpdateCommonPracticeDevicePluginView();
			}
		}

	    private void view_SetFixedCurrentWizardClicked(object sender, EventArgs e)
	    {
	        bool executeWizard = true;
            // Forcing the loop current is refused with a message while the process-variable plugin
            // reads continuously; a null plugin counts as not reading.
            if (null != PluginContinousReading && PluginContinousReading.ContinousReading)
            {
                executeWizard = false;
                System.Windows.Forms.MessageBox.Show(
					Properties.Resource.ContinousReadingMustBeDisabled);
            }

		    if (executeWizard)
		    {
		        // Built the same way as the other wizards, with the fixed-current logic and its
		        // first step.
		        var logic = new HartCommonFunctionsPlugin.FixedCurrentInLineModeWizard.WizardLogic(this.modem, this.device, this.host);
                var wizardView = new CommonWizard.WizardView();
                var wizardStep = new HartCommonFunctionsPlugin.FixedCurrentInLineModeWizard.StepNo1Presenter(logic);
                var presenter = new CommonWizard.WizardPresenter(wizardView, wizardStep)
                {
		            WizardTitle = HartCommonFunctionsPlugin.Properties.Resource.FixedCurrentModeWizardDesc,
		        };
                if (wizardView.ShowDialog() == DialogResult.Cancel)
		        {
		            wizardView.Dispose();
		        }
		    }
	    }

	    private void view_TrimDacWizardClicked(object sender, EventArgs e)
	    {
	        bool executeWizard = true;
            // The DAC trim wizard has the same continuous-reading guard, because its pages work
            // with fixed-current mode through the logic.
            if (null != PluginContinousReading && PluginContinousReading.ContinousReading)
            {
                executeWizard = false;
                System.Windows.Forms.MessageBox.Show(
					Properties.Resource.ContinousReadingMustBeDisabled);
            }

            if (executeWizard)
            {
                var logic = new HartCommonFunctionsPlugin.TrimDACWizard.WizardLogic(this.modem, this.device, this.host);
                var wizardView = new CommonWizard.WizardView();
                var wizardStep = new HartCommonFunctionsPlugin.TrimDACWizard.StepNo1Presenter(logic);
                var presenter = new CommonWizard.WizardPresenter(wizardView, wizardStep)
                {
                    WizardTitle = HartCommonFunctionsPlugin.Properties.Resource.TrimDacWizardDesc,
                };
                if (wizardView.ShowDialog() == DialogResult.Cancel)
                {
                    wizardView.Dispose();
                }
            }
       }

		/// <summary>
		/// Event view_ResetClicked.
		/// </summary>
		/// <param name="sender">
		/// sender.
		/// </param>
		/// <param name="e">
		/// EventArgs.
		/// </param>
		private void view_ResetClicked(object sender, System.EventArgs e)
		{
			var answer = MessageBox.Show(
				HartCommonFunctionsPlugin.Properties.Resource.TransmitterResetQuestion, 
				HartCommonFunctionsPlugin.Properties.Resource.Confirmation, 
				MessageBoxButtons.YesNo, 
				MessageBoxIcon.Information);			
			
			// Only a Yes answer sends anything; No leaves the device untouched.
			if (answer == DialogResult.Yes)
			{
				// Command42 is wrapped in a long-frame transaction for this modem and device and
				// passed to the host as a one-item batch.
				this.host.DoCommands(
					new ICommand[]
					{
						new HartLongCommandTransaction(
							this.modem,
							this.device,
							new Command42(this.device))
					});
			}
		}

		/// <summary>
		/// Event view_ConfigurationChangedFlagResetClicked.
		/// </summary>
		/// <param name="sender">
		/// sender.
		/// </param>
		/// <param name="e">
		/// EventArgs.
		/// </param>
		private void view_ConfigurationChangedFlagResetClicked(object sender, System.EventArgs e)
		{
			var answer = MessageBox.Show(
				HartCommonFunctionsPlugin.Properties.Resource.ResetChangedFlagQuestion, 
				HartCommonFunctionsPlugin.Properties.Resource.Confirmation, 
				MessageBoxButtons.YesNo, 
				MessageBoxIcon.Information);			
			
			if (answer == DialogResult.Yes)
			{
				// Command38 and Command48 are sent in one batch, in this order.
				this.host.DoCommands(
					new ICommand[]
					{
						new HartLongCommandTransaction(
							this.modem,
							this.device,
							new Command38(this.device)),	// reset 
						new HartLongCommandTransaction(
							this.host.Modem,
							this.device,
							new Command48(this.device))
					});
			}
		}

		/// <summary>
		/// Gets or sets device.
		/// </summary>
		internal HartUniversalDevice Device
		{
			get
			{
				return this.device;
			}

			set
			{
				// The device, modem and host setters must run before any button handler, because
				// every handler passes these fields on without checking them.
				this.device = value;
			}
		}

		/// <summary>
		/// Gets or sets modem.
		/// </summary>
		internal IModem Modem
		{
			get
			{
				return this.modem;
			}

			set
			{
				this.modem = value;
			}
		}

		/// <summary>
		/// Gets or sets host.
		/// </summary>
		internal IPluginHost Host
		{
			get
			{
				return this.host;
			}

			set
			{
				this.host = value;
			}
		}

		/// <summary>
		/// Metoda wywoływana w celu uzyskania raportu wtyczki.
		/// </summary>
		/// <returns>
		/// ReportSection
		/// </returns>
		public ReportSection GetReportSection()
		{
			ReportSection report = default(ReportSection);
			return report;
		}

		/// <summary>
		/// Metoda wykorzystywana do uaktualniania widoku.
		/// </summary>
		/// <param name="device">
		/// Urządzenie.
		/// </param>
		public void UpdateView(IHartUniversalDevice device)
		{
			// Both public overloads lead to the private one, taking the missing argument from the
			// stored field.
			this.UpdateView(device, this.view);
		}

		/// <summary>
		/// UpdateView.
		/// </summary>
		/// <param name="view">
		/// view
		/// </param>
		public void UpdateView(IPluginView view)
		{
			// The stored device is used, so a view can be refreshed without passing the device
			// again.
			this.UpdateView((IHartUniversalDevice)this.device, view);
		}

		/// <summary>
		/// Metoda wykorzystywana do uaktualniania widoków wtyczki. Metoda powinna być wywołana po każdorazowej zmianie w strukturze urządzenia.
		/// </summary>
		/// <param name="device">Wskaźnik na urządzenie.</param>
		/// <param name="view">Wskaźnik na aktualny widok wtyczki.</param>
		private void UpdateView(IHartUniversalDevice device, IPluginView view)
		{
			// A null device leaves the view as it is; nothing here ever disables it.
			if (device != null)
			{
				view.ControlEnabled = true;
			}
		}

		private void view_SetRangeWithAssignedValuesClicked(object sender, System.EventArgs e)
		{
			// The range wizard is set up like the others, with a reread of device values
			// afterwards.
			var logic = new HartCommonFunctionsPlugin.SetRangeWizard.WizardLogic(this.modem, this.device, this.host);
			var wizardView = new CommonWizard.WizardView();
			var wizardStep = new SetRangeWizard.FirstStepPresenter(logic);
			var presenter = new CommonWizard.WizardPresenter(wizardView, wizardStep)
				{
					WizardTitle = HartCommonFunctionsPlugin.Properties.Resource.SetRangeWithAssignedValues,
				};

			// After a Cancel result, the view is disposed and CommonPracticeDevicePlugin rereads
			// its values. That property is used without a null check, so it must be assigned
			// before this path runs.
			if (wizardView.ShowDialog() == DialogResult.Cancel)
			{
				wizardView.Dispose();
                // odczyt wartości
			    this.CommonPracticeDevicePlugin.ReadValuesFromCommand15();
			    this.UpdateCommonPracticeDevicePluginView();
			}
		}
        
        /// <summary>
        /// This method updates view if necessary.
        /// </summary>
        private void UpdateCommonPracticeDevicePluginView()
        {
            // The common-practice plugin's view is refreshed only when that plugin is assigned.
            if (null != CommonPracticeDevicePlugin)
            {
                this.CommonPracticeDevicePlugin.UpdateView();
            }
        }

		private void view_SetPVZeroClicked(object sender, System.EventArgs e)
		{
			// The PV zero wizard follows the same pattern, with no reread afterwards.
			var logic = new HartCommonFunctionsPlugin.SetPVZeroWizard.WizardLogic(this.modem, this.device, this.host);
			var wizardView = new CommonWizard.WizardView();
			var wizardStep = new SetPVZeroWizard.FirstStepPresenter(logic);
			var presenter = new CommonWizard.WizardPresenter(wizardView, wizardStep)
				{
					WizardTitle = HartCommonFunctionsPlugin.Properties.Resource.SetPVZeroDescription,
				};

			if (wizardView.ShowDialog() == DialogResult.Cancel)
			{
				wizardView.Dispose();
			}
		}
    }
}
