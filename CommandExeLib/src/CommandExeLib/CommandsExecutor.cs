/*
 * Runs a collection of commands in order, each through its own CommandExecutor, and advances the
 * view's progress by one per finished command. A Cancel answer from any handler stops the whole
 * run. Stopping the view's work also ends the run. Event handlers and retry limits set on this
 * object are copied to every executor. The view is always closed at the end, with Cancel if a
 * handler cancelled and OK otherwise.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommandTransactionLib;
using Progress;

namespace CommandExeLib
{
   public class CommandsExecutor
   {
      private IProgressCallback view;
      private ICollection<ICommand> commands;

      public EventHandler<CommandExeEventArgs> OnCommandError;
      public EventHandler<CommandExeEventArgs> OnCommandWarning;
      public EventHandler<CommandExceptionEventArgs> OnCommandException;
      public EventHandler<CommandExecutedEventArgs> OnCommandExecuted;

      public int maxReplyAfterErrorBeforeMessageIt = 3;
      public int maxReplyAfterExceptionBeforeMessageIt = 3;
      /// <summary>
      /// Only a Cancel answer changes this, so an aborted run or an exception still ends the view
      /// with OK.
      /// </summary>
      private DialogResult viewDialogResult = DialogResult.OK;

      public CommandsExecutor(IProgressCallback view, ICollection<ICommand> commands)
      {
         this.view = view;
         this.commands = commands;
      }

      public void Execute()
      {
         try
         {
            TryExecute();
         }
         catch (Exception e)
         {
            HandleException(e);
         }
         finally
         {
            Finally();
         }
      }

      private void TryExecute()
      {
         view.Begin(0, commands.Count);

         foreach (ICommand command in commands)
         {
            bool next = false;
            // The same command is attempted again only while its executor reports Retry.
            while (!next)
            {
               if (view.IsAborting)
                  return;
               // A new executor is built on every pass, so its retry counters always start from
               // zero.
               var result = ExecuteCommand(command as ICommand);
               switch (result)
               {
                  case DialogResult.Cancel:
                     viewDialogResult = DialogResult.Cancel;
                     return;
                  // The executor only leaves its loop with Retry when the view began aborting, so
                  // the IsAborting check at the top of the next pass ends the run.
                  case DialogResult.Retry:
                     break;
                  // OK, Abort, Ignore, None and the rest all count the command as done and move
                  // on.
                  default:
                     view.Increment(1);
                     next = true;
                     break;
               }
            }
         }
      }

      private DialogResult ExecuteCommand(ICommand command)
      {
         CommandExecutor executor = new CommandExecutor(view, command);
         executor.OnCommandError = OnCommandError;
         executor.OnCommandWarning = OnCommandWarning;
         executor.OnCommandException = OnCommandException;
         executor.OnCommandExecuted = OnCommandExecuted;
         executor.maxReplyAfterErrorBeforeMessageIt = maxReplyAfterErrorBeforeMessageIt;
         executor.maxReplyAfterExceptionBeforeMessageIt = maxReplyAfterExceptionBeforeMessageIt;
         executor.Execute();
         return executor.Result;
      }

      private void HandleException(Exception e)
      {
         // An ObjectDisposedException, for example from a view closed during the run, ends Execute
         // quietly. Any other exception propagates after Finally has run.
         if (e is ObjectDisposedException)
            return;
         throw e;
      }

      private void Finally()
      {
         view.End(viewDialogResult);
      }
   }
}
