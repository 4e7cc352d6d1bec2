namespace DalmeLio
{
   using System;
   using System.Windows.Forms;

   using CommonControls;

   interface IFiltrationControl
   {
       byte Filtration { get; set; }

       event EventHandler<ObjectEventArgs> FiltrationChange;
       bool IsChanged { set; }

       bool IsNotValid { set; }

       FiltrationControlType ControlType { get; set; }

       string QuicklyLabel { get; set; }

       string PreciselyLabel { get; set; }

       Object Tag { get; set; }
   }
}
