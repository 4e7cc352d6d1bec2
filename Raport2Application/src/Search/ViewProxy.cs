/*
 * A proxy stands in front of a search view and passes each call, property and event straight to
 * the wrapped ISearchView. It adds no state or logic of its own, so the wrapped view's behaviour
 * and threading rules apply unchanged.
 */
using System;
using System.Windows.Forms;
using Progress;
using InterfacesLib;

namespace Raport2_Application.Search
{
    class ViewProxy : ISearchView
    {
        /// <summary>
        /// Never reassigned after construction; a null view is accepted here, and then any member
        /// call throws NullReferenceException.
        /// </summary>
        private ISearchView view;

        public ViewProxy(ISearchView view)
        {
            this.view = view;
        }

        public void AddDevice(string name)
        {
            view.AddDevice(name);
        }

        public bool OKButtonEnabled
        {
            set { view.OKButtonEnabled = value; }
        }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            return view.ShowDialog(owner);
        }

        public event EventHandler OnChooseDevice
        {
            // Handlers are attached to the wrapped view's event itself, so it raises them with its
            // own sender, and unsubscribing through the proxy removes them there.
            add
            {
                view.OnChooseDevice += value;
            }
            remove
            {
                view.OnChooseDevice -= value;
            }
        }

        public event EventHandler OnAbort
        {
            add
            {
                view.OnAbort += value;
            }
            remove
            {
                view.OnAbort -= value;
            }
        }

        public int SelectedDeviceIndex
        {
            get { return view.SelectedDeviceIndex; }
        }

        public string Warning
        {
            get { return view.Warning; }
        }

        public string ExceptionIn
        {
            get { return view.ExceptionIn; }
        }

        public string Error
        {
            get { return view.Error; }
        }

        /// <summary>
        /// Forwards to the view's Invoke, so the delegate runs however the wrapped view marshals
        /// it, e.g. onto its UI thread.
        /// </summary>
        public object Invoke(Delegate delegat, params object[] args)
        {
            return view.Invoke(delegat, args);
        }

        public void Begin(int minimum, int maximum)
        {
            view.Begin(minimum, maximum);
        }

        public void Begin()
        {
            view.Begin();
        }

        public void SetRange(int minimum, int maximum)
        {
            view.SetRange(minimum, maximum);
        }

        public void SetText(string text)
        {
            view.SetText(text);
        }

        public void StepTo(int val)
        {
            view.StepTo(val);
        }

        public void Increment(int val)
        {
            view.Increment(val);
        }

        public bool IsAborting
        {
            get { return view.IsAborting; }
        }

        public void End()
        {
            view.End();
        }

        public void End(DialogResult dialogResult)
        {
            view.End(dialogResult);
        }

        public IntPtr Handle
        {
            // Cast needed because the handle comes from IWin32Window; it throws
            // InvalidCastException if the wrapped view does not implement that interface.
            get { return ((IWin32Window)view).Handle; }
        }
    }
}
