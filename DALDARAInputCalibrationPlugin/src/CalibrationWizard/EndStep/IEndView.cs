/*
 * Declares the final page's view: the presenter writes the lower and upper point values and unit
 * codes as text, and OnLoad signals that the page has loaded.
 */
using System;
using System.Windows.Forms;

namespace DALDARAInputCalibrationPlugin.CalibrationWizard.EndStep
{
    public interface IEndView
    {
        string LowerPointValue
        {
            set;
        }

        string LowerPointUnitCode
        {
            set;
        }

        string UpperPointValue
        {
            set;
        }

        string UpperPointUnitCode
        {
            set;
        }

        event EventHandler OnLoad;
    }
}
