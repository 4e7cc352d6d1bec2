/*
 * Extracts the SV entry of each Data sample into parallel chart arrays; an empty list yields two
 * empty arrays.
 */
using System.Collections.Generic;
using ValueWithUnitLib;
using ChartControl;
using System.Windows.Forms.DataVisualization.Charting;


namespace HartProcessVariablePlugin.ChartTypeStrategy
{
    public class SvBuffer : IChartTypeStrategy
    {
        public Points Get(List<Data> data)
        {
            Points point;
            point = new Points();

            point.time = new double[data.Count];
            point.value = new double[data.Count];

            int i = 0;
            foreach (Data d in data)
            {
                    // ToOADate stores time as fractional days, so six hours equals 0.25.
                    point.time[i] = d.Time.ToOADate();
                point.value[i] = ((ValueWithUnit)d.Values[TypeOfChart.SV]).Value;
                i++;
            }

            return point;
        }
    }
}
