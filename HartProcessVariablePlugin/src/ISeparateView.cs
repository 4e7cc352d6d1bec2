/*
 * Describes a separate window showing the current and PV values with their units, with load, close
 * and always-on-top events and a flag marking continuous reading inactive.
 */
using System;

namespace HartProcessVariablePlugin
{
    public interface ISeparateView
    {
        event EventHandler OnLoad;
        event EventHandler OnClose;
        
        String CurrentValue   {set;}
        String PVValue { set;}
       
        String CurrentUnit { set;}
        String PVUnit { set;}

        void Refresh();

        event EventHandler OnCheckOnTop;
        bool OnTop { get; set; }
        bool ContinousReadingIsInactive {set;}
        void Close();
    }
}
