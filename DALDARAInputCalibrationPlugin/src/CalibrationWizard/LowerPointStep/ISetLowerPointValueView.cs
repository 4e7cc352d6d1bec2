/*
 * Declares the view for entering the lower input point. It raises events when the new value text
 * or unit changes and when the write button is clicked, and exposes the typed value. It accepts
 * the current value and unit, the validity and change flags, and whether writing is enabled.
 */
using System;
using CommonControls;
using System.Windows.Forms;

namespace DALDARAInputCalibrationPlugin.CalibrationWizard.LowerPointStep
{
    using TextEventArgs = CommonControls.TextEventArgs;
    public interface ISetLowerPointValueView
    {
        void SetDataSource(LookUpDataSet lookUpDataSet);

        event EventHandler OnBtnWriteNewPvValueClicked;
        event EventHandler<TextEventArgs> NewPvValueChange;
        event EventHandler<ObjectEventArgs> NewPvUnitCodeChange;
        bool NewPvValueInvalid
        {
            set;
        }

        bool NewPvValueChanged
        {
            set;
        }

        string NewPvValue
        {
            get;
        }

        string NewPvValueUnitCode
        {
            set;
        }

        string CurrentPvValue
        {
            set;
        }

        string CurrentPvUnitCode
        {
            set;
        }

        bool SetOperationEnabled
        {
            set;
        }

        event EventHandler OnLoad;
    }
}
