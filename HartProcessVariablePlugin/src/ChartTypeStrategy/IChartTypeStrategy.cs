/*
 * Defines a strategy that turns a list of Data samples into chart Points.
 */
using System.Collections.Generic;
using InterfacesLib;
using ValueWithUnitLib;
using ChartControl;

namespace HartProcessVariablePlugin.ChartTypeStrategy
{
    public interface IChartTypeStrategy
    {
        Points Get(List<Data> data);
    }
}
