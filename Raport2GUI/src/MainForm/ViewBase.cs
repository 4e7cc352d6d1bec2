/*
 * Lets callers subscribe once to the mouse move and mouse leave events of the form and every
 * control inside it. Subscribing attaches the handler to the whole control tree as it stands and
 * also stores it in a combined delegate field. The constructor hooks ControlAdded on the form, and
 * that hook spreads itself to each added control and its descendants. Controls inserted later at
 * any depth therefore receive the stored handlers.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Raport2_GUI.MainForm
{
    public class ViewBase : XtraForm
    {
        /// <summary>
        /// Combined delegates of all current subscribers; each is null until the first
        /// subscription, and attaching null to a control adds no handler.
        /// </summary>
        private MouseEventHandler mouseMoveEventHandler = null;
        private EventHandler mouseLeaveEventHandler = null;
        private ControlEventHandler controlAddedEventHandler = null;

        public ViewBase() :
            base()
        {
            // Kept in a field so the same delegate instance can be attached to every nested
            // control.
            controlAddedEventHandler = new ControlEventHandler(OnControlAddedRegisterMouseEventsHandlers);
            this.ControlAdded += controlAddedEventHandler;
        }

        public event MouseEventHandler MouseMoveControl
        {
            add
            {
                mouseMoveEventHandler += value;
                RegisterMouseMoveEventHandler(this, value);
            }
            remove
            {
                mouseMoveEventHandler -= value;
                UnRegisterMouseMoveEventHandler(this, value);
            }
        }

        public event EventHandler MouseLeaveControl
        {
            add
            {
                mouseLeaveEventHandler += value;
                RegisterMouseLeaveEventHandler(this, value);
            }
            remove
            {
                mouseLeaveEventHandler -= value;
                UnRegisterMouseLeaveEventHandler(this, value);
            }
        }

        private void OnControlAddedRegisterMouseEventsHandlers(object sender, ControlEventArgs e)
        {
            RegisterMouseMoveEventHandler(e.Control, mouseMoveEventHandler);
            RegisterMouseLeaveEventHandler(e.Control, mouseLeaveEventHandler);

            // ControlAdded fires only for direct children, so each new container must carry the
            // hook for its own later children.
            e.Control.ControlAdded += controlAddedEventHandler;

            // Existing descendants of the added control get the hook too, covering additions deep
            // inside it.
            DoActionForAllControls(e.Control.Controls,
                                    c => { c.ControlAdded += controlAddedEventHandler; }
            );
        }

        /// <summary>
        /// DoActionForAllControls already reaches grandchildren, so each descendant is attached
        /// exactly once.
        /// </summary>
        private void RegisterMouseMoveEventHandler(Control control, MouseEventHandler handler)
        {
            control.MouseMove += handler;

            DoActionForAllControls(control.Controls,
                                    c => { c.MouseMove += handler; }
            );

        }

        private void UnRegisterMouseMoveEventHandler(Control control, MouseEventHandler handler)
        {
            control.MouseMove -= handler;

            DoActionForAllControls(control.Controls,
                                    c => { UnRegisterMouseMoveEventHandler(c, handler); }
            );
        }

        private void RegisterMouseLeaveEventHandler(Control control, EventHandler handler)
        {
            control.MouseLeave += handler;

            DoActionForAllControls(control.Controls,
                                    c => { c.MouseLeave += handler; }
            );
        }

        private void UnRegisterMouseLeaveEventHandler(Control control, EventHandler handler)
        {
            control.MouseLeave -= handler;

            DoActionForAllControls(control.Controls,
                                    c => { UnRegisterMouseLeaveEventHandler(c, handler); }
            );
        }

        /// <summary>
        /// Applies the action depth-first to every control below the given collection, parent
        /// before children; the owner of the collection itself is not visited.
        /// </summary>
        private void DoActionForAllControls(Control.ControlCollection controls, Action<Control> action)
        {
            foreach (Control c in controls)
            {
                action(c);
                if (c.Controls.Count > 0)
                    DoActionForAllControls(c.Controls, action);
            }
        }      
    }
}
