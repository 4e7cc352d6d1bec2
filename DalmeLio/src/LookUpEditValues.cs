/*
 * Holds one settable string, first set by the constructor unchanged.
 */
namespace DalmeLio
{
    class LookUpEditValues
    {
        public string Value { get; set; }

        public LookUpEditValues(string val)
        {
            Value = val;
        }
    }
}
