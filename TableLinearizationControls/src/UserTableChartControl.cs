/*
 * Wraps a chart and plots the curve as a line on its first series. Points are added one at a time
 * with Insert, or all at once with the Points setter, which clears the series, refills it and
 * rescales the axes. Points with an infinite or NaN coordinate are never plotted, so the chart can
 * hold fewer points than its source.
 */
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using CommonsLib;
using System.Collections.Generic;

namespace TableLinearizationControls
{
    public partial class UserTableChartControl : UserControl
    {
        /// <summary>
        /// List.Contains uses float.Equals, which treats NaN as equal to itself, so NaN is found
        /// here even though NaN == NaN is false.
        /// </summary>
        List<float> deniedValues = new List<float>();

        public UserTableChartControl()
        {
            InitializeComponent();
            deniedValues.Add(float.NegativeInfinity);
            deniedValues.Add(float.PositiveInfinity);
            deniedValues.Add(float.NaN);
        }

        public void Insert(CommonsLib.Point point)
        {
          // Unlike AddPoint, this does not check that a series exists.
          if(!deniedValues.Contains(point.X) && !deniedValues.Contains(point.Y))
          {
            chart.Series[0].Points.AddXY(point.X, point.Y);
          }
        }

        public void Clear()
        {
            if (chart.Series.Count > 0)
            {
                chart.Series[0].Points.Clear();
            }
        }

        public void RefreshChart()
        {
            // Recomputes the automatic axis ranges so that the axes fit the current points.
            chart.ResetAutoValues();
        }

        public void RemoveAt(int index)
        {
            if (chart.Series.Count > 0)
            {
                // The index counts plotted points only. For example, from source [A, NaN, B],
                // index 1 removes B.
                chart.Series[0].Points.RemoveAt(index);
            }
        }

        /// <summary>
        /// These titles are write-only and apply to the first chart area.
        /// </summary>
        public string AxisXTitle { set { chart.ChartAreas[0].AxisX.Title = value; } }
        public string AxisYTitle { set { chart.ChartAreas[0].AxisY.Title = value; } }

        public CommonsLib.Point[] Points
        {
            set
            {
                // A null array throws after Clear has run, so the chart stays empty and is not
                // refreshed.
                try
                {
                    this.Clear();
                    for (int i = 0; i < value.Length; i++)
                    {
                        if (!deniedValues.Contains(value[i].X) && !deniedValues.Contains(value[i].Y))
                        {
                            this.AddPoint(value[i]);
                        }
                    }
                    this.RefreshChart();
                }
                catch (System.NullReferenceException) { }
            }
        }

        private void AddPoint(CommonsLib.Point point)
        {
            if (chart.Series.Count > 0)
            {
                chart.Series[0].Points.AddXY(point.X, point.Y);
            }
        }

        public int Count
        {
            get
            {
                // The count is 0 when the chart has no series.
                if (chart.Series.Count > 0)
                {
                    return chart.Series[0].Points.Count;
                }
                else
                {
                    return 0;
                }
            }
        }
    }
}
