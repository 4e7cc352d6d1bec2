/*
 * Reads a type's Priority attribute value as its load priority, using int.MaxValue when the
 * attribute is absent so that such types rank after any explicit priority.
 */
using System;
using PluginManager;

namespace Raport2_Application
{
    static class PluginPriorityExtension
    {
        public static int LoadPriority(this System.Type type)
        {
            if(type == null)
            {
                throw new ArgumentNullException("plugin");
            }
            object[] result = Plugin.GetAttributeValues(type, "Priority");
            if(result.Length > 0)
            {
                return (int)result[0];
            }
            else
            {
                return int.MaxValue;
            }

        }
    }
}
