/*
 * PV-zero step view: it shows the PV and its unit, coloured status text, and raises a zero
 * request.
 */
using System;
using System.Drawing;

namespace HartCommonFunctionsPlugin.SetPVZeroWizard
{
    public interface IFirstStep
    {
        string PV { set; }
        string PVUnitCode { set; }
        void SetStatusInfo(string txt, Color color);

        event EventHandler SetPVZeroClicked;
    }
}
