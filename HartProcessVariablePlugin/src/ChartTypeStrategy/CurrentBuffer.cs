/*
 * Chart type strategy that plots loop current over time, converting each point's time to an OLE
 * Automation date for the X axis.
 */
using System.Collections.Generic;

namespace HartProcessVariablePlugin.ChartTypeStrategy
{
    public class CurrentBuffer:IChartTypeStrategy
    {
        /// <summary>
        /// The same Points object is returned on every call, with fresh arrays each time.
        /// </summary>
        private Points point = new Points();

        public Points Get(List<Data> data)
        {
            point.time = new double[data.Count];
            point.value = new double[data.Count];

            int i = 0;
            foreach (var d in data)
            {
                point.time[i] = d.Time.ToOADate();
                point.value[i] = d.Current;
                i++;
            }
            return point;
        }
    }
}
