/*
 * Defines the progress view that executors drive: ranges, stepping, status text, an abort flag
 * they poll, and closing with a DialogResult.
 */
using System;
using System.Windows.Forms;

namespace Progress
{
   public interface IProgressCallback : IWin32Window
   {
      object Invoke(Delegate delegat, params object[] args);
      void Begin(int minimum, int maximum);
      void Begin();
      void SetRange(int minimum, int maximum);
      void SetText(string text);
      void StepTo(int val);
      void Increment(int val);
      bool IsAborting { get; }
      void End();
      void End(DialogResult dialogResult);
   }
}
