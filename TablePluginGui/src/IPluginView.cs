/*
 * Declares the contract for the table editing panel: eight click events that a caller subscribes
 * to, the index of the selected point, and the status texts, labels and number formats the caller
 * pushes into the panel.
 */
using System;
using TableLinearizationControls;

namespace TablePluginGui
{
    public interface IPluginView
    {
        event EventHandler ButtonReadClicked;
        event EventHandler ButtonWriteClicked;
        event EventHandler InsertClicked;
        event EventHandler RemoveClicked;
        event EventHandler SortClicked;
        event EventHandler AddNewClicked;
        event EventHandler OpenClicked;
        event EventHandler SaveClicked;
        event TableEditorEventHandler PointChanged;

        CommonsLib.Point[] Points { get; set; }

        int SelectedPointIndex { get; }

        bool InsertButtonEnabled { get; set; }
        bool RemoveButtonEnabled { get; set; }
        /// <summary>
        /// Setter-only, so callers can push text into the view but cannot read it back through this
        /// contract.
        /// </summary>
        string TableInfo { set; }
        string TableStatus { set; }
        string TableDimensions { set; }
        string LabelX { set; }
        string LabelY { set; }
        string XValueFormat { set; }
        string YValueFormat { set; }
    }
}
