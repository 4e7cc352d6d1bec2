using System;
using System.Windows.Forms;
using InterfacesLib;
using HartUniversalCommandsLib;
using HartProcessVariablePlugin.Resources;

namespace HartProcessVariablePlugin
{
    public class ChartPresenter
    {
        public event EventHandler DisableContinousReading;
        public ChartPresenter(IPluginView v)
        {
        }

        public void Clear()
        {
        }

        public void AddValues(float current, string currentUnitsCode, float por, string porUnitsCode, float pv, float sv,
                                      float tv, float fv,
                                      UnitsCodes pvUnitsCode, UnitsCodes svUnitsCode, UnitsCodes tvUnitsCode, UnitsCodes fvUnitsCode)
        {  
        }

        internal bool ImportEnabled
        {
            set
            {
            }
        }
    }
}
