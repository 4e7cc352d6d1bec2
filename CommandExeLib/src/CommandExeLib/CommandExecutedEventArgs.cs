/*
 * Notifies handlers that a command finished without an error or warning status. Handlers cannot
 * return a result through it.
 */
using System;
using System.Windows.Forms;
using CommandTransactionLib;

namespace CommandExeLib
{
   public class CommandExecutedEventArgs : EventArgs
   {
      public ICommand Command { get; private set; }

      public CommandExecutedEventArgs(ICommand command)
      {
         Command = command;
      }
   }
}
