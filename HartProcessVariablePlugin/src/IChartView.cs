/*
 * Declares the time windows a chart can show, the parallel arrays that chart strategies fill, and
 * the view that a presenter drives: it reads the chart, the chosen range, the selected list item
 * and the owner window, listens for user actions through events, and switches controls on or off
 * through write-only flags.
 */
using System;
using ValueWithUnitLib;
using System.Windows.Forms;
using ChartControl;
using System.ComponentModel;


namespace HartProcessVariablePlugin
{
    /// <summary>
    /// Each value is the window length in minutes, with 0 for all data; Description holds the
    /// display text.
    /// </summary>
    public enum ChartRanges
    {
        [Description("All")]
        RangeAll = 0,
        [Description("Last 1 minute")]
        Last1minute = 1,
        [Description("Last 5 minutes")]
        Last5minutes = 5,
        [Description("Last 30 minutes")]
        Last30minutes = 30
    }

    public struct Points
    {
        public double[] time;
        public double[] value;
    }

    /// <summary>
    /// Representation of a View.
    /// </summary>
    public interface IChartView
    {
        Chart Chart
        {
            get;
        }

        ChartRanges RangeOfTime
        {
            get;
        }

        string CheckedListBoxSelectedItem
        {
            get;
        }

        IWin32Window Owner
        {
            get;
        }

        event CheckedListBoxItemClickedHandler CheckedListBoxItemCliked;
        event EventHandler ClearValuesInChartClicked;
        event EventHandler ExportValuesClicked;
        event EventHandler ImportValuesClicked;
        event EventHandler ChangeRangeOfTimeInChartClicked;

        bool BtnExportValuesEnabled
        {
            set;
        }

        bool BtnImportValuesEnabled
        {
            set;
        }

        bool BtnClearValuesInChartEnabled
        {
            set;
        }

        bool CbxRangeTimeEnabled
        {
            set;
        }

    }
}
