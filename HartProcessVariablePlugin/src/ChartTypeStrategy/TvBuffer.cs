/*
 * Extracts the TV entry of each Data sample into parallel chart arrays that share one index.
 */
using System.Collections.Generic;
using ValueWithUnitLib;
using ChartControl;
using System.Windows.Forms.DataVisualization.Charting;

namespace HartProcessVariablePlugin.ChartTypeStrategy
{
    public class TvBuffer : IChartTypeStrategy
    {
        /// <summary>
        /// This field is reused across calls; each call reallocates both arrays, and the returned
        /// struct shares those arrays with this field.
        /// </summary>
        Points point = new Points();
        public Points Get(List<Data> data)
        {

            point.time = new double[data.Count];
            point.value = new double[data.Count];

            int i = 0;
            foreach (Data d in data)
            {
                    point.time[i] = d.Time.ToOADate();
                point.value[i] = ((ValueWithUnit)d.Values[TypeOfChart.TV]).Value;
                i++;
            }

            return point;
        }
    }
}
