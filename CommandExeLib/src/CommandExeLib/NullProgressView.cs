/*
 * Implements the progress view for work that has no window. Every drawing call is ignored, and
 * Handle is a null window handle. The abort event is never signalled, so IsAborting always reads
 * false. Work driven by this view therefore ends only on its own results. Invoke always throws, so
 * nothing may try to marshal calls through it.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Progress;

namespace CommandExeLib
{
   public class NullProgressView : IProgressCallback
   {
      public NullProgressView()
      {
      }

      private ManualResetEvent abortEvent = new ManualResetEvent(false);

      public object Invoke(Delegate delegat, params object[] args)
      {
         throw new Exception("Nie zaimplementowane!");
      }

      public void Begin(int minimum, int maximum)
      {
      }

      public void Begin()
      {
      }

      public void SetRange(int minimum, int maximum)
      {
      }

      public void SetText(string text)
      {
      }

      public void StepTo(int val)
      {
      }

      public void Increment(int val)
      {
      }

      public bool IsAborting
      {
         // A zero timeout polls the event without blocking.
         get { return abortEvent.WaitOne(0, false); }
      }

      public void End()
      {
         AbortWork();
      }

      public void End(DialogResult result)
      {
         AbortWork();
      }

      private void AbortWork()
      {
      }

      public IntPtr Handle
      {
         get { return IntPtr.Zero; }
      }
   }
}
