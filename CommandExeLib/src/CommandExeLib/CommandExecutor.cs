/*
 * Runs one command repeatedly until it gives a result other than Retry, with the command's
 * description shown on the view. Errors and exceptions are retried silently a set number of times.
 * After that, the matching event is raised and the handler's DialogResult decides the outcome.
 * Warnings and successes raise their events at once. The last outcome is left in Result, so
 * callers read it after Execute returns. CommandExecutor is itself an ICommand, so Status and
 * Description pass straight through to the wrapped command.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using CommandTransactionLib;
using Progress;

namespace CommandExeLib
{
   public class CommandExecutor : ICommand
   {
      public DialogResult Result;

      private IProgressCallback view;
      private ICommand command;
      public EventHandler<CommandExeEventArgs> OnCommandError;
      public EventHandler<CommandExeEventArgs> OnCommandWarning;
      public EventHandler<CommandExceptionEventArgs> OnCommandException;
      public EventHandler<CommandExecutedEventArgs> OnCommandExecuted;

      /// <summary>
      /// The counters belong to the instance and carry over between Execute calls. errorsCounter is
      /// reset by a warning, a success or reaching the limit. exceptionsCounter is reset only when
      /// its limit is reached.
      /// </summary>
      private int errorsCounter;
      private int exceptionsCounter;
      /// <summary>
      /// With the default of 3, the first two consecutive failures return Retry (counter 1, then
      /// 2). The third makes the counter 3, which resets it and asks the handler. So the handler is
      /// consulted on every third consecutive failure.
      /// </summary>
      public int maxReplyAfterErrorBeforeMessageIt = 3;
      public int maxReplyAfterExceptionBeforeMessageIt = 3;

      public CommandExecutor(IProgressCallback view, ICommand command)
      {
         this.view = view;
         this.command = command;
      }

      private DialogResult RaiseEvent(EventHandler<CommandExeEventArgs> e)
      {
         if (e != null)
         {
            CommandExeEventArgs args = new CommandExeEventArgs(command);
            e(this, args);
            return args.Result;
         }
         // Without a subscriber, None is returned, which is not Retry, so Execute stops instead of
         // retrying forever.
         return DialogResult.None;
      }

      private DialogResult RaiseEvent(EventHandler<CommandExceptionEventArgs> e, Exception exception)
      {
         if (e != null)
         {
            CommandExceptionEventArgs args = new CommandExceptionEventArgs(command, exception);
            e(this, args);
            return args.Result;
         }
         return DialogResult.None;
      }

      private void RaiseEvent(EventHandler<CommandExecutedEventArgs> e)
      {
         if (e != null)
         {
            CommandExecutedEventArgs args = new CommandExecutedEventArgs(command);
            e(this, args);
         }
      }

      public void Execute()
      {
         // If the view is already aborting, the command never runs and Result keeps its previous
         // value.
         while (!view.IsAborting)
         {
            view.SetText(command.Description);
            Result = ExecuteCommand(command);
            if (Result != DialogResult.Retry)
               break;
         }
      }

      private DialogResult ExecuteCommand(ICommand command)
      {
         try
         {
            // Exceptions thrown by the event handlers inside TryExecuteCommand are caught here too
            // and count toward the exception limit.
            return TryExecuteCommand(command);
         }
         catch (Exception ex)
         {
            return HandleException(ex);
         }
      }

      private DialogResult TryExecuteCommand(ICommand command)
      {
         Trace.WriteLine("Execute command: " + command.Description);
         command.Execute();

         // An abort requested while the command ran wins over its status, so no error or warning
         // event is raised.
         if (view.IsAborting)
            return DialogResult.Abort;

         if (command.Status.IsError)
         {
            Trace.WriteLine("Command status error: " + command.Status);
            if (++errorsCounter < maxReplyAfterErrorBeforeMessageIt)
               return DialogResult.Retry;
            errorsCounter = 0;
            
            return RaiseEvent(OnCommandError);
         }

         if (command.Status.IsWarning)
         {
            Trace.WriteLine("Command status warning: " + command.Status);
            errorsCounter = 0;
            return RaiseEvent(OnCommandWarning);
         }

         // The Executed handler runs before the counter reset, so an exception in the handler
         // leaves errorsCounter unchanged.
         RaiseEvent(OnCommandExecuted);
         errorsCounter = 0;
         return DialogResult.OK;
      }

      private DialogResult HandleException(Exception exception)
      {
         Trace.WriteLine("CommandExecutor Exception: " + exception.Message);

         if (++exceptionsCounter < maxReplyAfterExceptionBeforeMessageIt)
            return DialogResult.Retry;
         exceptionsCounter = 0;
         return RaiseEvent(OnCommandException, exception);
      }

      public ICommandStatus Status { get { return command.Status; } }
      public string Description { get { return command.Description; } }
   }
}
