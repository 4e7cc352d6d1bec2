/*
 * Holds one string, set by the constructor and changeable afterward.
 */
using System;

namespace LCDConfiguratorPlugin
{
    public class LookUpEditValues
    {
        public String Value { get; set; }

        public LookUpEditValues(String val)
        {
            Value = val;
        }

    }
}
