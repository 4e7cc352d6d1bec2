/*
 * Defines what the presenter needs from its view: button events, cell-edit notifications and the
 * table as a whole, plus write-only display settings. The presenter touches the UI only through
 * this interface, and PluginGui implements it by forwarding to its inner controls.
 */
using System;

using CommonsLib;
using TableLinearizationControls;
using Point = CommonsLib.Point;

namespace MPCLinTablePlugin
{
    public interface IPluginView
    {
        /// <summary>
        /// Event supporting button read clicked 
        /// </summary>
        event EventHandler ButtonReadClicked;
        /// <summary>
        /// Event supporting button write clicked
        /// </summary>
        event EventHandler ButtonWriteClicked;
        /// <summary>
        /// Event supporting changes in point x or y
        /// </summary>
        event TableEditorEventHandler PointChanged;
        /// <summary>
        /// Event supporting table sorted
        /// </summary>
        event EventHandler SortClicked;
        /// <summary>
        /// Event supporting adding new table
        /// </summary>
        event EventHandler AddNewClicked;
        /// <summary>
        /// Event supporting opening file
        /// </summary>
        event EventHandler OpenClicked;
        /// <summary>
        /// Event supporting saving to file
        /// </summary>
        event EventHandler SaveClicked;
        /// <summary>
        /// Property containing table
        /// </summary>
        Point[] Points
        {
            // Returns the displayed points in view units, with X on 4..20 and Y on the presenter's
            // current range.
            get;
            // Replaces the whole table at once; PluginGui sends it to both the grid and the chart.
            set;
        }

        /// <summary>
        /// Property containing index of selected (focused) point
        /// </summary>
        int SelectedPointIndex { get; }

        /// <summary>
        /// Forbids editing (e.g. deleting or moving to left) last point in table
        /// </summary>
        bool FixedLastPointX { set; }

        /// <summary>
        /// Format of visualisation (string repesentation) of float x values
        /// </summary>
        string XValueFormat { set; }

        /// <summary>
        /// Format of visualisation (string repesentation) of float y values
        /// </summary>
        string YValueFormat { set; }
    }
}
