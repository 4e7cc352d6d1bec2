/*
 * Carries the command an executor is reporting on, and the DialogResult the handler writes back to
 * decide what happens next.
 */
using System;
using System.Windows.Forms;
using CommandTransactionLib;

namespace CommandExeLib
{
   public class CommandExeEventArgs : EventArgs
   {
      public ICommand Command { get; private set; }
      /// <summary>
      /// Stays None unless a handler sets it, and the executor treats None like any other non-Retry
      /// result.
      /// </summary>
      public DialogResult Result;

      public CommandExeEventArgs(ICommand command)
      {
         Command = command;
      }
   }
}
