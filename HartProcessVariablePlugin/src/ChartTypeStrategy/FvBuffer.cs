/*
 * Chart type strategy that plots the value stored under FV for each point, with times as OLE
 * Automation dates, building a new Points object on every call.
 */
using System.Collections.Generic;
using ChartControl;

namespace HartProcessVariablePlugin.ChartTypeStrategy
{
    public class FvBuffer : IChartTypeStrategy
    {
        public Points Get(List<Data> data)
        {
            Points point = new Points();
            point.time = new double[data.Count];
            point.value = new double[data.Count];

            int i = 0;
            foreach (var d in data)
            {
                point.time[i] = d.Time.ToOADate();
                // A point without an FV entry throws KeyNotFoundException.
                point.value[i] = d.Values[TypeOfChart.FV].Value;
                i++;
            }
            return point;
        }
    }
}
