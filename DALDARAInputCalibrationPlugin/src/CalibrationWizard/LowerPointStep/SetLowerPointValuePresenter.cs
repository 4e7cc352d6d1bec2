/*
 * Shows the device's current primary variable and lets the user write a new sensor lower trim
 * point. The constructor wires the view's value, unit and write-button events, seeds the unit from
 * logic.PvUnitsCode, subscribes to logic.CurrentPvUpdated and runs command 1 once through a
 * CommandsLoopExecutor to fill the current value. Edits to the value text are parsed into
 * newPvValue and enable or disable the write button. The write button sends command 131 with the
 * chosen unit and value. Next moves to the upper point step and Previous to the protection step.
 */
using System;
using System.Windows.Forms;
using DALDARAInputCalibrationPlugin.CalibrationWizard.UpperPointStep;
using CommandExeLib;
using CommandTransactionLib;
using ConvertersLib;
using CommonWizard;
using HartUniversalCommandsLib;
using Progress;
using Raport2;

namespace DALDARAInputCalibrationPlugin.CalibrationWizard.LowerPointStep
{
    public class SetLowerPointValuePresenter : IStep, IDisposable
    {
        private CommandsLoopExecutor exec;
        private readonly ISetLowerPointValueView gui;
        private readonly WizardLogic logic;
        private readonly IProgressCallback nullProgressView;
        /// <summary>
        /// Starts as logic.PvUnitsCode and follows each unit picked in the view; it is the unit
        /// sent with command 131.
        /// </summary>
        private UnitsCodes newPvUnitCode;
        /// <summary>
        /// Holds the last parse result of the value text; this is what the write button sends.
        /// </summary>
        private float newPvValue;
        /// <summary>
        /// True when the last value text failed to parse; it drives both the invalid mark and the
        /// write button.
        /// </summary>
        private bool newPvValueInvalid;
        private IWizard wizard;

        public SetLowerPointValuePresenter(WizardLogic logic)
        {
            this.logic = logic;
            this.gui = new SetLowerPointValue();
            this.nullProgressView = new NullProgressView((System.Windows.Forms.Control)this.gui);
            LookUpDataSet dataSet = new LookUpDataSet();
            this.gui.SetDataSource(dataSet);
            this.gui.NewPvUnitCodeChange += new EventHandler<CommonControls.ObjectEventArgs>(this.gui_NewPvUnitCodeChange);
            this.gui.NewPvValueChange += new EventHandler<CommonControls.TextEventArgs>(this.gui_NewPvValueChange);
            this.gui.OnBtnWriteNewPvValueClicked += new EventHandler(this.gui_OnBtnWriteNewPvValueClicked);
            this.newPvUnitCode = this.logic.PvUnitsCode;
            this.gui.NewPvValueUnitCode = ConvertersLib.Enum.GetDescription(((System.Enum)this.logic.PvUnitsCode));
            this.logic.CurrentPvUpdated += new EventHandler<TextEventArgs>(this.logic_CurrentPvUpdated);
            this.gui_OnLoad(this, new System.EventArgs());
        }

        /// <summary>
        /// Any non-zero value counts as changed, so text that parses to 0 is reported as unchanged.
        /// </summary>
        private bool newPvValueChanged
        {
            get
            {
                return this.newPvValue != 0f;
            }
        }

        public void Dispose()
        {
            // Removing a new delegate instance works because delegates with the same target and
            // method compare equal; without this, later CurrentPvUpdated raises would still reach
            // this step's view.
            this.logic.CurrentPvUpdated -= new EventHandler<TextEventArgs>(this.logic_CurrentPvUpdated);
            this.exec = null;
        }

        public IWizard Wizard
        {
            set
            {
                this.wizard = value;
                // This step has a predecessor, the protection step, so Previous is enabled.
                this.wizard.ButtonPreviousEnabled = true;
            }
        }

        public System.Windows.Forms.Control Gui
        {
            get
            {
                return this.gui as System.Windows.Forms.Control;
            }
        }

        public void Next()
        {
            this.nullProgressView.End();
            this.wizard.SetStep(new SetUpperPointValuePresenter(this.logic));
        }

        public void Previous()
        {
            this.nullProgressView.End();
            this.wizard.SetStep(new ProtectionStep.ProtectionPresenter(this.logic));
        }

        public void Cancel()
        {
            this.nullProgressView.End();
            this.exec = null;
        }

        public string StepDescription
        {
            get
            {
                return DALDARAInputCalibrationPlugin.Properties.Resource.SetSensorLowerTrimPoint;
            }
        }



        private void OnCommandWarning(object sender, CommandExeEventArgs args)
        {
            // On a warning or failed read, the status text appears where the value would be.
            this.gui.CurrentPvValue = args.Command.Status.ToString();
        }

        private void OnCommandError(object sender, CommandExeEventArgs args)
        {
            this.gui.CurrentPvValue = args.Command.Status.ToString();
        }

        private void OnCommandException(object sender, CommandExceptionEventArgs args)
        {
        }

        private void OnCommandExecuted(object sender, CommandExecutedEventArgs args)
        {
            // The unit description is looked up through the HartUniversalCommandsLib resource
            // manager, unlike the plain GetDescription call in logic_CurrentPvUpdated.
            this.gui.CurrentPvValue = this.logic.Device.PrimaryVariable.ToString();
            this.gui.CurrentPvUnitCode = ConvertersLib.Enum.GetDescription(this.logic.Device.PVUnitsCode, HartUniversalCommandsLib.Resource.ResourceManager);
        }


        private void gui_OnLoad(object sender, System.EventArgs e)
        {
            this.exec = new CommandsLoopExecutor(this.nullProgressView, new ICommand[] { this.logic.GetCommand1() });
            this.exec.OnCommandExecuted = (EventHandler<CommandExecutedEventArgs>)System.Delegate.Combine(this.exec.OnCommandExecuted, new EventHandler<CommandExecutedEventArgs>(this.OnCommandExecuted));
            this.exec.OnCommandException = (EventHandler<CommandExceptionEventArgs>)System.Delegate.Combine(this.exec.OnCommandException, new EventHandler<CommandExceptionEventArgs>(this.OnCommandException));
            this.exec.OnCommandError = (EventHandler<CommandExeEventArgs>)System.Delegate.Combine(this.exec.OnCommandError, new EventHandler<CommandExeEventArgs>(this.OnCommandError));
            this.exec.OnCommandWarning = (EventHandler<CommandExeEventArgs>)System.Delegate.Combine(this.exec.OnCommandWarning, new EventHandler<CommandExeEventArgs>(this.OnCommandWarning));
            this.exec.Execute();
        }

        /// <summary>
        /// Handles CurrentPvUpdated; the args carry the value and unit that WizardLogic took from
        /// the device.
        /// </summary>
        private void logic_CurrentPvUpdated(object sender, TextEventArgs e)
        {
            this.gui.CurrentPvValue = e.PrimaryVariable.ToString();
            this.gui.CurrentPvUnitCode = ConvertersLib.Enum.GetDescription(e.PvUnitCode);
        }

        //writing new low point
        private void gui_OnBtnWriteNewPvValueClicked(object sender, System.EventArgs e)
        {
            // The write starts on a separate thread and this call returns at once; failures are
            // reported by WizardLogic's own message handlers, not by this step.
            this.logic.DoCommand131(this.nullProgressView, this.newPvUnitCode, this.newPvValue);
        }

        private void gui_NewPvValueChange(object sender, CommonControls.TextEventArgs e)
        {
            // The parse writes newPvValue directly through the out argument, so the field changes
            // on every edit, valid or not.
            if (!Float.TryParse(e.Value, out this.newPvValue))
            {
                this.newPvValueInvalid = true;
            }
            else
            {
                this.newPvValueInvalid = false;
            }
            // Text that fails to parse disables the write button and marks the field invalid;
            // valid text enables the button again.
            this.gui.SetOperationEnabled = !this.newPvValueInvalid;
            this.gui.NewPvValueInvalid = this.newPvValueInvalid;
            this.gui.NewPvValueChanged = this.newPvValueChanged;
        }

        private void gui_NewPvUnitCodeChange(object sender, CommonControls.ObjectEventArgs e)
        {
            // The selection's string form is parsed to UnitsCodes, formatted back to a string and
            // parsed a second time; that final result is cast to UnitsCodes.
            this.newPvUnitCode = (UnitsCodes)ConvertersLib.Enum.Parse(typeof(UnitsCodes), ConvertersLib.Enum.Parse(typeof(UnitsCodes), e.Value.ToString()).ToString());
            // Storing the unit on the shared logic raises PvUnitsCodeChanged for any subscriber,
            // and a later instance of this step, seeded from logic.PvUnitsCode, starts with it.
            this.logic.PvUnitsCode = this.newPvUnitCode;
        }
    }
}
