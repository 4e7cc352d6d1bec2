/*
 * Runs one command on a separate thread behind the IAsyncResult pattern. BeginExecute starts the
 * work, and EndExecute blocks until it finishes and then returns the command's status. The command
 * runs through a CommandExecutor on a NullProgressView, which never aborts, so it repeats until it
 * gives a non-Retry result. An optional ExceptionHandler answers for exceptions once the retry
 * limit is reached. Without one, the run stops at that point. The event, callback and result are
 * instance fields, so each instance serves one outstanding call at a time.
 */
using System;
using System.Threading;
using CommandTransactionLib;
using Progress;
using System.Windows.Forms;
using CommonsLib;

namespace CommandExeLib
{
   public class ExecuteCommandAsynchronously
   {

      private IProgressCallback view;
      private CommandExecutor command;
      private ManualResetEvent resetEvent;
      private AsyncCallback callback;
      private AsyncResult result;

      private ExceptionHandler exceptionHandler;

      public ExecuteCommandAsynchronously(ICommand command)
      {
         this.view = new NullProgressView();
         this.command = new CommandExecutor(view, command);
      }

      public ExecuteCommandAsynchronously(ICommand command, ExceptionHandler exceptionHandler)
      {
         this.view = new NullProgressView();
         this.command = new CommandExecutor(view, command);
         this.exceptionHandler = exceptionHandler;
         // The handler's DialogResult becomes the exception event's answer. Returning Retry starts
         // another round of attempts.
         this.command.OnCommandException = (object sender, CommandExceptionEventArgs args) =>
         {
            args.Result = exceptionHandler(args.Exception);
         };
      }

      //
      // Publiczne metody API
      //

      public IAsyncResult BeginExecute(AsyncCallback callback, object state)
      {
         // The callback, event and result are all stored before the thread starts, because Run's
         // finally block uses them.
         this.callback = callback;
         Thread newThread = ThreadFactory.GetThread(new ThreadStart(Run));
         if (resetEvent == null)
            resetEvent = new ManualResetEvent(false);
         else
            resetEvent.Reset();
         result = new AsyncResult(this, state);
         newThread.Start();
         return result;
      }

      /// <summary>
      /// The argument is ignored and the instance's own event is awaited. Calling this before
      /// BeginExecute fails, because resetEvent is still null.
      /// </summary>
      public ICommandStatus EndExecute(IAsyncResult asyncResult)
      {
         resetEvent.WaitOne();
         return command.Status;
      }

      private void Run()
      {
         try
         {
            while (!view.IsAborting)
            {
               command.Execute();
               if(command.Result != DialogResult.Retry)
                  break;
            }
         }
         finally
         {
            // The event is set before the callback runs, so a callback that calls EndExecute
            // returns at once. The callback runs on the worker thread.
            resetEvent.Set();
            if (callback != null)
               callback(result);
         }
      }

      public class AsyncResult : IAsyncResult
      {
         private ExecuteCommandAsynchronously owner;
         private object asyncState;

         internal AsyncResult(ExecuteCommandAsynchronously owner, object asyncState)
         {
            this.owner = owner;
            this.asyncState = asyncState;
         }
         public object AsyncState
         {
            get { return asyncState; }
         }

         public WaitHandle AsyncWaitHandle
         {
            get { return owner.resetEvent; }
         }

         public bool CompletedSynchronously
         {
            // The work always runs on the thread started in BeginExecute.
            get { return false; }
         }

         public bool IsCompleted
         {
            get { return owner.resetEvent.WaitOne(0, true); }
         }
      }
   }
}
