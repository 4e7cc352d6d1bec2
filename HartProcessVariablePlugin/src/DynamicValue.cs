/*
 * Tracks the unit last seen for one chart type. When a reading arrives in a different unit, it
 * rewrites that chart's value in every recorded point into the new unit, so the whole history
 * plots on one scale. The list is held by reference, so the conversion changes the caller's Data
 * objects in place.
 */
using System.Collections.Generic;
using HartUniversalCommandsLib;
using ValueWithUnitLib;
using ConvertersLib;
using ChartControl;

namespace HartProcessVariablePlugin
{
    class DynamicValue
    {
        private UnitsCodes? oldUnitsCode;
        private List<Data> data;
        private TypeOfChart typeOfChart;

        public DynamicValue(List<Data> d, TypeOfChart tc)
        {
            data = d;
            typeOfChart = tc;
        }

        public string CurrentUnitsCode
        {
            get
            {
                // Before any unit has been seen, the label reads like "PvChart [ ?]".
                string unitsCode = oldUnitsCode.HasValue ? oldUnitsCode.GetDescription() : "?";
                return typeOfChart.ToString() + " [ " + unitsCode + "]";
            }
        }

        public TypeOfChart TypeOfChart
        {
            get { return typeOfChart; }
        }

        private bool IsUnitsCodeChanged(UnitsCodes newUnitsCode)
        {
            bool result = false;
            // The first unit ever seen counts as a change, so the first call always converts the
            // whole history.
            if (!oldUnitsCode.HasValue)
            {
                oldUnitsCode = newUnitsCode;
                result = true;
            }
            else if (oldUnitsCode != newUnitsCode)
            {
                oldUnitsCode = newUnitsCode;
                result = true;
            }
            return result;
        }

        public bool ConvertValuesIfDifferent(UnitsCodes newUnitsCode)
        {            
            bool result = false;
            result = IsUnitsCodeChanged(newUnitsCode);
            if (result)
            {
                data.ForEach(d => d.Values[typeOfChart] = d.Values[typeOfChart].GetInUnit(newUnitsCode));
            }
            return result;
        }
    }
}
