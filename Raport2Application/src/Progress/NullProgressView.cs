/*
 * Progress callback that shows nothing, so work that needs an IProgressCallback can run without a
 * progress window. Every progress call is a no-op. IsAborting reads an event that this class never
 * sets, so it reports false. As an IWin32Window it passes on the main view's handle, letting
 * dialogs use the main window as their owner.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Raport2_Application.MainForm;

namespace Progress
{
    /// <summary>
    /// Klasa implementujùca interfejs postÍpu
    /// </summary>
    public class NullProgressView : IProgressCallback, IWin32Window
    {
        /// <summary>
        /// WÏasnoúÊ kontrolujÊca czy nie wystπpi≥o przerwanie
        /// </summary>
        private ManualResetEvent abortEvent = new ManualResetEvent(false);

        /// <summary>
        /// Main view whose window handle this object presents as its own.
        /// </summary>
        private IMainView owner;


        public NullProgressView(IMainView owner)
        {
            this.owner = owner;
        }

        public object Invoke(Delegate delegat, params object[] args)
        {
            // Any call throws, so callers must not marshal work through this object.
            throw (new Exception("Nie zaimplementowane!"));
        }

        #region IProgressCallback Members

        /// <summary>
        /// Metoda poczπtku wykonywania zadania
        /// </summary>
        /// <param name="minimum">Wartoúê minimalna</param>
        /// <param name="maximum">Wartoúê maksymalna</param>
        public void Begin(int minimum, int maximum) { }

        /// <summary>
        /// Metoda poczπtku wykonywania zadania
        /// </summary>
        public void Begin() { }

        /// <summary>
        /// Metoda ustawiajÊca kroki postÍpu
        /// </summary>
        /// <param name="minimum">Wartoúê minimalna</param>
        /// <param name="maximum">Wartoúê maksymalna</param>
        public void SetRange(int minimum, int maximum) { }

        /// <summary>
        /// Metoda ustawiajÊca tekst okna
        /// </summary>
        /// <param name="text">Tekst</param>
        public void SetText(string text) { }

        /// <summary>
        /// Metoda, ustawiajπca do jakiego poziomu dojecha≥ pasek
        /// </summary>
        /// <param name="val">Wartoúê</param>
        public void StepTo(int val) { }

        /// <summary>
        /// Metoda przesuwajÊca pasek
        /// </summary>
        /// <param name="val">Wartoúê krokÛw przesuniÍcia</param>
        public void Increment(int val) { }

        /// <summary>
        /// WÓasnoúÊ, ktÛra informuje czy wciúniÍto przycisk przerwania zaznaczenia
        /// </summary>
        public bool IsAborting
        {
            get
            {
                // WaitOne with a zero timeout only tests the event's state, without blocking.
                return this.abortEvent.WaitOne(0, false);
            }
        }

        /// <summary>
        /// Both End overloads ignore their arguments and behave the same.
        /// </summary>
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

        #endregion

        #region IWin32Window Members

        public IntPtr Handle
        {
            // Requires a non-null owner; the handle is read on each access, not cached.
            get { return owner.Handle; }
        }
        #endregion
    }
}
