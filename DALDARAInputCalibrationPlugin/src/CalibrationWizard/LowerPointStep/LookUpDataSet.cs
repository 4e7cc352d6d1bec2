/*
 * Builds the unit choices for the lower point step: one OptionName per UnitsCodes value, in
 * GetValues order, each holding that value's description from the Resource resource manager.
 */
using System;
using System.Collections.Generic;

using ConvertersLib;
using HartUniversalCommandsLib;

namespace DALDARAInputCalibrationPlugin.CalibrationWizard.LowerPointStep
{
	public class LookUpDataSet
	{
		public LookUpDataSet()
		{
			List<OptionName> lst = new List<OptionName>();
			foreach (UnitsCodes c in ConvertersLib.Enum.GetValues(typeof(UnitsCodes)))
			{
				lst.Add(new OptionName(ConvertersLib.Enum.GetDescription(c, Resource.ResourceManager)));
			}
			this.UnitsCodesValues = lst.ToArray();
		}

		public OptionName[] UnitsCodesValues
		{
            get;set;
		}
	}

	public class OptionName
	{
		public OptionName(string n)
		{
            this.Name = n;
		}

        public string Name
        {
            get;set;
        }
	}
}
