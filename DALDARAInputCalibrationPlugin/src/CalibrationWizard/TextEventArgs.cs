/*
 * Event data pairing a float value with a UnitsCodes unit, raised by WizardLogic to the steps.
 */
using System;

namespace DALDARAInputCalibrationPlugin.CalibrationWizard
{
	public class TextEventArgs : EventArgs
	{
		public float PrimaryVariable { get; set; }

		public HartUniversalCommandsLib.UnitsCodes PvUnitCode { get; set; }
	}
}
