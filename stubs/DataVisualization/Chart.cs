// Stand-in for System.Windows.Forms.DataVisualization.Charting.Chart (the framework's chart
// control): keeps its areas, series and titles, draws each visible area with grid, axis labels,
// cursors and line series, finds the element under a point (HitTest), and zooms an axis to the
// range a user drags over when its cursor allows selection.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        private const int MarkerSize = 5;
        private ChartArea selectionArea;
        private Point selectionStart, selectionEnd;

        public Chart()
        {
            ChartAreas = new ChartAreaCollection(this);
            Series = new SeriesCollection(this);
            Titles = new TitleCollection(this);
            // Legends are stored but never painted or hit-tested in this stub. The library's Chart
            // draws its legends and reports them from HitTest.
            Legends = new LegendCollection(this);
            BackColor = Color.White;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public ChartAreaCollection ChartAreas { get; }
        public SeriesCollection Series { get; }
        public TitleCollection Titles { get; }
        public LegendCollection Legends { get; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BackSecondaryColor { get; set; } = Color.Empty;
        public Color BorderlineColor { get; set; } = Color.Black;
        public ChartDashStyle BorderlineDashStyle { get; set; }
        public int BorderlineWidth { get; set; } = 1;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        /// <summary>
        /// The axis ranges are taken from the points at every drawing; this draws again.
        /// </summary>
        public void ResetAutoValues()
        {
            Invalidate();
        }

        /// <summary>
        /// Only titles, chart areas, plotting areas and data points near a marker are found here.
        /// The library's HitTest also reports axes, axis labels, gridlines and legends.
        /// </summary>
        public HitTestResult HitTest(int x, int y)
        {
            HitTestResult result = new HitTestResult();
            foreach (Title title in Titles)
            {
                if (TitleBounds(title).Contains(x, y))
                {
                    result.ChartElementType = ChartElementType.Title;
                    result.ChartArea = ChartAreas.FirstOrDefault(a => a.Name == title.DockedToChartArea);
                    result.Object = title;
                    return result;
                }
            }
            foreach (ChartArea area in ChartAreas.Where(a => a.Visible))
            {
                RectangleF plot = PlotBounds(area);
                if (!AreaBounds(area).Contains(x, y))
                    continue;
                result.ChartArea = area;
                if (!plot.Contains(x, y))
                    return result;
                result.ChartElementType = ChartElementType.PlottingArea;
                Range range = new Range(this, area, plot);
                foreach (Series series in SeriesIn(area))
                {
                    foreach (DataPoint point in series.Points)
                    {
                        PointF p = range.ToPixel(point);
                        if (Math.Abs(p.X - x) <= MarkerSize && Math.Abs(p.Y - y) <= MarkerSize)
                        {
                            result.ChartElementType = ChartElementType.DataPoint;
                            result.Object = point;
                            return result;
                        }
                    }
                }
                return result;
            }
            return result;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            HitTestResult hit = HitTest(e.X, e.Y);
            if (e.Button == MouseButtons.Left && hit.ChartElementType >= ChartElementType.PlottingArea)
            {
                Range range = new Range(this, hit.ChartArea, PlotBounds(hit.ChartArea));
                if (hit.ChartArea.CursorX.IsUserEnabled)
                    hit.ChartArea.CursorX.Position = hit.ChartArea.CursorX.Snap(range.XValue(e.X));
                if (hit.ChartArea.CursorY.IsUserEnabled)
                    hit.ChartArea.CursorY.Position = hit.ChartArea.CursorY.Snap(range.YValue(e.Y));
                if (hit.ChartArea.CursorX.IsUserSelectionEnabled || hit.ChartArea.CursorY.IsUserSelectionEnabled)
                {
                    selectionArea = hit.ChartArea;
                    selectionStart = selectionEnd = e.Location;
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (selectionArea != null)
            {
                selectionEnd = e.Location;
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            ChartArea area = selectionArea;
            selectionArea = null;
            if (area != null)
            {
                Range range = new Range(this, area, PlotBounds(area));
                if (area.CursorX.IsUserSelectionEnabled && Math.Abs(selectionEnd.X - selectionStart.X) > 3)
                    area.AxisX.ScaleView.Zoom(area.CursorX.Snap(range.XValue(selectionStart.X)), area.CursorX.Snap(range.XValue(selectionEnd.X)));
                if (area.CursorY.IsUserSelectionEnabled && Math.Abs(selectionEnd.Y - selectionStart.Y) > 3)
                    area.AxisY.ScaleView.Zoom(area.CursorY.Snap(range.YValue(selectionStart.Y)), area.CursorY.Snap(range.YValue(selectionEnd.Y)));
                Invalidate();
            }
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle all = ClientRectangle;
            if (all.Width <= 0 || all.Height <= 0)
                return;
            // Only TopBottom gives a gradient here; any other style falls through to a plain fill.
            // The library also draws its horizontal, centered and diagonal gradient styles.
            if (BackGradientStyle == GradientStyle.TopBottom)
            {
                Color second = BackSecondaryColor.IsEmpty ? Color.White : BackSecondaryColor;
                using (Brush brush = new LinearGradientBrush(all, BackColor, second, LinearGradientMode.Vertical))
                    g.FillRectangle(brush, all);
            }
            else
            {
                g.Clear(BackColor);
            }
            foreach (ChartArea area in ChartAreas.Where(a => a.Visible))
                PaintArea(g, area);
            foreach (Title title in Titles)
            {
                using (Brush brush = new SolidBrush(ForeColor))
                using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center })
                    g.DrawString(title.Text, title.Font, brush, TitleBounds(title), format);
            }
            if (BorderlineDashStyle != ChartDashStyle.NotSet && BorderlineWidth > 0)
            {
                using (Pen pen = NewPen(BorderlineColor, BorderlineWidth, BorderlineDashStyle))
                    g.DrawRectangle(pen, BorderlineWidth / 2, BorderlineWidth / 2, all.Width - BorderlineWidth, all.Height - BorderlineWidth);
            }
            base.OnPaint(e);
        }

        private void PaintArea(Graphics g, ChartArea area)
        {
            RectangleF plot = PlotBounds(area);
            if (plot.Width < 2 || plot.Height < 2)
                return;
            Range range = new Range(this, area, plot);
            if (!area.BackColor.IsEmpty)
            {
                using (Brush brush = new SolidBrush(area.BackColor))
                    g.FillRectangle(brush, plot);
            }

            using (Brush text = new SolidBrush(ForeColor))
            using (Pen gridX = NewPen(area.AxisX.MajorGrid.LineColor, area.AxisX.MajorGrid.LineWidth, ChartDashStyle.Solid))
            using (Pen gridY = NewPen(area.AxisY.MajorGrid.LineColor, area.AxisY.MajorGrid.LineWidth, ChartDashStyle.Solid))
            {
                foreach (double v in Ticks(range.XMin, range.XMax, area.AxisX.Interval, range.XIsTime))
                {
                    float x = range.ToPixelX(v);
                    g.DrawLine(gridX, x, plot.Top, x, plot.Bottom);
                    string label = Label(v, area.AxisX.LabelStyle.Format, range.XIsTime);
                    SizeF size = g.MeasureString(label, Font);
                    g.DrawString(label, Font, text, x - size.Width / 2, plot.Bottom + 2);
                }
                foreach (double v in Ticks(range.YMin, range.YMax, area.AxisY.Interval, false))
                {
                    float y = range.ToPixelY(v);
                    g.DrawLine(gridY, plot.Left, y, plot.Right, y);
                    string label = Label(v, area.AxisY.LabelStyle.Format, false);
                    SizeF size = g.MeasureString(label, Font);
                    g.DrawString(label, Font, text, plot.Left - size.Width - 2, y - size.Height / 2);
                }
                if (area.AxisX.Title.Length > 0)
                {
                    SizeF size = g.MeasureString(area.AxisX.Title, area.AxisX.TitleFont);
                    g.DrawString(area.AxisX.Title, area.AxisX.TitleFont, text, plot.Left + (plot.Width - size.Width) / 2, plot.Bottom + Font.Height + 4);
                }
                if (area.AxisY.Title.Length > 0)
                {
                    GraphicsState state = g.Save();
                    SizeF size = g.MeasureString(area.AxisY.Title, area.AxisY.TitleFont);
                    g.TranslateTransform(AreaBounds(area).Left + 2, plot.Top + (plot.Height + size.Width) / 2);
                    g.RotateTransform(-90);
                    g.DrawString(area.AxisY.Title, area.AxisY.TitleFont, text, 0, 0);
                    g.Restore(state);
                }
            }
            using (Pen axisX = NewPen(area.AxisX.LineColor, area.AxisX.LineWidth, ChartDashStyle.Solid))
                g.DrawLine(axisX, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            using (Pen axisY = NewPen(area.AxisY.LineColor, area.AxisY.LineWidth, ChartDashStyle.Solid))
                g.DrawLine(axisY, plot.Left, plot.Top, plot.Left, plot.Bottom);
            if (area.BorderDashStyle != ChartDashStyle.NotSet)
            {
                using (Pen border = NewPen(area.BorderColor, 1, area.BorderDashStyle))
                    g.DrawRectangle(border, plot.X, plot.Y, plot.Width, plot.Height);
            }

            GraphicsState clip = g.Save();
            g.SetClip(plot);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (Series series in SeriesIn(area))
                PaintSeries(g, series, range);
            PaintCursor(g, area.CursorX, range.ToPixelX(area.CursorX.Position), plot, true);
            PaintCursor(g, area.CursorY, range.ToPixelY(area.CursorY.Position), plot, false);
            if (selectionArea == area)
            {
                RectangleF selection = plot;
                if (area.CursorX.IsUserSelectionEnabled)
                    selection = RectangleF.FromLTRB(Math.Min(selectionStart.X, selectionEnd.X), selection.Top, Math.Max(selectionStart.X, selectionEnd.X), selection.Bottom);
                if (area.CursorY.IsUserSelectionEnabled)
                    selection = RectangleF.FromLTRB(selection.Left, Math.Min(selectionStart.Y, selectionEnd.Y), selection.Right, Math.Max(selectionStart.Y, selectionEnd.Y));
                using (Brush brush = new SolidBrush(Color.FromArgb(96, area.CursorX.SelectionColor)))
                    g.FillRectangle(brush, selection);
            }
            g.Restore(clip);
        }

        private void PaintSeries(Graphics g, Series series, Range range)
        {
            // Every series is drawn as one polyline through its finite points. The library draws
            // each series by its chart type, for example as columns or points.
            PointF[] points = series.Points.Select(range.ToPixel).ToArray();
            Color color = series.Color.IsEmpty ? Color.FromArgb(65, 140, 240) : series.Color;
            PointF[] line = points.Where(Finite).ToArray();
            if (line.Length > 1)
            {
                using (Pen pen = NewPen(color, series.BorderWidth, ChartDashStyle.Solid))
                    g.DrawLines(pen, line);
            }
            for (int i = 0; i < points.Length; i++)
            {
                DataPoint point = series.Points[i];
                if (!Finite(points[i]))
                    continue;
                // Circle is the only marker style drawn here, and every other style draws no
                // marker. The library also draws square, diamond, triangle, cross and star
                // markers.
                if (point.MarkerStyle == MarkerStyle.Circle || series.MarkerStyle == MarkerStyle.Circle)
                {
                    RectangleF marker = new RectangleF(points[i].X - MarkerSize, points[i].Y - MarkerSize, 2 * MarkerSize, 2 * MarkerSize);
                    using (Brush brush = new SolidBrush(point.MarkerColor.IsEmpty ? color : point.MarkerColor))
                        g.FillEllipse(brush, marker);
                    using (Pen pen = NewPen(point.MarkerBorderColor.IsEmpty ? color : point.MarkerBorderColor, point.MarkerBorderWidth, ChartDashStyle.Solid))
                        g.DrawEllipse(pen, marker);
                }
                if (point.Label.Length > 0)
                {
                    using (Brush brush = new SolidBrush(ForeColor))
                        g.DrawString(point.Label, Font, brush, points[i].X + MarkerSize + 2, points[i].Y - Font.Height);
                }
            }
        }

        private static bool Finite(PointF p)
        {
            return !float.IsNaN(p.X) && !float.IsInfinity(p.X) && !float.IsNaN(p.Y) && !float.IsInfinity(p.Y);
        }

        private static void PaintCursor(Graphics g, Cursor cursor, float at, RectangleF plot, bool vertical)
        {
            if (cursor.LineWidth <= 0 || float.IsNaN(at))
                return;
            using (Pen pen = NewPen(cursor.LineColor, cursor.LineWidth, cursor.LineDashStyle))
            {
                if (vertical)
                    g.DrawLine(pen, at, plot.Top, at, plot.Bottom);
                else
                    g.DrawLine(pen, plot.Left, at, plot.Right, at);
            }
        }

        private static Pen NewPen(Color color, int width, ChartDashStyle style)
        {
            // Only ChartDashStyle.Dash is mapped to a dashed pen, and every other style, including
            // Dot, DashDot and DashDotDot, is drawn solid. The library draws each of those
            // patterns.
            return new Pen(color, Math.Max(width, 1)) { DashStyle = style == ChartDashStyle.Dash ? DashStyle.Dash : DashStyle.Solid };
        }

        private System.Collections.Generic.IEnumerable<Series> SeriesIn(ChartArea area)
        {
            string first = ChartAreas.Count > 0 ? ChartAreas[0].Name : null;
            return Series.Where(s => s.ChartArea == area.Name || (s.ChartArea.Length == 0 && area.Name == first));
        }

        /// <summary>
        /// Titles not docked to an area are stacked at the top of the chart; a docked title sits at
        /// the top of its area.
        /// </summary>
        private RectangleF TitleBounds(Title title)
        {
            int height = title.Font.Height + 4;
            ChartArea area = ChartAreas.FirstOrDefault(a => a.Name == title.DockedToChartArea && title.DockedToChartArea.Length > 0);
            if (area != null)
            {
                RectangleF r = AreaBounds(area);
                return new RectangleF(r.X, r.Y, r.Width, height);
            }
            int top = 0;
            foreach (Title t in Titles)
            {
                if (t == title)
                    break;
                if (t.DockedToChartArea.Length == 0)
                    top += t.Font.Height + 4;
            }
            return new RectangleF(0, top, ClientSize.Width, height);
        }

        private float TopTitlesHeight()
        {
            return Titles.Where(t => t.DockedToChartArea.Length == 0).Sum(t => t.Font.Height + 4);
        }

        /// <summary>
        /// An area with Position set takes its percentages of the chart; the others share the
        /// space under the titles, one above the other.
        /// </summary>
        private RectangleF AreaBounds(ChartArea area)
        {
            RectangleF chart = new RectangleF(0, 0, ClientSize.Width, ClientSize.Height);
            if (!area.Position.Auto)
                return area.Position.In(chart);
            ChartArea[] stacked = ChartAreas.Where(a => a.Visible && a.Position.Auto).ToArray();
            float top = TopTitlesHeight();
            float height = (chart.Height - top) / Math.Max(stacked.Length, 1);
            return new RectangleF(0, top + height * Array.IndexOf(stacked, area), chart.Width, height);
        }

        private RectangleF PlotBounds(ChartArea area)
        {
            RectangleF r = AreaBounds(area);
            if (!area.InnerPlotPosition.Auto)
                return area.InnerPlotPosition.In(r);
            float top = 8 + (Titles.Any(t => t.DockedToChartArea == area.Name && area.Name.Length > 0) ? Font.Height + 4 : 0);
            float left = 50 + (area.AxisY.Title.Length > 0 ? Font.Height + 4 : 0);
            float bottom = Font.Height + 6 + (area.AxisX.Title.Length > 0 ? area.AxisX.TitleFont.Height + 4 : 0);
            return RectangleF.FromLTRB(r.Left + left, r.Top + top, r.Right - 24, r.Bottom - bottom);
        }

        /// <summary>
        /// About five steps of 1, 2 or 5 times a power of ten (of seconds on a time axis), or the
        /// axis' own interval.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<double> Ticks(double min, double max, double interval, bool time)
        {
            double step = interval > 0 ? interval : time ? NiceStep((max - min) * 86400) / 86400 : NiceStep(max - min);
            if (step <= 0 || (max - min) / step > 100)
                yield break;
            for (double v = Math.Ceiling(min / step - 1e-9) * step; v <= max + step * 1e-9; v += step)
                yield return Math.Abs(v) < step * 1e-9 ? 0 : v;
        }

        private static double NiceStep(double span)
        {
            if (!(span > 0))
                return 0;
            double raw = span / 5;
            double power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double m = raw / power;
            return (m < 1.5 ? 1 : m < 3 ? 2 : m < 7 ? 5 : 10) * power;
        }

        /// <summary>
        /// A time axis formats OLE Automation dates; braces around the parts of the format
        /// ("{HH}:{mm}") are dropped.
        /// </summary>
        private static string Label(double value, string format, bool time)
        {
            format = (format ?? string.Empty).Replace("{", string.Empty).Replace("}", string.Empty);
            if (time)
                return DateTime.FromOADate(value).ToString(format.Length > 0 ? format : "T");
            return value.ToString(format);
        }

        /// <summary>
        /// The value ranges of an area's axes (set, zoomed or taken from the points) and their
        /// mapping onto the plot rectangle.
        /// </summary>
        private sealed class Range
        {
            public double XMin, XMax, YMin, YMax;
            public bool XIsTime;
            private readonly RectangleF plot;

            public Range(Chart chart, ChartArea area, RectangleF plot)
            {
                this.plot = plot;
                DataPoint[] points = chart.SeriesIn(area).SelectMany(s => s.Points).ToArray();
                XIsTime = chart.SeriesIn(area).Any(s => s.XValueType == ChartValueType.Time);
                Axis(area.AxisX, points.Select(p => p.XValue), XIsTime ? 86400 : 1, out XMin, out XMax);
                Axis(area.AxisY, points.Select(p => p.YValues[0]), 1, out YMin, out YMax);
            }

            /// <summary>
            /// Unit: values per step unit (86400 for a time axis stepped in seconds).
            /// </summary>
            private static void Axis(Axis axis, System.Collections.Generic.IEnumerable<double> values, double unit, out double min, out double max)
            {
                double[] data = values.Where(v => !double.IsNaN(v) && !double.IsInfinity(v)).ToArray();
                min = data.Length > 0 ? data.Min() : 0;
                max = data.Length > 0 ? data.Max() : 100;
                if (max - min <= 0)
                {
                    min -= 1;
                    max += 1;
                }
                double step = axis.Interval > 0 ? axis.Interval : NiceStep((max - min) * unit) / unit;
                min = double.IsNaN(axis.Minimum) ? Math.Floor(min / step) * step : axis.Minimum;
                max = double.IsNaN(axis.Maximum) ? Math.Ceiling(max / step) * step : axis.Maximum;
                if (axis.ScaleView.IsZoomed)
                {
                    min = axis.ScaleView.Start;
                    max = axis.ScaleView.End;
                }
                if (max - min <= 0)
                    max = min + 1;
            }

            public float ToPixelX(double x)
            {
                return (float)(plot.Left + (x - XMin) / (XMax - XMin) * plot.Width);
            }

            public float ToPixelY(double y)
            {
                return (float)(plot.Bottom - (y - YMin) / (YMax - YMin) * plot.Height);
            }

            public PointF ToPixel(DataPoint point)
            {
                return new PointF(ToPixelX(point.XValue), ToPixelY(point.YValues[0]));
            }

            public double XValue(float pixel)
            {
                return XMin + (pixel - plot.Left) / plot.Width * (XMax - XMin);
            }

            public double YValue(float pixel)
            {
                return YMin + (plot.Bottom - pixel) / plot.Height * (YMax - YMin);
            }
        }
    }
}
