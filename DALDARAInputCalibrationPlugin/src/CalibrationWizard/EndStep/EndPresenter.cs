/*
 * Final wizard step that reads the device's sensor trim points back and shows them. The
 * constructor builds the End view, binds a NullProgressView to it and runs a single command 129
 * through a CommandsLoopExecutor. When the command executes, a handler copies the lower and upper
 * trim points and their unit from logic.Device into the view. On an error or warning, handlers put
 * the command status text in both value fields. Next closes the wizard and Previous returns to the
 * upper point step; both first end the progress view.
 */
using System;
using System.Windows.Forms;
using CommandExeLib;
using CommandTransactionLib;
using ConvertersLib;
using CommonWizard;
using Mpc5CommandsLib;
using MpcCommandsLib;
using Progress;
using DALDARAInputCalibrationPlugin;
using DALDARAInputCalibrationPlugin.CalibrationWizard.UpperPointStep;

namespace DALDARAInputCalibrationPlugin.CalibrationWizard.EndStep
{
    public class EndPresenter : IStep, IDisposable
    {
        /// <summary>
        /// Created in gui_OnLoad with the read command and its handlers; Dispose clears it.
        /// </summary>
        private CommandsLoopExecutor exec;
        private readonly IEndView gui;
        private readonly WizardLogic logic;
        private readonly IProgressCallback nullProgressView;
        private IWizard wizard;

        public EndPresenter(WizardLogic logic)
        {
            this.logic = logic;
            this.gui = new End();
            // The executor reports to this progress view, which wraps the view control; every
            // navigation method and the executed handler call End on it.
            this.nullProgressView = new NullProgressView((System.Windows.Forms.Control)this.gui);
            // Called directly rather than from a view event, so the read starts during
            // construction, before the Wizard property can be assigned; the handlers use only gui
            // and logic.
            this.gui_OnLoad(this, new System.EventArgs());
        }

        public void Dispose()
        {
            this.exec = null;
        }



        public IWizard Wizard
        {
            set
            {
                this.wizard = value;
                // On this step Next finishes the wizard, so its button gets the end text.
                this.wizard.ButtonNextText = DALDARAInputCalibrationPlugin.Properties.Resource.EndButtonText;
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
            this.wizard.EndWizard();
        }

        public void Previous()
        {
            this.nullProgressView.End();
            this.wizard.SetStep(new SetUpperPointValuePresenter(this.logic));
        }

        public void Cancel()
        {
            this.nullProgressView.End();
        }

        public string StepDescription
        {
            get
            {
                return DALDARAInputCalibrationPlugin.Properties.Resource.EndStateDescription;
            }
        }

        private void OnCommandWarning(object sender, CommandExeEventArgs args)
        {
            // Both fields show the same status string, so a failed read leaves no old trim point
            // visible in either.
            this.gui.LowerPointValue = args.Command.Status.ToString();
            this.gui.UpperPointValue = args.Command.Status.ToString();
        }

        private void OnCommandError(object sender, CommandExeEventArgs args)
        {
            this.gui.LowerPointValue = args.Command.Status.ToString();
            this.gui.UpperPointValue = args.Command.Status.ToString();
        }

        private void OnCommandException(object sender, CommandExceptionEventArgs args)
        {
        }

        private void OnCommandExecuted(object sender, CommandExecutedEventArgs args)
        {
            // The "0.000" format gives three decimals, so a trim point of 12.34567 shows as
            // 12.346; both points use the one SensorTrimPointsUnit description.
            this.gui.LowerPointValue = this.logic.Device.SensorLowerTrimPoint.ToString("0.000");
            this.gui.LowerPointUnitCode = ConvertersLib.Enum.GetDescription(this.logic.Device.SensorTrimPointsUnit);
            this.gui.UpperPointValue = this.logic.Device.SensorUpperTrimPoint.ToString("0.000");
            this.gui.UpperPointUnitCode = ConvertersLib.Enum.GetDescription(this.logic.Device.SensorTrimPointsUnit);
            this.nullProgressView.End();
        }

        private void gui_OnLoad(object sender, System.EventArgs e)
        {
            this.exec = new CommandsLoopExecutor(this.nullProgressView, new ICommand[] { this.logic.GetCommand129() });
            // Delegate.Combine appends this handler to whatever the executor already holds; when
            // that is null the result is just this handler.
            this.exec.OnCommandExecuted = (System.EventHandler<CommandExecutedEventArgs>)System.Delegate.Combine(this.exec.OnCommandExecuted, new EventHandler<CommandExecutedEventArgs>(this.OnCommandExecuted));
            this.exec.OnCommandException = (System.EventHandler<CommandExceptionEventArgs>)System.Delegate.Combine(this.exec.OnCommandException, new EventHandler<CommandExceptionEventArgs>(this.OnCommandException));
            this.exec.OnCommandError = (System.EventHandler<CommandExeEventArgs>) System.Delegate.Combine(this.exec.OnCommandError, new EventHandler<CommandExeEventArgs>(this.OnCommandError));
            this.exec.OnCommandWarning = (System.EventHandler<CommandExeEventArgs>)System.Delegate.Combine(this.exec.OnCommandWarning, new EventHandler<CommandExeEventArgs>(this.OnCommandWarning));
            // All four handlers are attached before execution starts, so the executor has them
            // from its first report.
            this.exec.Execute();
        }


    }
}
