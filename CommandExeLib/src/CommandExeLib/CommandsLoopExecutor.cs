/*
 * Cycles endlessly through a fixed set of commands on a background thread until the view reports
 * an abort. Progress is stepped to each command's index as it is run. A CommandExecutor is created
 * once per command in the constructor. Its retry counters therefore persist across rounds, and
 * handler properties set later are pushed into every executor. The retry limits are copied into
 * each executor before it runs. Each command's result is kept only until the next command runs.
 * The view is then closed with the result of the last command that completed.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using CommandTransactionLib;
using Progress;
using System.Windows.Forms;
using CommonsLib;

namespace CommandExeLib
{
   public class CommandsLoopExecutor
   {
      private List<CommandExecutor> commandExecutors;
      private IProgressCallback view;

      private EventHandler<CommandExeEventArgs> onCommandError;
      public EventHandler<CommandExeEventArgs> OnCommandError
      {
         get { return onCommandError; }
         set
         {
            onCommandError = value;
            // Executors exist from the constructor on, so handlers assigned at any later time
            // reach all of them.
            commandExecutors.ForEach(c =>
            {
               c.OnCommandError = onCommandError;
            });
         }
      }

      private EventHandler<CommandExeEventArgs> onCommandWarning;
      public EventHandler<CommandExeEventArgs> OnCommandWarning
      {
         get { return onCommandWarning; }
         set
         {
            onCommandWarning = value;
            commandExecutors.ForEach(c =>
            {
               c.OnCommandWarning = onCommandWarning;
            });
         }
      }

      private EventHandler<CommandExceptionEventArgs> onCommandException;
      public EventHandler<CommandExceptionEventArgs> OnCommandException
      {
         get { return onCommandException; }
         set
         {
            onCommandException = value;
            commandExecutors.ForEach(c =>
            {
               c.OnCommandException = onCommandException;
            });
         }
      }

      private EventHandler<CommandExecutedEventArgs> onCommandExecuted;
      public EventHandler<CommandExecutedEventArgs> OnCommandExecuted
      {
         get { return onCommandExecuted; }
         set
         {
            onCommandExecuted = value;
            commandExecutors.ForEach(c =>
            {
               c.OnCommandExecuted = onCommandExecuted;
            });
         }
      }

      public int maxReplyAfterErrorBeforeMessageIt = 3;
      public int maxReplyAfterExceptionBeforeMessageIt = 3;

      public CommandsLoopExecutor(IProgressCallback view, ICollection<ICommand> commands)
      {
         this.view = view;
         SetupCommandExecutors(commands);
      }

      private void SetupCommandExecutors(ICollection<ICommand> commands)
      {
         commandExecutors = new List<CommandExecutor>();
         foreach (ICommand command in commands)
         {
            CommandExecutor c = new CommandExecutor(view, command);
            commandExecutors.Add(c);
         }
      }

      public void Execute()
      {
         // Execute returns immediately, and Begin and End are called on the worker thread.
         Thread newThread = ThreadFactory.GetThread(new ThreadStart(Run));
         newThread.Start();
      }

      private void Run()
      {
         DialogResult result = DialogResult.OK;
         try
         {
            // With an empty collection, the first index access throws, and the finally block still
            // ends the view with OK.
            view.Begin(0, commandExecutors.Count);
            int idx = 0;
            while (!view.IsAborting)
            {
               // A command whose handler answers Cancel only finishes its own turn, and the loop
               // goes on to the next command.
               var c = commandExecutors[idx];
               c.maxReplyAfterErrorBeforeMessageIt = maxReplyAfterErrorBeforeMessageIt;
               c.maxReplyAfterExceptionBeforeMessageIt = maxReplyAfterExceptionBeforeMessageIt;
               c.Execute();
               result = c.Result;
               // The step is the index before incrementing. With three commands, the steps are 0,
               // 1, 2, 0, 1… as idx wraps through the modulo.
               view.StepTo(idx++);
               idx %= commandExecutors.Count;
            }
         }
         finally
         {
            // Runs on abort and on any exception, which still propagates on the worker thread
            // after the view is ended.
            view.End(result);
         }
      }
   }

   /// <summary>
   /// Maps an exception to the DialogResult that the asynchronous executor returns as its exception
   /// answer.
   /// </summary>
   public delegate DialogResult ExceptionHandler(Exception ex);
}
