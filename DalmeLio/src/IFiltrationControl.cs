/*
 * Declares what a filtration setting control exposes: a byte Filtration value with a change event,
 * write-only state flags, a control type, a Tag and two caption labels.
 */
using System;
using CommonControls;

namespace DalmeLio
{
    #region IFiltrationControl interface

    public interface IFiltrationControl
    {
        event EventHandler<ObjectEventArgs> FiltrationChange;
        byte Filtration { get; set; }
        /// <summary>
        /// IsChanged and IsNotValid only have setters, so callers can set this state but cannot
        /// read it back through the interface.
        /// </summary>
        bool IsChanged { set; }
        bool IsNotValid { set; }
        FiltrationControlType ControlType { get; set; }
        object Tag { get; set; }
        string QuicklyLabel { get; set; }
        string PreciselyLabel { get; set; }
    }

    #endregion
}
