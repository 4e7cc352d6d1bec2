/*
 * Shows a HART device's loop current and primary variable as text in a separate view. The
 * constructor subscribes to the view's on-top event. One UpdateView overload formats the readings;
 * the other shows a command's status. Both then refresh the view.
 */
using System;
using CommandExeLib;
using HartUniversalCommandsLib;
using ConvertersLib;

namespace HartProcessVariablePlugin
{
    public class SeparateViewPresenter
    {
        private ISeparateView view;
        private HartUniversalDevice device;
        /// <summary>
        /// Three fixed decimals, so a reading of 4.2 is shown as "4.200".
        /// </summary>
        private string format = "0.000";

        public SeparateViewPresenter(ISeparateView view, HartUniversalDevice device)
        {
            this.view = view;
            this.view.OnCheckOnTop += new EventHandler(view_OnCheckOnTop);
            this.device = device;
        }

        void view_OnCheckOnTop(object sender, EventArgs e)
        {
            // Each firing of the event inverts OnTop.
            bool onTop = this.view.OnTop;

            view.OnTop = !onTop;
        }

        public void UpdateView()
        {
            view.CurrentValue = device.Current.ToString(format);
            view.PVValue = device.PrimaryVariable.ToString(format);
            view.PVUnit = ConvertersLib.Enum.GetDescription(device.PVUnitsCode);
            view.CurrentUnit = "mA";
            view.Refresh();
        }

        internal void UpdateView(CommandExeEventArgs e)
        {
            // Both value fields get the same status text. PVUnit is not set here, so it keeps the
            // last unit written.
            view.CurrentValue = e.Command.Status.ToString();
            view.PVValue = e.Command.Status.ToString();
            view.CurrentUnit = "mA";
            view.Refresh();
        }

        public void ContinousReadingIsCurrentlyInactive(bool inactive)
        {
            // The flag is stored before Close, so it is already set when the view closes.
            view.ContinousReadingIsInactive = inactive;
            view.Close();
        }
    }
}
