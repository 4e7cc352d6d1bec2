/*
 * Implements the progress callback without showing any progress: range, text and step calls are
 * ignored, and only an abort flag and the owner control are used. Begin clears a ManualResetEvent
 * and either End overload sets it. As a result, IsAborting becomes true once work is ended and
 * stays true until the next Begin. Invoke and Handle are passed through to the owner control, so
 * the object can stand in for a window and run delegates on that control's thread.
 */
namespace HartCommonFunctionsPlugin
{
    using System;
    using System.Windows.Forms;
    using System.Threading;

	/// <summary>
	/// Empty progress view used for setting ranges from many points at once.
	/// </summary>
    public class NullProgressView : Progress.IProgressCallback, IWin32Window
    {
		/// <summary>
		/// owner field.
		/// </summary>
		private readonly Control owner;

		/// <summary>
		/// abortEvent field.
		/// </summary>
		private readonly ManualResetEvent abortEvent = new ManualResetEvent(false);

		/// <summary>
		/// Initializes a new instance of the <see cref="NullProgressView"/> class.
		/// </summary>
		/// <param name="owner">
		/// Owner window.
		/// </param>
		public NullProgressView(Control owner)
		{
			this.owner = owner;
		}

		/// <summary>
		/// Invokes delegate on owner control.
		/// </summary>
		/// <param name="delegat">
		/// Delegate to invoke. 
		/// </param>
		/// <param name="args">
		/// Parameters passed to delegate.
		/// </param>
		/// <returns>
		/// Return invoked Delegat result.
		/// </returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		public object Invoke(Delegate delegat, params object[] args)
		{
			// Control.Invoke runs the delegate synchronously on the owner's UI thread and returns
			// its result.
			return this.owner.Invoke(delegat, args);
		}

		/// <summary>
		/// Begins progress view.
		/// </summary>
		/// <param name="minimum">
		/// Minimum value.
		/// </param>
		/// <param name="maximum">
		/// Maximum value.
		/// </param>
		public void Begin(int minimum, int maximum)
		{
			// The range has no use here; only the abort flag is cleared.
			this.Begin();
		}

		/// <summary>
		/// Begins progress.
		/// </summary>
		public void Begin()
		{
			// Resetting lets a callback that was already ended be used again.
			this.abortEvent.Reset();
		}

		/// <summary>
		/// Sets range of progress bar.
		/// </summary>
		/// <param name="minimum">
		/// Minimum value.
		/// </param>
		/// <param name="maximum">
		/// Maximum value.
		/// </param>
		public void SetRange(int minimum, int maximum)
		{
		}

		/// <summary>
		/// Sets text informing user what is currently doing.
		/// </summary>
		/// <param name="text">
		/// Text informing user what is currently doing.
		/// </param>
		public void SetText(string text)
		{
		}

		/// <summary>
		/// Sets current position of progress bar
		/// </summary>
		/// <param name="val">
		/// Current position of progress bar.
		/// </param>
		public void StepTo(int val)
		{
		}

		/// <summary>
		/// Increments progress value.
		/// </summary>
		/// <param name="val">
		/// Increment value.
		/// </param>
		public void Increment(int val)
		{
		}

		/// <summary>
		/// Gets a value indicating whether IsAborting.
		/// </summary>
		public bool IsAborting
		{
			// A zero timeout polls the event without blocking: it returns true after End and false
			// after construction or Begin.
			get { return this.abortEvent.WaitOne(0, false); }
		}

		/// <summary>
		/// Ends progress view.
		/// </summary>
		public void End()
		{
			this.AbortWork();
		}

		/// <summary>
		/// Ends progress view.
		/// </summary>
		/// <param name="result">
		/// Result of work.
		/// </param>
		public void End(DialogResult result)
		{
			this.AbortWork();
		}

		/// <summary>
		/// Sets progress view to abort work.
		/// </summary>
		private void AbortWork()
		{
			this.abortEvent.Set();
		}

		/// <summary>
		/// Gets the window handle of the owner control.
		/// </summary>
		public IntPtr Handle 
        {
            // Reading Handle creates the owner's window handle if it does not exist yet.
            get { return this.owner.Handle; }
        }
    }
}
