/*
 * Collects option names in insertion order, wrapping each string in a new OptionName; Clear
 * empties the collection.
 */
using System.Collections.Generic;
using System.Linq;

namespace WriteProtectPlugin
{
    //dataset that represent table with all possible options
    public class WriteProtectCodeDataSet
    {
        //possible options
        public OptionName[] ValuesWriteProtectCode
        {
            get
            {
                // Each call builds a new array, but its OptionName objects are shared with the
                // list.
                return valuesWriteProtectCode.ToArray();
            }
        }

        public WriteProtectCodeDataSet AddValue(string value)
        {
            valuesWriteProtectCode.Add(new OptionName(value));

            // Returning this lets calls chain.
            return this;
        }

        public void Clear()
        {
            valuesWriteProtectCode.Clear();
        }

        private List<OptionName> valuesWriteProtectCode = new List<OptionName>();
    }
}
