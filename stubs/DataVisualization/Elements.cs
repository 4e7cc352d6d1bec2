// Stand-in for the chart elements of System.Windows.Forms.DataVisualization.Charting (the
// framework's chart control): areas, axes, cursors, series, points, titles and legends with the
// members Raport2 uses. A change that shows on screen redraws the chart that holds the element.
using System.Collections;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public abstract class ChartElement
    {
        /// <summary>
        /// The element or the Chart that holds this one.
        /// </summary>
        internal object Owner;

        internal void Invalidate()
        {
            object o = this;
            while (o is ChartElement)
                o = ((ChartElement)o).Owner;
            (o as Control)?.Invalidate();
        }
    }

    public abstract class ChartNamedElement : ChartElement
    {
        public string Name { get; set; } = string.Empty;
    }

    public class ChartElementCollection<T> : Collection<T> where T : ChartElement
    {
        private readonly ChartElement change = new Holder();

        internal ChartElementCollection(object owner)
        {
            change.Owner = owner;
        }

        protected override void InsertItem(int index, T item)
        {
            item.Owner = change.Owner;
            base.InsertItem(index, item);
            change.Invalidate();
        }

        protected override void SetItem(int index, T item)
        {
            item.Owner = change.Owner;
            base.SetItem(index, item);
            change.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            change.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            change.Invalidate();
        }

        private sealed class Holder : ChartElement
        {
        }
    }

    public class ChartNamedElementCollection<T> : ChartElementCollection<T> where T : ChartNamedElement
    {
        internal ChartNamedElementCollection(object owner) : base(owner)
        {
        }

        /// <summary>
        /// The element of that name, or null when there is none.
        /// </summary>
        public T FindByName(string name)
        {
            foreach (T item in this)
            {
                if (item.Name == name)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// The element of that name; as in the framework, a name that is not there throws.
        /// </summary>
        public T this[string name]
        {
            get
            {
                T item = FindByName(name);
                if (item == null)
                    throw new ArgumentException("No element named '" + name + "' in " + GetType().Name + ".");
                return item;
            }
        }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
    {
        internal ChartAreaCollection(object owner) : base(owner) { }
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        internal SeriesCollection(object owner) : base(owner) { }
    }

    public class TitleCollection : ChartNamedElementCollection<Title>
    {
        internal TitleCollection(object owner) : base(owner) { }
    }

    public class LegendCollection : ChartNamedElementCollection<Legend>
    {
        internal LegendCollection(object owner) : base(owner) { }
    }

    public class DataPointCollection : ChartElementCollection<DataPoint>
    {
        internal DataPointCollection(object owner) : base(owner) { }

        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }

        /// <summary>
        /// Replaces the points by pairs of the X values and the first Y values (dates as OLE
        /// Automation dates).
        /// </summary>
        public void DataBindXY(IEnumerable xValue, params IEnumerable[] yValues)
        {
            Clear();
            IEnumerator y = yValues[0].GetEnumerator();
            foreach (object x in xValue)
            {
                if (!y.MoveNext())
                    break;
                Add(new DataPoint(ToDouble(x), ToDouble(y.Current)));
            }
        }

        private static double ToDouble(object value)
        {
            return value is DateTime ? ((DateTime)value).ToOADate() : Convert.ToDouble(value);
        }
    }

    public class ElementPosition : ChartElement
    {
        private float x, y, width, height;

        /// <summary>
        /// True until a coordinate is set: the chart then places the element itself.
        /// </summary>
        public bool Auto { get; set; } = true;

        public float X { get { return x; } set { x = value; Set(); } }
        public float Y { get { return y; } set { y = value; Set(); } }
        public float Width { get { return width; } set { width = value; Set(); } }
        public float Height { get { return height; } set { height = value; Set(); } }

        private void Set()
        {
            Auto = false;
            Invalidate();
        }

        /// <summary>
        /// The rectangle inside the given one, from percentages of it.
        /// </summary>
        internal RectangleF In(RectangleF r)
        {
            return new RectangleF(r.X + r.Width * x / 100, r.Y + r.Height * y / 100, r.Width * width / 100, r.Height * height / 100);
        }
    }

    public class Grid : ChartElement
    {
        public Color LineColor { get; set; } = Color.Black;
        public int LineWidth { get; set; } = 1;
    }

    public class LabelStyle : ChartElement
    {
        public string Format { get; set; } = string.Empty;
        public double Interval { get; set; }
        public bool IsEndLabelVisible { get; set; } = true;
    }

    public class AxisScaleView : ChartElement
    {
        internal double Start = double.NaN, End = double.NaN;

        internal bool IsZoomed { get { return !double.IsNaN(Start); } }

        internal void Zoom(double start, double end)
        {
            Start = Math.Min(start, end);
            End = Math.Max(start, end);
            Invalidate();
        }

        public void ZoomReset()
        {
            Start = End = double.NaN;
            Invalidate();
        }
    }

    public class Axis : ChartElement
    {
        private double minimum = double.NaN, maximum = double.NaN;
        private string title = string.Empty;

        internal Axis(ChartArea area)
        {
            Owner = area;
            LabelStyle.Owner = MajorGrid.Owner = ScaleView.Owner = this;
        }

        /// <summary>
        /// Distance between grid lines and labels; 0 lets the chart choose.
        /// </summary>
        public double Interval { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public bool IsLabelAutoFit { get; set; } = true;
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Color LineColor { get; set; } = Color.Black;
        public int LineWidth { get; set; } = 1;
        public Grid MajorGrid { get; } = new Grid();
        public AxisScaleView ScaleView { get; } = new AxisScaleView();
        public Font TitleFont { get; set; } = new Font("Microsoft Sans Serif", 8F);

        /// <summary>
        /// NaN: taken from the points.
        /// </summary>
        public double Minimum { get { return minimum; } set { minimum = value; Invalidate(); } }
        public double Maximum { get { return maximum; } set { maximum = value; Invalidate(); } }
        public string Title { get { return title; } set { title = value ?? string.Empty; Invalidate(); } }
    }

    public class Cursor : ChartElement
    {
        private double position = double.NaN;
        private int lineWidth = 1;

        /// <summary>
        /// A user's click moves the cursor there.
        /// </summary>
        public bool IsUserEnabled { get; set; }

        /// <summary>
        /// A user's drag over the plot zooms the axis to the dragged range.
        /// </summary>
        public bool IsUserSelectionEnabled { get; set; }

        /// <summary>
        /// Step the cursor and the selection snap to (in seconds when IntervalType is Seconds).
        /// </summary>
        public double Interval { get; set; } = 1;
        public DateTimeIntervalType IntervalType { get; set; }
        public Color LineColor { get; set; } = Color.Red;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
        public Color SelectionColor { get; set; } = Color.LightGray;
        public double Position { get { return position; } set { position = value; Invalidate(); } }
        public int LineWidth { get { return lineWidth; } set { lineWidth = value; Invalidate(); } }

        internal double Snap(double value)
        {
            double step = IntervalType == DateTimeIntervalType.Seconds ? Interval / 86400.0 : Interval;
            return step > 0 ? Math.Round(value / step) * step : value;
        }
    }

    public class ChartArea : ChartNamedElement
    {
        private bool visible = true;

        public ChartArea()
        {
            AxisX = new Axis(this);
            AxisY = new Axis(this);
            CursorX.Owner = CursorY.Owner = Position.Owner = InnerPlotPosition.Owner = this;
        }

        public ChartArea(string name) : this()
        {
            Name = name;
        }

        public Axis AxisX { get; }
        public Axis AxisY { get; }

        /// <summary>
        /// AxisX, then AxisY.
        /// </summary>
        public Axis[] Axes { get { return new Axis[] { AxisX, AxisY }; } }
        public Color BackColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Black;
        public ChartDashStyle BorderDashStyle { get; set; }
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();

        /// <summary>
        /// The area's place on the chart, in percent of the chart.
        /// </summary>
        public ElementPosition Position { get; } = new ElementPosition();

        /// <summary>
        /// The plot's place in the area, in percent of the area.
        /// </summary>
        public ElementPosition InnerPlotPosition { get; } = new ElementPosition();
        public bool Visible { get { return visible; } set { visible = value; Invalidate(); } }
    }

    public class DataPointCustomProperties : ChartNamedElement
    {
        private string label = string.Empty;
        private MarkerStyle markerStyle;

        public Color BorderColor { get; set; } = Color.Empty;

        /// <summary>
        /// Width of a series' line.
        /// </summary>
        public int BorderWidth { get; set; } = 1;
        public Color Color { get; set; } = Color.Empty;
        public bool IsVisibleInLegend { get; set; } = true;
        public Color MarkerBorderColor { get; set; } = Color.Empty;
        public int MarkerBorderWidth { get; set; } = 1;
        public Color MarkerColor { get; set; } = Color.Empty;
        public string Label { get { return label; } set { label = value ?? string.Empty; Invalidate(); } }
        public MarkerStyle MarkerStyle { get { return markerStyle; } set { markerStyle = value; Invalidate(); } }
    }

    public class DataPoint : DataPointCustomProperties
    {
        public DataPoint()
        {
            YValues = new double[1];
        }

        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new double[] { yValue };
        }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class Series : DataPointCustomProperties
    {
        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public Series(string name) : this()
        {
            Name = name;
        }

        /// <summary>
        /// Name of the area the series is drawn in; empty: the first area.
        /// </summary>
        public string ChartArea { get; set; } = string.Empty;

        /// <summary>
        /// Series are drawn as lines through their points.
        /// </summary>
        public SeriesChartType ChartType { get; set; }
        public string Legend { get; set; } = string.Empty;
        public DataPointCollection Points { get; }

        /// <summary>
        /// Time: the X values are OLE Automation dates and their labels show times.
        /// </summary>
        public ChartValueType XValueType { get; set; }
    }

    public class Title : ChartNamedElement
    {
        public Title()
        {
        }

        public Title(string text)
        {
            Text = text;
        }

        public string Text { get; set; } = string.Empty;
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);

        /// <summary>
        /// Name of the area the title is drawn at the top of; empty: the top of the chart.
        /// </summary>
        public string DockedToChartArea { get; set; } = string.Empty;
    }

    /// <summary>
    /// Kept for the callers: Raport2 shows no series in a legend, so none is drawn.
    /// </summary>
    public class Legend : ChartNamedElement
    {
    }

    public class HitTestResult
    {
        public ChartArea ChartArea { get; internal set; }
        public ChartElementType ChartElementType { get; internal set; }
        public object Object { get; internal set; }
    }
}
