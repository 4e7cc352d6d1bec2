/*
 * A user control that wraps a Windows Forms chart. Callers add areas, series and titles, then
 * reach areas and series by the name of a TypeOfChart value. Visible areas are stacked top to
 * bottom whenever an area is added or RefreshChart runs. On mouse movement the control hit-tests
 * the inner chart, moves the area's cursors onto a hovered data point and marks that point with a
 * circle and label. Three fields carry the hovered point, the previously hovered point and the
 * last area from one mouse event to the next.
 */
#region Using directives

using System;
using System.ComponentModel;

using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Linq;

#endregion

namespace ChartControl
{
    /// <summary>
    /// Typ wykresu.
    /// </summary>
    public enum TypeOfChart
    {
        /// <summary>
        /// Normalna wartość.
        /// </summary>
        [Description("Current")]
        Current = 0,

        /// <summary>
        /// Procentowa postać.
        /// </summary>
        [Description("Percent of range")]
        PercentOfRange = 1,

        /// <summary>
        /// Pv
        /// </summary>
        [Description("Pv")]
        PV = 2,

        /// <summary>
        /// Sv
        /// </summary>
        [Description("Sv")]
        SV = 3,

        /// <summary>
        /// Tv
        /// </summary>
        [Description("Tv")]
        TV = 4,

        /// <summary>
        /// Fv
        /// </summary>
        [Description("Fv")]
        FV = 5
    }

    /// <summary>
    /// Informuje o zmianie wykresu.
    /// </summary>
    /// <param name="sender">Object.</param>
    /// <param name="e">Nie używane.</param>
    /// <param name="typeOfChart">Typ wykresu.</param>
    public delegate void ChangeChartEventHandler(object sender, EventArgs e, TypeOfChart typeOfChart);

    /// <summary>
    /// Chart.
    /// </summary>
    public partial class Chart : UserControl
    {
        #region Field(s)
        /// <summary>
        /// Zaznaczony punkt danych.
        /// </summary>
        private DataPoint selectedDataPoint;

        /// <summary>
        /// Poprzedni zaznaczony punkt danych.
        /// </summary>
        private DataPoint previousSelectedDataPoint;

        /// <summary>
        /// Poprzedni obszar wykresu.
        /// </summary>
        private ChartArea previousChartArea;
        #endregion

        #region Constructor(s)
        public Chart()
        {
            // This creates chartControl, so it has to run before the handlers below subscribe to
            // its events.
            this.InitializeComponent();

            this.chartControl.MouseMove += new MouseEventHandler(this.ChartControlMouseMove);
            this.chartControl.MouseDown += new MouseEventHandler(this.ChartControlMouseDown);
            // Keeps the inner chart the same size as the control, because ChartResize copies the
            // size on every resize.
            this.Resize += new EventHandler(this.ChartResize);
        }
        #endregion

        #region Event(s)
        /// <summary>
        /// Informuje o zwolnieniu kontrolki.
        /// </summary>
        public event EventHandler ChartDisposed
        {
            add
            {
                // Subscribers are forwarded to the control's own Disposed event, so they run when
                // this control is disposed.
                Disposed += value;
            }

            remove
            {
                this.Disposed -= value;
            }
        }
        #endregion

        #region Method(s)
        /// <summary>
        /// Dodaje główny obszar wykresu.
        /// </summary>
        /// <param name="chartArea">Obszar wykresu.</param>
        public void AddChartArea(ChartArea chartArea)
        {
            System.Windows.Forms.DataVisualization.Charting.Cursor cy = null;
            System.Windows.Forms.DataVisualization.Charting.Cursor cx = null;

            // A cursor line width of 0 hides the line. SetCursorLine later switches it between 0
            // and 1 as the mouse enters or leaves an area.
            cy = chartArea.CursorY;
            cy.IsUserEnabled = true;
            cy.IsUserSelectionEnabled = true;
            // The Y cursor moves in steps of 0.1.
            cy.Interval = 0.1;
            cy.LineWidth = 0;
            cy.LineColor = Color.DarkOrange;
            cy.LineDashStyle = ChartDashStyle.Dash;
            cy.SelectionColor = Color.Yellow;

            cx = chartArea.CursorX;
            cx.IsUserEnabled = true;
            cx.IsUserSelectionEnabled = true;
            cx.LineWidth = 0;
            cx.LineColor = Color.DarkOrange;
            cx.LineDashStyle = ChartDashStyle.Dash;
            cx.SelectionColor = Color.Yellow;
            // X cursor steps are counted in seconds, which fits CreateMarker reading XValue as an
            // OLE Automation date.
            cx.IntervalType = DateTimeIntervalType.Seconds;

            // The area must be added first, because the layout below only places areas that are
            // already in the collection and visible.
            this.chartControl.ChartAreas.Add(chartArea);

            this.CalculateChartAreasPositions();
        }

        /// <summary>
        /// Leaving the areas hides the cursor lines and clears the marker. Moving inside the
        /// remembered area redraws the marker and shows the lines. Entering a different area hides
        /// the old lines, switches area and drops the selection. The first area hit is only
        /// remembered. Data point handling then runs whatever branch was taken.
        /// </summary>
        private void ChartControlMouseMove(object sender, MouseEventArgs e)
        {
            HitTestResult hitTestResult = this.chartControl.HitTest(e.X, e.Y);

            // A false result here also covers the axes, the legend and empty space, and then
            // hitTestResult.ChartArea may be null.
            if (!this.IsChartArea(hitTestResult))
            {
                this.SetCursorLine(hitTestResult.ChartArea, 0);
                this.SetCursorLine(this.previousChartArea, 0);

                this.ClearMarker(this.selectedDataPoint);
            }
            else if (this.previousChartArea != null)
            {
                // Matched element types can still have no area, and such hits leave the state
                // unchanged.
                if (hitTestResult.ChartArea != null)
                {
                    if (this.previousChartArea == hitTestResult.ChartArea)
                    {
                        this.CreateMarker(this.selectedDataPoint);

                        this.SetCursorLine(hitTestResult.ChartArea, 1);
                    }
                    else
                    {
                        this.SetCursorLine(this.previousChartArea, 0);
                        this.previousChartArea = hitTestResult.ChartArea;

                        // Dropping the selection keeps the next move in the new area from
                        // re-marking a point of the old area.
                        this.selectedDataPoint = null;
                    }
                }
            }
            else
            {
                // Only the area is recorded here. Its cursor lines appear on a later move in the
                // same area.
                this.previousChartArea = hitTestResult.ChartArea;
            }

            if (hitTestResult.ChartElementType == ChartElementType.DataPoint)
            {
                this.Cursor = Cursors.Hand;

                this.selectedDataPoint = (DataPoint)hitTestResult.Object;

                // When the mouse moves to a different point, the old point's marker and label are
                // removed, so only one point is labelled at a time.
                if (this.previousSelectedDataPoint != this.selectedDataPoint)
                {
                    this.ClearMarker(this.previousSelectedDataPoint);
                    this.previousSelectedDataPoint = this.selectedDataPoint;
                }

                // The cursors jump to the point's X value and its first Y value.
                hitTestResult.ChartArea.CursorX.Position = this.selectedDataPoint.XValue;
                hitTestResult.ChartArea.CursorY.Position = this.selectedDataPoint.YValues[0];

                this.CreateMarker(this.selectedDataPoint);
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns true for exactly five element types: title, plotting area, gridlines, data point
        /// and data point label.
        /// </summary>
        private bool IsChartArea(HitTestResult hitTestResult)
        {
            switch (hitTestResult.ChartElementType)
            {
                case ChartElementType.Title:
                case ChartElementType.PlottingArea:
                case ChartElementType.Gridlines:
                case ChartElementType.DataPoint:
                case ChartElementType.DataPointLabel:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Tworzy marker.
        /// </summary>
        private void CreateMarker(DataPoint dp)
        {
            if (dp != null)
            {
                dp.MarkerStyle = MarkerStyle.Circle;
                dp.MarkerBorderWidth = 1;
                dp.MarkerBorderColor = Color.DarkBlue;
                dp.MarkerColor = Color.LightBlue;
                // The first Y value is shown with two decimals, so 12.5 gives "12.50". XValue is
                // read as an OLE date and shown as a long time string, so 0.5 shows noon in the
                // current culture's format.
                dp.Label = "x: " + dp.YValues[0].ToString("0.00") + "\ny: " + DateTime.FromOADate(dp.XValue).ToLongTimeString();
            }
        }

        /// <summary>
        /// Usuwa marker.
        /// </summary>
        private void ClearMarker(DataPoint dp)
        {
            if (dp != null)
            {
                // Only the style and label are reset. The marker colours stay set, but they are
                // not drawn while the style is None.
                dp.MarkerStyle = MarkerStyle.None;
                dp.Label = "";
            }
        }

        /// <summary>
        /// Callers pass 0 to hide both cursor lines and 1 to show them. A null area or cursor is
        /// skipped.
        /// </summary>
        private void SetCursorLine(ChartArea cha, int value)
        {
            if (cha != null)
            {
                if (cha.CursorX != null)
                {
                    cha.CursorX.LineWidth = value;
                }
                if (cha.CursorY != null)
                {
                    cha.CursorY.LineWidth = value;
                }
            }
        }

        public void AddSeries(Series series)
        {
            this.chartControl.Series.Add(series);
        }

        public void RefreshChart()
        {
            this.CalculateChartAreasPositions();
        }

        public void AddTitle(Title title)
        {
            this.chartControl.Titles.Add(title);
        }

        public void ClearPointsByTypeOfChart(TypeOfChart typeOfChart)
        {
            // The series name is the enum member name, so TypeOfChart.PV looks for "PV". The
            // Description text is not used. A missing series makes this a no-op.
            if (this.chartControl.Series.FindByName(typeOfChart.ToString()) != null)
            {
                this.chartControl.Series[typeOfChart.ToString()].Points.Clear();
            }
        }

        public void SetYMinByTypeOfChart(TypeOfChart typeOfChart, double min)
        {
            // Areas are found by enum name too, and nothing happens if no area has that name.
            if (this.chartControl.ChartAreas.FindByName(typeOfChart.ToString()) != null)
                this.chartControl.ChartAreas[typeOfChart.ToString()].AxisY.Minimum = min;
        }

        public void SetYMaxByTypeOfChart(TypeOfChart typeOfChart, double max)
        {
            if (this.chartControl.ChartAreas.FindByName(typeOfChart.ToString()) != null)
                this.chartControl.ChartAreas[typeOfChart.ToString()].AxisY.Maximum = max;
        }

        public void DataBindXYByTypeOfChart(TypeOfChart typeOfChart, double[] xval, double[] yval)
        {
            if (this.chartControl.Series.FindByName(typeOfChart.ToString()) != null)
            {
                // DataBindXY pairs xval[i] with yval[i] to form the series points.
                this.chartControl.Series[typeOfChart.ToString()].Points.DataBindXY(xval, yval);
            }
        }

        /// <summary>
        /// Positions are percentages of the chart. Each visible area gets X 3, width 75 and an
        /// equal height, with a gap of 1 between areas. For example, with three areas the height is
        /// 31 and the Y values are 3, 35 and 67, so the last area ends at 98.
        /// </summary>
        private void CalculateChartAreasPositions()
        {
            int chartAreasNumber = this.chartControl.ChartAreas.Where(ch => ch.Visible).Count();

            float currentY = 3;

            foreach (var chartArea in this.chartControl.ChartAreas.Where(ch => ch.Visible))
            {
                chartArea.Position.X = 3;
                chartArea.Position.Y = currentY;
                chartArea.Position.Height = this.CalculateHeightPosition(chartAreasNumber);
                chartArea.Position.Width = 75;

                // The next area starts one percent below the bottom of this one.
                currentY += CalculateHeightPosition(chartAreasNumber) + 1;
            }
        }

        private float CalculateHeightPosition(int numberOfChartAreas)
        {
            if (numberOfChartAreas > 0)
            {
                // The division is done on integers before the result becomes a float, so five
                // areas give 91 / 5 = 18, not 18.2.
                return (96 - numberOfChartAreas) / numberOfChartAreas;
            }

            return 2;
        }

        private void ResetZoomInChart(ChartArea cha)
        {
            // Both axes are reset, so a zoom on either axis in this area is undone.
            cha.AxisX.ScaleView.ZoomReset();
            cha.AxisY.ScaleView.ZoomReset();
        }

        /// <summary>
        /// Only a right click on an area resets that area's zoom. Other buttons are left to the
        /// chart.
        /// </summary>
        private void ChartControlMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                HitTestResult hitTestResult = this.chartControl.HitTest(e.X, e.Y);

                // The matched element types can still carry a null ChartArea (a chart title, for
                // one), so only hits with an area reset the zoom.
                if (this.IsChartArea(hitTestResult) && hitTestResult.ChartArea != null)
                {
                    this.ResetZoomInChart(hitTestResult.ChartArea);
                }
            }
        }

        /// <summary>
        /// Dopasowanie wykresu do aktualnego rozmiaru elementu.
        /// </summary>
        /// <param name="sender">Object.</param>
        /// <param name="e">Nie używane.</param>
        private void ChartResize(object sender, EventArgs e)
        {
            // Copying the width and height keeps the inner chart filling the whole control.
            this.chartControl.Width = this.Width;
            this.chartControl.Height = this.Height;
        }
        #endregion
    }
}
