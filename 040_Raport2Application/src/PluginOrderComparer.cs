using System;
using System.Collections.Generic;
using PluginManager;

namespace Raport2_Application
{
    public class PluginOrderComparer : IComparer<Type>
    {
        public int Compare(Type x, Type y)
        {
            string xDependsOn = GetAntecedent(x);
            string yDependsOn = GetAntecedent(y);
            if (y.FullName == xDependsOn)
                return 1;
            else if (x.FullName == yDependsOn)
                return -1;
            return 0;
        }

        private string GetAntecedent(Type type)
        {
            object[] result = Plugin.GetAttributeValues(type, "LoadAfter");
            if(result.Length > 0)
            {
                return (string)result[0];
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
