/*
 * Extracts the PV entry of each Data sample into parallel chart arrays, with time as an OLE
 * Automation date and value as a plain double.
 */
using System.Collections.Generic;
using ValueWithUnitLib;
using ChartControl;
using System.Windows.Forms.DataVisualization.Charting;


namespace HartProcessVariablePlugin.ChartTypeStrategy
{
    public class PvBuffer : IChartTypeStrategy
    {
        Points point = new Points();
        public Points Get(List<Data> data)
        {
            
            point.time = new double[data.Count];
            point.value = new double[data.Count];


            int i = 0;
            foreach (Data d in data)
            {
                    point.time[i] = d.Time.ToOADate();
                    // The cast throws if the PV entry is not a ValueWithUnit.
                    point.value[i] = ((ValueWithUnit)d.Values[TypeOfChart.PV]).Value;
                i++;
            }
                
            return point;
        }
    }
}
