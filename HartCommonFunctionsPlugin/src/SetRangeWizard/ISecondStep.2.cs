/*
 * Range step view: write-only PV, current, percent and unit fields, coloured status text, a
 * configurable button and description, and a set event.
 */
using System;
using System.Drawing;

namespace HartCommonFunctionsPlugin.SetRangeWizard
{
    interface ISecondStep
    {
        string PV { set; }
        string Current { set;}
        string PercentRange { set;}
        string PVUnit { set;}
        event EventHandler SetValuesClicked;
        
        void SetStatusInfo(string txt, Color color);
        string BtnSetText { set; }
        string Description { set; }

    }
}
