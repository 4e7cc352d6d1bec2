/*
 * Single page of the damping wizard. On construction it reads the device's damping with command 15
 * in the background and shows it to two decimals, or shows the error status. Each edit of the
 * entered value is parsed and checked against 0 to 60 inclusive. A successful parse is kept in a
 * field that the set button sends through the logic's command 34 call. After that, the shown value
 * is refreshed from the device object. Next ends the wizard; Previous and Cancel do nothing.
 */
using System;
using System.Windows.Forms;
using CommonWizard;
using CommonControls;
using CommandExeLib;
using CommandTransactionLib;
using HartUniversalCommandsLib;

namespace HartCommonFunctionsPlugin.SetDampingValueWizard
{
    class StepNo1Presenter : IStep
    {
        IWizard wizard;
        WizardLogic logic;
        IStepNo1 view;
        ExecuteCommandAsynchronously executor;
        float dampingValue;

        public StepNo1Presenter(WizardLogic logic)
        {
            view = new StepNo1();
            this.logic = logic;
            view.BtnSetDampingValueClicked += new EventHandler(view_BtnSetDampingValueClicked);
            view.ProvidedDampingValueChanged += new EventHandler<TextEventArgs>(view_ProvidedDampingValueChanged);

            //Read device damping value
            executor = new ExecuteCommandAsynchronously(logic.GetCommand15(), ExceptionHandle);
            executor.BeginExecute(CommandFinished, executor);
        } // StepNo1Presenter
        
        void view_ProvidedDampingValueChanged(object sender, TextEventArgs e)
        {
            float result;
            bool retVal;
            // For example, "2.5" parses to 2.5 and is valid. "75" parses but fails the 0 to 60
            // check. "abc" fails the parse and leaves the stored damping value unchanged.
            retVal = Raport2.Float.TryParse(e.Value, out result);
            if (retVal)
            {
                dampingValue = result;
            }
            //Check that value is within device supported damping range.
            view.ProvidedDampingValueIsValid = (retVal && result >= 0 && result <= 60);
        } // view_ProvidedDampingValueChanged

        void view_BtnSetDampingValueClicked(object sender, EventArgs e)
        {
            logic.DoCommand34(dampingValue);
            // UpdateView reads the value back from the device object rather than echoing the
            // entered number.
            UpdateView();
        } // view_BtnSetDampingValueClicked

        void UpdateView()
        {
            view.CurrentDampingValue = logic.Device.DampingValue.ToString("0.00");
        } // UpdateView

         #region IStep Members

        /// <summary>
        /// This method is handed to the executor as its exception callback, and the user's Retry or
        /// Cancel answer is returned to it.
        /// </summary>
        public DialogResult ExceptionHandle(Exception ex)
        {
            {
                DialogResult res = MessageBox.Show(
                    ex.Message,
                    Properties.Resource.ErrorWhileExecutingCommand,
                    MessageBoxButtons.RetryCancel,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                return res;
            }
        } // ExceptionHandle
        void CommandFinished(IAsyncResult ar)
        {
            //check connectionStatus
            ICommandStatus status = executor.EndExecute(ar);
            if (status.IsError)
            {
                view.CurrentDampingValue = status.ToString();
            }
            else
            {
                UpdateView();
            }
        } // CommandFinished



        public IWizard Wizard
        {
            set
            {
                this.wizard = value;
                wizard.ButtonPreviousEnabled = false;
                wizard.ButtonNextText = Properties.Resource.EndButtonText;
            }
        }

        public Control Gui
        {
            get { return view as Control; }
        }

        public void Next()
        {
            wizard.EndWizard();
        }

        public void Previous()
        {
        }

        public void Cancel()
        {
        }
        
        public string StepDescription
        {
            get { return DampingValueWizard.DampingValueWizardStepNo1Desc; }
        }
        #endregion
    } // StepNo1Presenter
} // namespace
