/*
 * Hosts two interchangeable filtration editors, an edit box and a track bar, which fill the same
 * area with only one visible at a time. Every public property and the change event forward to
 * whichever editor is current, so callers work with one surface whatever the display style.
 * Switching through ControlType moves the registered change handlers from the old editor to the
 * new one, using a private event as the stored list of handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using CommonControls;

namespace DalmeLio
{
	public class FiltrationControl : System.Windows.Forms.UserControl, IFiltrationControl
	{
      /// <summary>
      /// Target of all forwarding; it starts as the edit box and is reassigned only in
      /// ChangeControlType.
      /// </summary>
      private IFiltrationControl currentControl;
      private byte filtration;
      private System.ComponentModel.IContainer components;

      FiltrationEditBoxControl textBox = new FiltrationEditBoxControl();
      FiltrationTrackBarControl trackBar = new FiltrationTrackBarControl();

	  public FiltrationControl()
	  {
	     InitializeComponent();

	     // Layout is suspended while both editors are docked and added, then resumed without
	     // forcing a layout pass; the track bar starts hidden because the edit box is the current
	     // editor.
	     SuspendLayout();
	     trackBar.Visible = false;
	     trackBar.Dock = DockStyle.Fill;
          textBox.Dock = DockStyle.Fill;
          this.Controls.Add(textBox);
	     this.Controls.Add(trackBar);
	     ResumeLayout(false);
	     currentControl = (IFiltrationControl)textBox;
	  }

	  /// <summary>
	  /// Declared without override, so it hides the inherited Control.Tag; only code that uses this
	  /// type or the interface reaches the forwarded value.
	  /// </summary>
	  public object Tag
	  {
	     get { return currentControl.Tag; }
	     set { currentControl.Tag = value; }
	  }

	  public byte Filtration
	  {
	     get { return currentControl.Filtration; }
	     set { currentControl.Filtration = value; }
	  }

	  /// <summary>
	  /// Keeps its own copy of every subscribed handler, so ChangeControlType can detach them from
	  /// one editor and attach them to the other.
	  /// </summary>
	  private event EventHandler<ObjectEventArgs> filtrationChange; 
	  public event EventHandler<ObjectEventArgs> FiltrationChange
	  {
	      add 
	      { 
	         filtrationChange += value;
	         currentControl.FiltrationChange += value;
	      }
	      remove 
	      { 
	         filtrationChange -= value;
	         currentControl.FiltrationChange -= value;
	      }
	   }

	  public bool IsChanged 
          {
               set { currentControl.IsChanged = value; }
          }

	  public bool IsNotValid
	  {
	      set { currentControl.IsNotValid = value; }
	  }

     public FiltrationControlType ControlType
     {
        get { return currentControl.ControlType; }
        set
        {
           // Skips the switch when the type already matches, so handlers are not detached and
           // reattached for nothing.
           if (value != ControlType)
              ChangeControlType(value);
        }
     }

     private void ChangeControlType(FiltrationControlType value)
     {
         currentControl.FiltrationChange -= filtrationChange;
         ((UserControl)currentControl).Visible = false;
         // TextBox selects the edit box and any other value selects the track bar. Values such as
         // Filtration, Tag or the labels that were set earlier stay on the previous editor,
         // because nothing is copied across.
         currentControl = (value != FiltrationControlType.TextBox)?(IFiltrationControl)trackBar:(IFiltrationControl)textBox;
         currentControl.FiltrationChange += filtrationChange;
         ((UserControl)currentControl).Visible = true;
     }

     public string QuicklyLabel
     {
         get { return currentControl.QuicklyLabel; }
         set { currentControl.QuicklyLabel = value; }
     }

     public string PreciselyLabel
     {
         get { return currentControl.PreciselyLabel; }
         set { currentControl.PreciselyLabel = value; }
     }

	  /// <summary> 
	  /// Clean up any resources being used.
	  /// </summary>
	  protected override void Dispose( bool disposing )
	  {
	     if( disposing )
	     {
	        if (components != null) 
	        {
	           components.Dispose();
	        }
	     }
	     // Both editors sit in Controls, so base.Dispose releases them along with this control;
	     // components is the container created in InitializeComponent.
	     base.Dispose( disposing );
	  }

	  #region Component Designer generated code
	  /// <summary> 
	  /// Required method for Designer support - do not modify 
	  /// the contents of this method with the code editor.
	  /// </summary>
	  private void InitializeComponent()
	  {
	     this.components = new System.ComponentModel.Container();
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	  }
	  #endregion
	}

    /// <summary>
    /// TextBox maps to the edit box; TrackBar, like any other value, maps to the track bar.
    /// </summary>
    public enum FiltrationControlType { TextBox, TrackBar };
}
