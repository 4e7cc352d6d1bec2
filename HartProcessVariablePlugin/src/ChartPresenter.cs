/*
 * Keeps a HART device's readings and charts them. AddValues stamps each reading with the time and
 * stores its PV, SV, TV and FV with their units. Under one lock, the reading goes into both a
 * history list and the Buffer. A background thread started by the constructor takes the Buffer's
 * points, builds a series for each checked chart type and hands the series to the chart control's
 * thread. Clear, a changed time range, a checked item and the chart's disposal each call SetEvent
 * so the drawing loop runs again. CSV export and import go through LogToFile, and an imported file
 * replaces the history.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using InterfacesLib;
using HartUniversalCommandsLib;
using HartProcessVariablePlugin.Resources;
using HartProcessVariablePlugin.BufferStrategy;
using HartProcessVariablePlugin.ChartTypeStrategy;
using ChartControl;
using ValueWithUnitLib;
using Resource = HartProcessVariablePlugin.Resources.Resource;
using Buffer = HartProcessVariablePlugin.BufferStrategy.Buffer;
using Charts = HartProcessVariablePlugin.ChartClass.Charts;

namespace HartProcessVariablePlugin
{
    /// <summary>
    /// Records every reading into the Buffer and plots the charts the view has checked on a
    /// drawing thread, each through its IChartTypeStrategy and the Buffer's time-window
    /// IBufferStrategy. Export and import go through LogToFile.
    /// </summary>
    public class ChartPresenter
    {
        public event EventHandler DisableContinousReading;

        private IChartView view;
        private Charts charts;
        private Buffer buffer = new Buffer();
        private ChartTypeBuffer chartTypeBuffer = new ChartTypeBuffer(null);
        private LogToFile logToFile = new LogToFile();
        /// <summary>
        /// The full history list is cleared and refilled in place, never reassigned, and the
        /// DynamicValues are rebuilt over it after each such change.
        /// </summary>
        private List<Data> data = new List<Data>();
        private Dictionary<TypeOfChart, DynamicValue> dynamicValues;
        /// <summary>
        /// Units code per chart type, written by AddValues and copied by the drawing thread under
        /// sync; Clear and import leave the last codes in place.
        /// </summary>
        private Dictionary<TypeOfChart, string> unitsCodes = new Dictionary<TypeOfChart, string>();
        /// <summary>
        /// Chart types the user has checked, in checking order; the drawing thread reads it only
        /// under sync.
        /// </summary>
        private List<TypeOfChart> shownCharts = new List<TypeOfChart>();
        /// <summary>
        /// Guards data, the buffer contents, dynamicValues, unitsCodes, shownCharts and
        /// chartTypeBuffer between the UI, reading and drawing threads.
        /// </summary>
        private object sync = new object();
        /// <summary>
        /// Set when the chart control is disposed; the drawing loop checks it before each wait and
        /// again after it.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// One strategy per chart type, shared by all presenters; Draw looks up each checked type
        /// here, so every type that can be checked needs an entry.
        /// </summary>
        private static Dictionary<TypeOfChart, IChartTypeStrategy> chartTypeStrategies = new Dictionary<TypeOfChart, IChartTypeStrategy>
        {
            { TypeOfChart.Current, new CurrentBuffer() },
            { TypeOfChart.PercentOfRange, new PoRBuffer() },
            { TypeOfChart.PV, new PvBuffer() },
            { TypeOfChart.SV, new SvBuffer() },
            { TypeOfChart.TV, new TvBuffer() },
            { TypeOfChart.FV, new FvBuffer() }
        };

        /// <summary>
        /// v must also implement IChartView, or the cast throws InvalidCastException. The
        /// time-window strategy and the DynamicValues are set up before the drawing thread starts,
        /// so its first pass finds them ready.
        /// </summary>
        public ChartPresenter(IPluginView v)
        {
            view = (IChartView)v;
            charts = new Charts(view.Chart);
            buffer.BufferStrategy = GetBufferStrategy(view.RangeOfTime);
            ResetDynamicValues();

            view.CheckedListBoxItemCliked += new CheckedListBoxItemClickedHandler(view_CheckedListBoxItemCliked);
            view.ClearValuesInChartClicked += new EventHandler(view_ClearValuesInChartClicked);
            view.ExportValuesClicked += new EventHandler(view_ExportValuesClicked);
            view.ImportValuesClicked += new EventHandler(view_ImportValuesClicked);
            view.ChangeRangeOfTimeInChartClicked += new EventHandler(view_ChangeRangeOfTimeInChartClicked);
            view.Chart.ChartDisposed += new EventHandler(Chart_ChartDisposed);
            logToFile.ValuesReaded += new RunWorkerCompletedEventHandler(logToFile_ValuesReaded);

            Thread drawThread = new Thread(new ThreadStart(Draw));
            // IsBackground keeps this loop from holding the process open after the UI closes.
            drawThread.IsBackground = true;
            drawThread.Start();
        }

        private void ResetDynamicValues()
        {
            // Only PV, SV, TV and FV get a DynamicValue; the units of Current and PercentOfRange
            // come straight from AddValues' arguments.
            dynamicValues = new Dictionary<TypeOfChart, DynamicValue>();
            foreach (TypeOfChart t in new TypeOfChart[] { TypeOfChart.PV, TypeOfChart.SV, TypeOfChart.TV, TypeOfChart.FV })
                dynamicValues.Add(t, new DynamicValue(data, t));
        }

        /// <summary>
        /// Any range other than the three listed falls to AllStrategy.
        /// </summary>
        internal static IBufferStrategy GetBufferStrategy(ChartRanges range)
        {
            switch (range)
            {
                case ChartRanges.Last1minute: return new Last1MinStrategy();
                case ChartRanges.Last5minutes: return new Last5MinStrategy();
                case ChartRanges.Last30minutes: return new Last30MinStrategy();
                default: return new AllStrategy();
            }
        }

        /// <summary>
        /// Waits for the Buffer to signal new data (or a changed view), takes the points of the
        /// checked charts and plots them on the chart's own thread, which alone touches the charts.
        /// </summary>
        private void Draw()
        {
            while (!disposed)
            {
                // The handlers call SetEvent so that this call returns and the loop rechecks
                // disposed and the checked charts.
                List<Data> points = buffer.Get();
                Dictionary<TypeOfChart, Points> plots = new Dictionary<TypeOfChart, Points>();
                Dictionary<TypeOfChart, string> units;
                lock (sync)
                {
                    // One ChartTypeBuffer is reused: the points are set once, then the strategy is
                    // swapped per checked type and Get yields that type's series, so all of this
                    // has to stay inside the lock.
                    chartTypeBuffer.Data = points;
                    foreach (TypeOfChart t in shownCharts)
                    {
                        chartTypeBuffer.ChartTypeStrategy = chartTypeStrategies[t];
                        plots[t] = chartTypeBuffer.Get();
                    }
                    // Units are copied so the UI delegate below reads a snapshot without holding
                    // sync.
                    units = new Dictionary<TypeOfChart, string>(unitsCodes);
                }
                // Invoke needs a window handle; without one the pass is skipped and the loop waits
                // again, ending at once if disposed was set.
                if (disposed || !view.Chart.IsHandleCreated)
                    continue;
                // Invoke blocks until the UI thread has applied the series, so the next Get starts
                // only after this pass is shown.
                view.Chart.Invoke(new System.Windows.Forms.MethodInvoker(delegate
                {
                    foreach (KeyValuePair<TypeOfChart, Points> p in plots)
                    {
                        // A type with no units code yet keeps its current axis label.
                        if (units.ContainsKey(p.Key))
                            charts.SetUnitsCode(p.Key, units[p.Key]);
                        charts.SetDataSource(p.Key, p.Value.time, p.Value.value);
                    }
                }));
            }
        }

        private void Chart_ChartDisposed(object sender, EventArgs e)
        {
            // Both steps are needed: the flag alone would leave the drawing thread waiting inside
            // buffer.Get.
            disposed = true;
            buffer.SetEvent();
        }

        public void Clear()
        {
            lock (sync)
            {
                // The list is emptied in place and the DynamicValues are rebuilt over it, so the
                // first reading after a clear starts them fresh.
                data.Clear();
                buffer.Clear();
                ResetDynamicValues();
            }
            // Wakes the drawing thread so the charts show the empty buffer without waiting for a
            // reading.
            buffer.SetEvent();
        }

        public void AddValues(float current, string currentUnitsCode, float por, string porUnitsCode, float pv, float sv,
                                      float tv, float fv,
                                      UnitsCodes pvUnitsCode, UnitsCodes svUnitsCode, UnitsCodes tvUnitsCode, UnitsCodes fvUnitsCode)
        {
            // The local time of the call is the point's timestamp, so points are ordered by
            // arrival here, not by when the device measured them.
            Data d = new Data() { Time = DateTime.Now, Current = current, PercentOfRange = por };
            d.Values.Add(TypeOfChart.PV, ((double)pv).CreateAbsoluteValueWithUnit(pvUnitsCode));
            d.Values.Add(TypeOfChart.SV, ((double)sv).CreateAbsoluteValueWithUnit(svUnitsCode));
            d.Values.Add(TypeOfChart.TV, ((double)tv).CreateAbsoluteValueWithUnit(tvUnitsCode));
            d.Values.Add(TypeOfChart.FV, ((double)fv).CreateAbsoluteValueWithUnit(fvUnitsCode));
            lock (sync)
            {
                // data.Add comes first so the new point is already in the list the DynamicValues
                // work on.
                data.Add(d);
                foreach (DynamicValue dv in dynamicValues.Values)
                {
                    // Each dynamic variable is checked against this reading's unit; for example,
                    // if PV arrives in a new unit, its DynamicValue is handed that unit and the
                    // code it then reports becomes the PV chart's label.
                    dv.ConvertValuesIfDifferent(d.Values[dv.TypeOfChart].Unit);
                    unitsCodes[dv.TypeOfChart] = dv.CurrentUnitsCode;
                }
                unitsCodes[TypeOfChart.Current] = currentUnitsCode;
                unitsCodes[TypeOfChart.PercentOfRange] = porUnitsCode;
                buffer.Add(d);
            }
        }

        /// <summary>
        /// Write-only; forwards straight to the view's import button.
        /// </summary>
        internal bool ImportEnabled
        {
            set
            {
                view.BtnImportValuesEnabled = value;
            }
        }

        private void view_CheckedListBoxItemCliked(object sender, EventArgs e, bool isChecked, string itemName)
        {
            // The item text is the localized name, so it is parsed back through the plugin's
            // ResourceManager.
            TypeOfChart typeOfChart = (TypeOfChart)ConvertersLib.Enum.Parse(typeof(TypeOfChart), itemName, Resource.ResourceManager);
            lock (sync)
            {
                if (isChecked)
                    shownCharts.Add(typeOfChart);
                else
                    shownCharts.Remove(typeOfChart);
            }
            // The series is added or removed on this handler's thread, outside sync, and SetEvent
            // then redraws so a newly checked chart gets its points at once.
            if (isChecked)
                charts.AddChart(typeOfChart);
            else
                charts.RemoveChart(typeOfChart);
            buffer.SetEvent();
        }

        private void view_ClearValuesInChartClicked(object sender, EventArgs e)
        {
            Clear();
        }

        private void view_ChangeRangeOfTimeInChartClicked(object sender, EventArgs e)
        {
            // The new strategy changes which points the Buffer returns; the zoom is reset and the
            // loop woken so the new window shows straight away.
            buffer.BufferStrategy = GetBufferStrategy(view.RangeOfTime);
            charts.ResetZoom();
            buffer.SetEvent();
        }

        /// <summary>
        /// Two entries: CSV files first, then any file.
        /// </summary>
        private const string FileFilter = "CSV (*.csv)|*.csv|*.*|*.*";

        private void view_ExportValuesClicked(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = FileFilter;
                if (dialog.ShowDialog(view.Owner) == DialogResult.OK)
                {
                    // Holding sync keeps readings from being added to the buffer while it is
                    // written.
                    lock (sync)
                    {
                        // The Buffer is saved through its cast to List<Data>, rather than the
                        // history list.
                        logToFile.SaveValues(dialog.FileName, (List<Data>)buffer);
                    }
                }
            }
        }

        private void view_ImportValuesClicked(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = FileFilter;
                if (dialog.ShowDialog(view.Owner) == DialogResult.OK)
                {
                    // LogToFile reads the file with the owner window; the points arrive later
                    // through logToFile_ValuesReaded.
                    logToFile.ReadValues(dialog.FileName, view.Owner);
                }
            }
        }

        /// <summary>
        /// The imported points replace the recorded ones; the next reading converts them into its
        /// units, as the first unit a DynamicValue sees converts the whole history.
        /// </summary>
        private void logToFile_ValuesReaded(object sender, RunWorkerCompletedEventArgs e)
        {
            // A file that could not be read is reported; the recorded points stay then, and when
            // the user cancelled the import.
            if (e.Error != null)
            {
                CommonsLib.MessageGenerator.DisplayErrorMessage(e.Error);
                return;
            }
            if (e.Cancelled)
                return;
            // e.Result is cast to List<Data>, so LogToFile has to deliver that type.
            List<Data> values = (List<Data>)e.Result;
            lock (sync)
            {
                // Both stores are refilled with the same points, and the DynamicValues are rebuilt
                // over the refilled list.
                data.Clear();
                data.AddRange(values);
                buffer.Clear();
                buffer.AddRange(values);
                ResetDynamicValues();
            }
        }
    }
}
