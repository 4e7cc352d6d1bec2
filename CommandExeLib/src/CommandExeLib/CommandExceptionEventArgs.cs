/*
 * Carries the command and the exception it raised once the retry limit is reached. The handler
 * answers through Result: Retry runs the command again, and any other value ends that command's
 * run.
 */
using System;
using System.Windows.Forms;
using CommandTransactionLib;

namespace CommandExeLib
{
   public class CommandExceptionEventArgs : EventArgs
   {
      public ICommand Command { get; private set; }
      public Exception Exception { get; private set; }
      public DialogResult Result;

      public CommandExceptionEventArgs(ICommand command, Exception exception)
      {
         this.Command = command;
         this.Exception = exception;
      }
   }
}
