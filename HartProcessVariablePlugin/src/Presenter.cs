/*
 * Connects a plugin view with a HART device and a chart presenter. The constructor subscribes to
 * the view's three events and disables the OdczytCiagly option. Refresh and OdczytCiagly clicks
 * are passed on to outside listeners through this presenter's own events, and a separate form is
 * opened or closed on request. The Device property must be set before UpdateView shows anything.
 * Setting it empties the chart. Each UpdateView call writes formatted readings to the view and
 * adds them to the chart.
 */
using System;
using System.Windows.Forms;
using HartUniversalCommandsLib;
using CommandTransactionLib;
using ConvertersLib;
using CommonControls;
using CommandExeLib;
using HartProcessVariablePlugin.Resources;
using Resource = HartProcessVariablePlugin.Resources.Resource;

namespace HartProcessVariablePlugin
{
    /// <summary>
    /// The string properties are write-only and take text that is already formatted. OdczytCiagly
    /// is the only value the presenter reads back. The view also serves as an IWin32Window and a
    /// progress callback.
    /// </summary>
    public interface IPluginView : Progress.IProgressCallback, IWin32Window
    {
        String Current{set;}
        String PV{set;}
        String SV{set;}
        String TV{set;}
        String FV{set;}
        String PoR{set;}

        String PVUnits{set;}
        String SVUnits{set;}
        String TVUnits{set;}
        String FVUnits{set;}

        event EventHandler RefreshClicked;

        event EventHandler OdczytCiaglyChecked;

        event EventHandler<ObjectEventArgs> SeparateWindowChecked;

        bool OdczytCiaglyEnabled {set;}
        bool OdczytCiagly {get;set;}

        bool SeparateWindow {set;}

        bool BtnRefreshEnabled {set;}

    }

    public class Presenter
    {
        private IPluginView view;
        private HartUniversalDevice device;
        private ChartPresenter chartPresenter;
        public SeparateViewPresenter separatePresenter;
        private SeparateViewForm separateView;

        public event EventHandler RefreshClicked;
        public event EventHandler OdczytCiaglyClicked;
        public event EventHandler SeparateWindowLoad;

        public Presenter(IPluginView view, ChartPresenter chartPresenter)
        {
            this.view = view;
            this.chartPresenter = chartPresenter;
            this.view.RefreshClicked += new EventHandler(view_RefreshClicked);
            this.view.OdczytCiaglyChecked += new EventHandler(view_OdczytCiaglyChecked);
            this.view.SeparateWindowChecked += new EventHandler<ObjectEventArgs>(view_SeparateWindowChecked);

            // The option stays disabled until UpdateView sees a device with a nonzero
            // DeviceIdNumber.
            this.view.OdczytCiaglyEnabled = false;
        }

        /// <summary>
        /// e.Value must hold a bool, or the cast throws. Each check creates a new form and
        /// presenter bound to the device held at that moment. Unchecking closes the form created
        /// last.
        /// </summary>
        private void view_SeparateWindowChecked(object sender, ObjectEventArgs e)
        {
             bool b = (bool)e.Value;

             if(b){
                  separateView = new SeparateViewForm();
                  separatePresenter = new SeparateViewPresenter(separateView, device);
                  separateView.OnLoad+=new EventHandler(separateView_OnLoad);
                  
                  separateView.OnClose+=new EventHandler(separateView_OnClose);
                  separateView.Show();

             }else
             {
                  separateView.Close();
              }
        }

        /// <summary>
        /// Clears the view's separate-window flag when the form reports closing, so the view
        /// matches the form's state.
        /// </summary>
        void separateView_OnClose(object sender, EventArgs e)
        {
 	        view.SeparateWindow = false;
        }

        private void separateView_OnLoad(object sender, EventArgs e)
        {
 	         if(SeparateWindowLoad!=null)
             {
                 this.SeparateWindowLoad(this, e);
             }
        }
        /// <summary>
        /// While OdczytCiagly is on, the refresh button and chart import are disabled. Turning it
        /// off enables both again. The event is then forwarded with the view's original sender.
        /// </summary>
        private void view_OdczytCiaglyChecked(object sender, EventArgs e)
        {
            this.view.BtnRefreshEnabled = !this.view.OdczytCiagly;
            chartPresenter.ImportEnabled = !this.view.OdczytCiagly;
            if (this.OdczytCiaglyClicked != null)
			{
                                      
                this.OdczytCiaglyClicked(sender, e);
			}
        }

        private void view_RefreshClicked(object sender, EventArgs e)
        {
            if (this.RefreshClicked != null)
			 { 
                this.RefreshClicked(sender, e);
			 }
        }

        internal HartUniversalDevice Device
        {
            get
            {
            	return device;
            }
            set
            {
            	device = (HartUniversalDevice)value; 
                // Clears the chart so that it starts empty for the newly assigned device.
                chartPresenter.Clear();
            }
        }

        /// <summary>
        /// Does nothing while no device is set. Values are formatted in the current culture: a
        /// current of 4.5 gives "4.50", and a PV of 12.34567 gives "12.346". Unit codes are shown
        /// through their enum descriptions.
        /// </summary>
        internal void UpdateView()
        {
            if (device != null)
            {   

                String format = "0.000";
                view.Current = device.Current.ToString("0.00");
                view.PV = device.PrimaryVariable.ToString(format);
                view.PVUnits = ConvertersLib.Enum.GetDescription(device.PVUnitsCode);
                view.SV = device.SecondVariable.ToString(format);
                view.SVUnits = ConvertersLib.Enum.GetDescription(device.SVUnitsCode);
                view.TV = device.ThirdVariable.ToString(format);
                view.TVUnits = ConvertersLib.Enum.GetDescription(device.TVUnitsCode);
                view.FV = device.FourthVariable.ToString(format);
                view.FVUnits = ConvertersLib.Enum.GetDescription(device.FVUnitsCode);
                view.PoR = device.PercentOfRange.ToString("0.00");
               
                chartPresenter.AddValues(device.Current, Resource.Current + " " + Resource.mA,
                                         device.PercentOfRange, Resource.PercentOfRange + "[%]",
                                         device.PrimaryVariable, device.SecondVariable, device.ThirdVariable, device.FourthVariable,
                                         device.PVUnitsCode, device.SVUnitsCode, device.TVUnitsCode, device.FVUnitsCode);
                // A DeviceIdNumber of 0 disables the option. A nonzero ID enables it only while it
                // is off, and leaves its state alone while it is on.
                if (Device.DeviceIdNumber != 0)
                {
                    if (!view.OdczytCiagly)
                    {
                        view.OdczytCiaglyEnabled = true;
                    }
                }
                else
                {
                    view.OdczytCiaglyEnabled = false;
                }
            }
        }

        /// <summary>
        /// Writes the command's status text into every value field and leaves the unit fields as
        /// they were.
        /// </summary>
        internal void UpdateView(CommandExeEventArgs e)
        {
            view.Current = (e.Command.Status.ToString());
            view.PV = (e.Command.Status.ToString());
            view.SV = (e.Command.Status.ToString());
            view.TV = (e.Command.Status.ToString());
            view.FV = (e.Command.Status.ToString());
            view.PoR = (e.Command.Status.ToString());
        }
    }
}
