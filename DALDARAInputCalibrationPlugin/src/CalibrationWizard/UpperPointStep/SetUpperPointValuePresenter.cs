/*
 * Runs the wizard step that sets the sensor's upper trim point. On construction it gives a
 * CommandsLoopExecutor command 1 from the logic, and that command's handlers show the device's
 * current primary variable and unit. Each edit in the view is parsed as a float, which turns the
 * write operation on or off. The write button sends the last parsed value, with the unit the logic
 * held at construction, through DoCommand130. Next and Previous end the progress view before
 * switching steps. LookUpDataSet supplies the unit names bound to the view.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using CommonWizard;
using CommandTransactionLib;
using System.Windows.Forms;
using CommandExeLib;
using System.IO.Ports;
using DALDARAInputCalibrationPlugin;
using ConvertersLib;
using System.Diagnostics.Contracts;
using CommonControls;
using Raport2;
using HartUniversalCommandsLib;

namespace DALDARAInputCalibrationPlugin.CalibrationWizard.UpperPointStep
{
	using TextEventArgs = CommonControls.TextEventArgs;
	public class SetUpperPointValuePresenter : IStep , IDisposable
	{
		private readonly ISetUpperPointValueStep gui;
		private readonly WizardLogic logic;
		private readonly Progress.IProgressCallback nullProgressView;
		private IWizard wizard;
		private CommandsLoopExecutor exec;
		private float newPvValue;
		private bool newPvValueInvalid;
		private readonly UnitsCodes newPvUnitCode;

		public SetUpperPointValuePresenter(WizardLogic logic)
		{
			this.logic = logic;

			gui = new SetUpperPointValue();
			nullProgressView = new NullProgressView((Control)gui);

			gui.NewPvValueChange += new EventHandler<TextEventArgs>(gui_NewPvValueChange);
			gui.OnBtnWriteNewPvValueClicked += new EventHandler(gui_OnBtnWriteNewPvValueClicked);
			var lookupData = new LookUpDataSet();
			gui.SetDataSource(lookupData);

			
			// The unit code is captured once here and is readonly, so every write from this step
			// uses the logic's unit as it was at construction.
			this.newPvUnitCode = this.logic.PvUnitsCode;
			gui.NewPvValueUnitCode = ConvertersLib.Enum.GetDescription(this.logic.PvUnitsCode);

			// Starts reading the device's current value as soon as the step is constructed.
			gui_OnLoad(this, new EventArgs());
		}

		private bool newPvValueChanged
		{
			get
			{
				// A parsed value of exactly 0 counts as unchanged, so entering 0 sets
				// NewPvValueChanged to false even though the write operation is enabled.
				return (newPvValue != 0.0f);
			}
		}

		#region IStep Members

		public void Dispose()
		{
			exec = null;
		}

		public IWizard Wizard
		{
			set
			{
				wizard = value;
				wizard.ButtonPreviousEnabled = true;
				wizard.ButtonNextText = Properties.Resource.NextButtonText;
			}
		}

		public System.Windows.Forms.Control Gui
		{
			get { return gui as Control; }
		}

		public void Next()
		{
			nullProgressView.End();
			wizard.SetStep(new DALDARAInputCalibrationPlugin.CalibrationWizard.EndStep.EndPresenter(logic));
		}

		public void Previous()
		{
			nullProgressView.End();
			wizard.SetStep(new DALDARAInputCalibrationPlugin.CalibrationWizard.LowerPointStep.SetLowerPointValuePresenter(logic));
		}

		public void Cancel()
		{
			nullProgressView.End();
			// Cancel only ends the progress view and releases the executor reference; it makes no
			// other call on the executor.
			exec = null;
		}

		public string StepDescription
		{
			get { return Properties.Resource.SetSensorUpperTrimPoint; }
		}

		#endregion

		#region Initial data loading

		private void OnCommandWarning(object sender, CommandExeEventArgs args)
		{
			// On a warning, and likewise on an error, the displayed value is replaced by the
			// command's status text instead of a number.
			gui.CurrentPvValue =  args.Command.Status.ToString();
		}

		private void OnCommandError(object sender, CommandExeEventArgs args)
		{
			gui.CurrentPvValue = args.Command.Status.ToString();
		}

		private void OnCommandException(object sender, CommandExceptionEventArgs args)
		{

		}

		private void OnCommandExecuted(object sender, CommandExecutedEventArgs args)
		{
			// Casts logic.Device to HartUniversalDeviceWrapper, so another device type makes this
			// throw InvalidCastException. The unit text is looked up in the HART resource table.
			gui.CurrentPvValue = ((HartUniversalDeviceWrapper)logic.Device).PrimaryVariable.ToString();
			gui.CurrentPvUnitCode = ConvertersLib.Enum.GetDescription(((HartUniversalDeviceWrapper)logic.Device).PVUnitsCode, HartUniversalCommandsLib.Resource.ResourceManager);
		}

		#endregion

		#region Event handlers

		private void gui_OnLoad(object sender, EventArgs e)
		{
			// The executor gets a single command, and its outcomes arrive through the four
			// handlers below, which are subscribed before Execute is called.
			exec = new CommandsLoopExecutor(nullProgressView,
				new ICommand[] { logic.GetCommand1() });
			exec.OnCommandExecuted += new EventHandler<CommandExecutedEventArgs>(OnCommandExecuted);
			exec.OnCommandException += new EventHandler<CommandExceptionEventArgs>(OnCommandException);
			exec.OnCommandError += new EventHandler<CommandExeEventArgs>(OnCommandError);
			exec.OnCommandWarning += new EventHandler<CommandExeEventArgs>(OnCommandWarning);

			exec.Execute();
		}

		private void gui_OnBtnWriteNewPvValueClicked(object sender, EventArgs e)
		{
			// Sends whatever newPvValue holds from the last edit; whether the view allows this
			// follows SetOperationEnabled from the last parse.
			logic.DoCommand130(nullProgressView, newPvUnitCode, newPvValue);
		}

        private void gui_NewPvValueChange(object sender, TextEventArgs e)
        {
            // Each edit parses the whole text again; for example, "12.5" clears the invalid flag
            // and enables writing, while "abc" sets the flag and disables writing.
            if (!Float.TryParse(e.Value, out newPvValue))
            {
                newPvValueInvalid = true;
            }
            else
            {
                newPvValueInvalid = false;
            }

            gui.SetOperationEnabled = !newPvValueInvalid;
            gui.NewPvValueInvalid = newPvValueInvalid;
            gui.NewPvValueChanged = newPvValueChanged;
        }
        #endregion


    }

    public class LookUpDataSet
	{
		public LookUpDataSet()
		{
			var names = new List<OptionName>();

			// Adds one OptionName per UnitsCodes value, in the order GetValues returns them, each
			// holding its description from the HART resource table.
			foreach (UnitsCodes value in ConvertersLib.Enum.GetValues(typeof(UnitsCodes)))
			{
				names.Add(new OptionName(ConvertersLib.Enum.GetDescription(value, HartUniversalCommandsLib.Resource.ResourceManager)));
			}

			this.UnitsCodesValues = names.ToArray();
		}

		public OptionName[] UnitsCodesValues
		{
			get;
			set;
		}
	}

	public class OptionName
	{
		public OptionName(string n)
		{
			this.Name = n;
		}
		
		public string Name
		{
			get;
			set;
		}
	}
}
