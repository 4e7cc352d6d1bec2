/*
 * Orders plugin types by their Priority attribute, lowest first. Types without one get
 * int.MaxValue and sort last, so comparing Priority 1 against none gives
 * 1.CompareTo(int.MaxValue), which is negative.
 */
using System;
using System.Collections.Generic;

namespace Raport2_Application
{
    public class PluginPriorityComparer : IComparer<Type>
    {
        #region IComparer<Type> Members

        public int Compare(Type x, Type y)
        {
            int x_priority = GetPriority(x);
            int y_priority = GetPriority(y);

            return x_priority.CompareTo( y_priority );
        }

        private int GetPriority(Type type)
        {
            object[] objs = PluginManager.Plugin.GetAttributeValues(type, "Priority");
            
            if (objs.Length > 0)
            {
                // Only the first value counts, and it must be a boxed int.
                return (int)objs[0];
            }

            return int.MaxValue;
        }

        #endregion
    }
}
