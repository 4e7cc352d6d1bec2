/*
 * Runs a set of commands on a worker thread while a progress view stays responsive, and turns
 * command warnings, errors and exceptions into message boxes on the view's thread. The constructor
 * builds a CommandsExecutor over the same view and wires its three callbacks. Execute then starts
 * a thread that runs the executor and, when one was given, the update callback afterward. Each
 * handler writes the user's DialogResult back into the event args for the executor to read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommandExeLib;
using InterfacesLib;
using CommandTransactionLib;
using System.Threading;
using Raport2_Application.Properties;



using CommonsLib;

namespace Raport2_Application
{
    internal class CommandExecutePresenter
    {
        #region Consts
        private const int maxReplyAfterErrorBeforeMessageIt = 3;
        private const int maxReplyAfterExceptionBeforeMessageIt = 3;
        #endregion

        #region Fields

        private Progress.IProgressCallback view;
        private InterfacesLib.MethodInvoker updateInvoker;
        private CommandsExecutor cmdsExecutor;
        
        #endregion

        #region Ctors
        /// <summary>
        /// Without an update callback, Run only executes the commands.
        /// </summary>
        public CommandExecutePresenter(Progress.IProgressCallback view, ICollection<ICommand> commands)
        {
            this.view = view;
            cmdsExecutor = new CommandsExecutor(view, commands);
            SetupHandlers();
        }

        public CommandExecutePresenter(Progress.IProgressCallback view, ICollection<ICommand> commands, InterfacesLib.MethodInvoker updateInvoker)
        {
            this.view = view;
            this.updateInvoker = updateInvoker;
            cmdsExecutor = new CommandsExecutor(view, commands);
            SetupHandlers();
        }
        #endregion

        /// <summary>
        /// Returns at once, because the commands and the optional update callback run on the new
        /// thread; callers cannot assume the work has finished.
        /// </summary>
        public void Execute()
        {
            Thread thread = ThreadFactory.GetThread(Run);
            thread.Start();
        }

        #region Handlers
        private void SetupHandlers()
        {
            // Plain assignment replaces any handler already set on the executor for these three
            // cases.
            cmdsExecutor.OnCommandWarning = OnCommandWarning;
            cmdsExecutor.OnCommandError = OnCommandErrorHandler;
            cmdsExecutor.OnCommandException = OnExceptionHandler;      
        }

        private void OnCommandWarning(object sender, CommandExeEventArgs args)
        {
            // While the user is aborting, no dialog is shown and args.Result keeps whatever value
            // the executor gave it.
            if (!view.IsAborting)
            {
                // view.Invoke shows the message box on the view's thread and blocks this worker
                // until the user closes it; warnings and errors offer only OK.
                args.Result = (DialogResult)view.Invoke(new MessageBoxInvoker(MessageGenerator.DisplayMessage),
                                    view, args.Command.Status.ToString(), Resources.Warning,
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void OnCommandErrorHandler(object sender, CommandExeEventArgs args)
        {
            if (!view.IsAborting)
            {
                args.Result = (DialogResult)view.Invoke(new MessageBoxInvoker(MessageGenerator.DisplayMessage),
                                    view, args.Command.Status.ToString(), Resources.Error,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
        }

        private void OnExceptionHandler(object sender, CommandExceptionEventArgs args)
        {
            if (!view.IsAborting)
            {
                // Exceptions show only their Message text, with the Stop icon.
                args.Result = (DialogResult)view.Invoke(new MessageBoxInvoker(MessageGenerator.DisplayMessage),
                                    view, args.Exception.Message, Resources.Error,
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        #endregion

        private void Run()
        {
            cmdsExecutor.Execute();
            // Runs on the worker thread after the executor returns, not on the view's thread.
            if (updateInvoker != null)
                updateInvoker();
        }

        #region Delegates

        /// <summary>
        /// Matches the signature of MessageGenerator.DisplayMessage, so the handlers can pass it to
        /// view.Invoke with the five arguments in this order.
        /// </summary>
        private delegate DialogResult MessageBoxInvoker(Progress.IProgressCallback owner, string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon);
        private delegate DialogResult ExceptionInvoker(Progress.IProgressCallback owner, Exception ex);
        #endregion
    }
}
