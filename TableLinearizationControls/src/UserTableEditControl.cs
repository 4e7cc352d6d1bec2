/*
 * Presents an editable list of X/Y point pairs as a vertical stack of TableDataPair child controls
 * inside the scrolling panel1, where a pair's position in panel1.Controls is its point index.
 * Assigning Points grows or shrinks that stack to the array length and writes each point as text
 * using XValueFloatFormat and YValueFloatFormat; reading Points parses each pair's text back into
 * numbers. The focused index is shared by the focus-enter handler, the Points setter and
 * RemoveControl, and the focused pair's label is drawn with a cached bold font. Changes reported
 * by any pair are forwarded through ValueChanged.
 */
using System;
using System.Windows.Forms;
using CommonsLib;

namespace TableLinearizationControls
{

    #region Delegates

    /// <summary>
    /// Represents the method that will handle value change event of table editor.
    /// </summary>
    public delegate void TableEditorEventHandler(TableEditorEventArgs e);

    #endregion

    /// <summary>
    /// Linearization editor user control
    /// </summary>
    public partial class UserTableEditControl : UserControl
    {
        #region Fields

        /// <summary>
        /// Index of the pair whose label is bold, or -1 when none is focused.
        /// </summary>
        int focused = -1;
        /// <summary>
        /// Backing delegate for ValueChanged; it is only replaced through the compare-exchange
        /// loops below.
        /// </summary>
        TableEditorEventHandler eventHandler;
        /// <summary>
        /// Cached bold font, reused as long as boldFontBase is the same font instance it was built
        /// from.
        /// </summary>
        System.Drawing.Font boldFont;
        System.Drawing.Font boldFontBase;

        #endregion

        /// <summary>
        /// Linearization editor
        /// </summary>
        public UserTableEditControl()
        {
            InitializeComponent();
        }

        #region Events

        /// <summary>
        /// Occurs when any value within the control has changed.
        /// </summary>
        public event TableEditorEventHandler ValueChanged
        {
            add
            {
                // Builds the combined delegate from a snapshot and installs it only if the field
                // still holds that snapshot; otherwise it retries with the value CompareExchange
                // returned, so concurrent subscriptions are not lost.
                TableEditorEventHandler current = eventHandler;
                TableEditorEventHandler backup;
                do
                {
                    backup = current;
                    TableEditorEventHandler newEvent = (TableEditorEventHandler)System.Delegate.Combine(backup, value);
                    current = System.Threading.Interlocked.CompareExchange(ref eventHandler, newEvent, backup);
                }
                while (current != backup);
            }
            remove
            {
                // Same retry loop as add, using Delegate.Remove instead of Combine.
                TableEditorEventHandler current = eventHandler;
                TableEditorEventHandler backup;
                do
                {
                    backup = current;
                    TableEditorEventHandler newEvent = (TableEditorEventHandler)System.Delegate.Remove(backup, value);
                    current = System.Threading.Interlocked.CompareExchange(ref eventHandler, newEvent, backup);
                }
                while (current != backup);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Fixed the last available X value
        /// </summary>
        public bool LastPointXFixed
        {
            set
            {
                // The index is Count - 1, so at least one pair must exist; with an empty panel it
                // is -1 and the indexer throws.
                TableDataPair t = (TableDataPair)this.panel1.Controls[this.panel1.Controls.Count - 1];
                t.FixedPointX = value;
            }
        }
                
        /// <summary>
        /// Gets the index of the focused pair point.
        /// </summary>
        public int FocusedPointIndex
        {
            // Returns -1 when no pair has been focused or the table is empty.
            get { return GetFocusedTableDataPairIndex(); }
        }
        
        /// <summary>
        /// Get or set format of X value
        /// </summary>
        public string XValueFloatFormat { get; set; }

        /// <summary>
        /// Get or set format of Y value
        /// </summary>
        public string YValueFloatFormat { get; set; }

        /// <summary>
        /// Gets total number of available points
        /// </summary>
        int Count
        {
            get { return this.panel1.Controls.Count; }
        }

        /// <summary>
        /// Gets or sets usable pair points.
        /// </summary>
        public CommonsLib.Point[] Points
        {
            get
            {
                return GetPoints();
            }
            set
            {
                // After resizing, the first pair is bolded only if nothing was focused yet; an
                // existing focus index is kept, and an empty array clears it to -1.
                SetPoints(value);
                if (value.Length > 0)
                {
                    if (focused < 0)
                    {
                        focused = 0;
                        TableDataPair curent = GetTableDataPair(focused);
                        if (curent != null)
                            curent.LabelFont = GetBoldFont(curent.Font);
                    }
                }
                else
                    focused = -1;
            }
        }

        /// <summary>
        /// Name of the X Value
        /// </summary>
        public string LabelX
        {
            get
            {
                return this.labelX1.Text;
            }
            set
            {
                this.labelX1.Text = value;
            }
        }

        /// <summary>
        /// Name of the Y value.
        /// </summary>
        public string LabelY
        {
            get
            {
                return this.labelY1.Text;
            }
            set
            {
                this.labelY1.Text = value;
            }
        }

        /// <summary>
        /// Get or set value of one pair of points.
        /// </summary>
        public CommonsLib.Point this[int index]
        {
            get
            {
                return GetDataPairValuesByIndex(index);
            }
            set
            {
                SetDataPairValuesByIndex(index, value);
            }
        }

        void AddTableDataPair()
        {
            TableDataPair tableDataPair = new TableDataPair();
            // Stacks pairs top to bottom: if a pair were 20 high, the third pair (Count 2) would
            // sit at 21 + 2 * 23 = 67. Subtracting the scroll offset is needed because Location is
            // relative to the visible area, not to the scrolled content.
            int sety = 21 + Count * (tableDataPair.Height + 3);
            tableDataPair.Location = new System.Drawing.Point(10, sety - panel1.VerticalScroll.Value);
            // Count is read before the Add, so the new pair's Index equals the position it takes
            // in panel1.Controls.
            tableDataPair.Name = "tableDataPair" + Count.ToString();
            tableDataPair.Index = Count;
            tableDataPair.ValueChanged += this.t_ValueChanged;
            tableDataPair.Enter += tableDataPair_FocusEnter;

            this.panel1.Controls.Add(tableDataPair);
            this.panel1.Controls.SetChildIndex(tableDataPair, Count);
        }

        /// <summary>
        /// Relays a pair's change to ValueChanged subscribers and does nothing when there are none.
        /// </summary>
        void t_ValueChanged(TableEditorEventArgs e)
        {
            if (eventHandler != null)
                eventHandler(e);
        }

        TableDataPair GetTableDataPair(int i)
        {
            // Out-of-range indices, including -1, yield null, so callers can pass focused without
            // checking it first.
            if (i < this.panel1.Controls.Count && i > -1)
                return this.panel1.Controls[i] as TableDataPair;
            return null;
        }

        void tableDataPair_FocusEnter(object sender, EventArgs e)
        {
            // Resets the previously focused pair to the control's normal font before the newly
            // entered pair is bolded.
            if (GetTableDataPair(focused) != null)
                GetTableDataPair(focused).LabelFont = this.Font;
            TableDataPair curent = sender as TableDataPair;
            focused = curent.Index;
            curent.LabelFont = GetBoldFont(curent.Font);
        }

        System.Drawing.Font GetBoldFont(System.Drawing.Font baseFont)
        {
            // A new bold font is created only when the requested base font is a different instance
            // from the one cached.
            if (boldFont == null || !ReferenceEquals(boldFontBase, baseFont))
            {
                boldFontBase = baseFont;
                boldFont = new System.Drawing.Font(baseFont, System.Drawing.FontStyle.Bold);
            }
            return boldFont;
        }

        int GetFocusedTableDataPairIndex()
        {
            return focused;
        }
                
        CommonsLib.Point GetDataPairValuesByIndex(int index)
        {
            try
            {
                TableDataPair c = GetTableDataPair(index);
                if (c != null)
                {
                    if (string.IsNullOrEmpty(c.XValue) || string.IsNullOrEmpty(c.YValue))
                        return new CommonsLib.Point(); //all values are 0
                }
                
                // float.Parse uses the current culture, which matches the culture ToString uses
                // when the values are written, so formatted text reads back.
                return new CommonsLib.Point(float.Parse(c.XValue), float.Parse(c.YValue));
            }
            catch (FormatException)
            {
                // Text that does not parse gives a point of zeros, the same as an empty field.
                return new CommonsLib.Point();
            }
        }

        void SetDataPairValuesByIndex(int index, CommonsLib.Point point)
        {
            TableDataPair c = GetTableDataPair(index);
            if (c != null)
            {
                // Each coordinate is formatted with its own format string before being shown in
                // the pair.
                c.SetXY(point.X.ToString(this.XValueFloatFormat), point.Y.ToString(YValueFloatFormat));
            }
        }

        CommonsLib.Point[] GetPoints()
        {
            CommonsLib.Point[] d = new CommonsLib.Point[Count];
            for (int i = 0; i < Count; i++)
                d[i] = this[i];
            return d;
        }

        void SetPoints(CommonsLib.Point[] points)
        {
            // Adds or removes pairs only at the end, so existing pairs keep their indices; every
            // pair is then overwritten from points.
            if (points.Length > Count)
            {
                while(points.Length != Count)
                    AddTableDataPair();
            }
            else if(points.Length < Count)
            {
                while (points.Length != Count)
                    RemoveControl(Count - 1);
            }
            
            for (int i = 0; i < Count; i++)
                this[i] = points[i];
        }

        void RemoveControl(int index)
        {
            Control removed = this.panel1.Controls[index];
            this.panel1.Controls.RemoveAt(index);
            // If the removed pair was focused, focus moves to the new last pair. For example, when
            // trimming eight pairs to three with focus on 5, removing 5 moves focus to 4, then 3,
            // then 2, so it ends on the last remaining pair; an emptied panel leaves -1.
            removed.Dispose();
            if (focused == index)
            {
                focused = this.panel1.Controls.Count - 1;
                TableDataPair curent = GetTableDataPair(focused);
                if (curent != null)
                    curent.LabelFont = GetBoldFont(curent.Font);
            }
        }

        #endregion


    }
}
