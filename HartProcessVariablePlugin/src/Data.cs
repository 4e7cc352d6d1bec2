/*
 * One timestamped instrument reading. Loop current and percent of range are plain floats, and the
 * process values with their units sit in a dictionary keyed by the chart they belong to.
 */
using System;
using System.Collections.Generic;
using ChartControl;
using ValueWithUnitLib;

namespace HartProcessVariablePlugin
{
    public class Data
    {
        private Dictionary<TypeOfChart, AbsoluteValueWithUnit> values;

        public Data()
        {
            values = new Dictionary<TypeOfChart, AbsoluteValueWithUnit>();
        }

        public DateTime Time { get; set; }

        public TimeSpan NewTime { get; set; }

        public float Current { get; set; }

        public float PercentOfRange { get; set; }

        public Dictionary<TypeOfChart, AbsoluteValueWithUnit> Values
        {
            get { return values; }
        }            
    }
}
