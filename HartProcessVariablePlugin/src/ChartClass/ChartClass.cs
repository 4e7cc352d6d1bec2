/*
 * Builds and drives one time-series plot inside a shared chart control, keyed by its TypeOfChart.
 * The constructor adds a chart area and a line series named after that type, and every later call
 * targets them by that name. AddValue replaces all plotted points at once and sets the Y range
 * with a margin around the data, widening very narrow ranges so the axis stays readable. Public
 * methods that touch the control marshal onto its UI thread with Invoke. DisableChart and
 * EnableChart only hide and show the area.
 */
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using HartProcessVariablePlugin.Resources;
using ConvertersLib;
using ChartControl;
using Chart = ChartControl.Chart;

namespace HartProcessVariablePlugin.ChartClass
{
    public class ChartClass
    {
        private Chart chartControl;
        private TypeOfChart typeOfChart;
        private ChartArea chartArea;
        private Series series;
        private Title title;

        public ChartClass(Chart chc, TypeOfChart typeOfChart)        
        {
            this.chartControl = chc;
            this.typeOfChart = typeOfChart;
            // The area is added before the series, so the area name the series points at already
            // exists in the control.
            AddChartArea();
            AddSeries();
        }

        public TypeOfChart TypeOfChart
        {
            get { return typeOfChart; }
        }

        public void SetTitle(string name)
        {
            title = new Title(name);
            // Docking by the area name keeps this title with its own area when several areas share
            // the control.
            title.DockedToChartArea = typeOfChart.ToString();
            title.Font = new Font("Arial", 8, FontStyle.Regular);
            chartControl.AddTitle(title);
        }

        private void AddSeries()
        {
            series = new Series(typeOfChart.ToString());
            series.BorderWidth = 1;
            series.Color = Color.BlueViolet;
            series.ChartType = SeriesChartType.Line;
            // X values arrive as OLE Automation dates from the chart type strategies and are shown
            // as times.
            series.XValueType = ChartValueType.Time;
            series.ChartArea = typeOfChart.ToString();
            chartControl.AddSeries(series);
        }

        private void AddChartArea()
        {
            chartArea = new ChartArea(typeOfChart.ToString());
            //Background for chart
            chartArea.BorderColor = Color.Gray;
            chartArea.BorderDashStyle = ChartDashStyle.Solid;
            chartArea.BackColor = Color.OldLace;

            //Position of chart in chartarea
            chartArea.Position.Auto = false;
            chartArea.Position.X = 25f;
            chartArea.Position.Y = 5f;
            chartArea.Position.Height = 60f;
            chartArea.Position.Width = 80f;

            chartArea.InnerPlotPosition.Auto = false;
            chartArea.InnerPlotPosition.X = 25f;
            chartArea.InnerPlotPosition.Y = 5f;
            chartArea.InnerPlotPosition.Height = 60f;
            chartArea.InnerPlotPosition.Width = 80f;

            //X-axis
            chartArea.AxisX.LineWidth = 1;
            chartArea.AxisX.MajorGrid.LineWidth = 1;
            chartArea.AxisX.MajorGrid.LineColor = Color.LightGray;
            chartArea.AxisX.LineColor = Color.Gray;
            chartArea.AxisX.LabelAutoFitStyle = LabelAutoFitStyles.DecreaseFont;
            chartArea.AxisX.LabelStyle.Format = "{HH}:{mm}:{ss}";
            chartArea.AxisX.LabelStyle.Interval = 0;
            chartArea.AxisX.IsLabelAutoFit = false;
            chartArea.AxisX.Title = Resource.Time + " " + Resource.HHmmss;
            chartArea.AxisX.TitleFont = new Font("Arial", 8, FontStyle.Regular);
            
            //Y-axis
            chartArea.AxisY.MajorGrid.LineColor = Color.LightGray;
            chartArea.AxisY.LineColor = Color.Gray;
            chartArea.AxisY.IsLabelAutoFit = false;
            chartArea.AxisY.LabelStyle.Format = "0.00";
            chartArea.AxisY.TitleFont = new Font("Arial", 8, FontStyle.Regular);
            chartArea.AxisY.LabelStyle.IsEndLabelVisible = true;
            // Axes[0] is the X axis and Axes[1] the Y axis.
            chartArea.Axes[0].IntervalAutoMode = IntervalAutoMode.VariableCount;
            chartArea.Axes[1].IntervalAutoMode = IntervalAutoMode.VariableCount;
            chartControl.AddChartArea(chartArea);
        }

        private delegate void SetChartValueHandler(double[] xval, double[] yval);

        /// <summary>
        /// Callable from any thread: off the UI thread it blocks in Invoke until SetChartValue has
        /// run there.
        /// </summary>
        public void AddValue(double[] xval, double[] yval)
        {
            if (chartControl.InvokeRequired)
            {
                chartControl.Invoke(new SetChartValueHandler(SetChartValue), new object[] { xval, yval });
                return;
            }
            SetChartValue(xval, yval);
        }

        /// <summary>
        /// Clears the old points first, so each call shows exactly the given arrays. If either
        /// array is empty, the chart is left cleared and the Y range is untouched.
        /// </summary>
        private void SetChartValue(double[] xval, double[] yval)        
        {            
            chartControl.SuspendLayout();
            chartControl.ClearPointsByTypeOfChart(typeOfChart);
            if (yval.Length > 0 && xval.Length > 0)
            {                
                double max = yval.Max();
                double min = yval.Min();
                // Example: data from 4 to 10 gives a Y range of 3.6 to 11.
                CalculateMinMax(ref max, ref min);
                chartControl.SetYMinByTypeOfChart(typeOfChart, min);
                chartControl.SetYMaxByTypeOfChart(typeOfChart, max);
                chartControl.DataBindXYByTypeOfChart(typeOfChart, xval, yval);
            }
            chartControl.ResumeLayout();
        }
        
        private void CalculateMinMax(ref double max, ref double min)
        {
            // Each branch pushes both limits away from zero by 10%: max -2 and min -8 become -1.8
            // and -8.8, and max 5 and min -3 become 5.5 and -3.3. All zeros become -1 to 1. Since
            // min never exceeds max, every input lands in one branch.
            if (max > 0 && min >= 0)
            {
                max = max * 1.1;
                min = min * 0.9;
                SetMinRangeMinMax(ref min, ref max);
            }
            else if (max <= 0 && min < 0)
            {
                max = max * 0.9;
                min = min * 1.1;
                SetMinRangeMinMax(ref min, ref max);
            }
            else if (max > 0 && min < 0)
            {
                max = max * 1.1;
                min = min * 1.1;
                SetMinRangeMinMax(ref min, ref max);
            }
            else if (max == 0 && min == 0)
            {
                max = 1;
                min = -1;
                SetMinRangeMinMax(ref min, ref max);
            }
        }

        /// <summary>
        /// Sets the Y grid interval from the span of the already padded range. Under 0.02 the range
        /// is widened by 0.01 on each side and split in two. Under 0.06 it is split in four.
        /// Otherwise 0 leaves the interval to the control. Example: values all at 0.01 pad to
        /// 0.009..0.011, then widen to -0.001..0.021 with an interval of 0.011.
        /// </summary>
        private void SetMinRangeMinMax(ref double min, ref double max)
        {
            if (chartArea != null)
            {
                if (max - min < 0.02)
                {
                    max = max + 0.01;
                    min = min - 0.01;
                    chartArea.AxisY.Interval = (max - min) / 2;
                }
                else if (max - min < 0.06)
                {
                    chartArea.AxisY.Interval = (max - min) / 4;
                }
                else
                {
                    chartArea.AxisY.Interval = 0;
                }
            }
        }

        private delegate void SetChartUnitsCodeHandler(ChartArea chartArea, string unitsCode);

        /// <summary>
        /// Off the UI thread, it re-enters through the private overload by way of Invoke.
        /// </summary>
        public void SetUnitsCode(string unitsCode)
        {
            if(chartArea != null)
            { 
                if (chartControl.InvokeRequired)
                {
                    chartControl.Invoke(new SetChartUnitsCodeHandler(SetUnitsCode), new object[] { chartArea, unitsCode });
                    return;
                }
                SetUnitsCode(chartArea, unitsCode);
            }
        }

        private void SetUnitsCode(ChartArea chartArea, string unitsCode)
        {
            chartArea.AxisY.Title = unitsCode;
        }

        /// <summary>
        /// Hides the area but keeps its series and points, so EnableChart shows the same data
        /// again.
        /// </summary>
        public void DisableChart()
        {
            chartArea.Visible = false;
            chartControl.RefreshChart();
        }

        public void EnableChart()
        {
            chartArea.Visible = true;
            chartControl.RefreshChart();
        }

        /// <summary>
        /// Undoes any user zoom on both axes, marshalled to the UI thread like AddValue.
        /// </summary>
        public void ResetZoom()
        {
            if(chartArea != null)
            {
                if (chartControl.InvokeRequired)
                {
                    chartControl.Invoke(new MethodInvoker(ResetZoomInChartArea));
                    return;
                }
                ResetZoomInChartArea();
            }
        }

        private void ResetZoomInChartArea()
        {
            chartArea.AxisX.ScaleView.ZoomReset();
            chartArea.AxisY.ScaleView.ZoomReset();
        }
    }
}
