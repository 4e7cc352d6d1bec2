/*
 * Declares the view for entering the upper input point; it matches the lower-point view except
 * that it has no unit-change event. It raises events for value edits and write clicks, exposes the
 * typed value, and accepts the current value and unit, validity and change flags, and the enable
 * state.
 */
using System;
using CommonControls;
using System.Windows.Forms;

namespace DALDARAInputCalibrationPlugin.CalibrationWizard.UpperPointStep
{
    using TextEventArgs = CommonControls.TextEventArgs;
    public interface ISetUpperPointValueStep
    {
        void SetDataSource(LookUpDataSet lookUpDataSet);

        event EventHandler OnBtnWriteNewPvValueClicked;
        event EventHandler<TextEventArgs> NewPvValueChange;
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
