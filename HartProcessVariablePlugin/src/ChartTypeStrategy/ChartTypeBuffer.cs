/*
 * Holds the latest list of Data points and turns it into time/value arrays through a swappable
 * IChartTypeStrategy that picks which measurement to plot.
 */
using System.Collections.Generic;

namespace HartProcessVariablePlugin.ChartTypeStrategy
{
    public class ChartTypeBuffer
    {
        private IChartTypeStrategy chartTypeStrategy;
        private Points points = new Points();
        private List<Data> data = new List<Data>();

        public ChartTypeBuffer(IChartTypeStrategy chartTypeStrategy)
        {
            this.chartTypeStrategy = chartTypeStrategy;
        }
        public IChartTypeStrategy ChartTypeStrategy
        {
            set { chartTypeStrategy = value; }
        }

        public List<Data> Data
        {
            set { data = value; }
        }

        public Points Get()
        {
            // Without a strategy, Get returns the Points from the last call that had one, or an
            // empty Points at first.
            if (chartTypeStrategy != null)
                points = chartTypeStrategy.Get(data);
            return points;
        }
    }
}
