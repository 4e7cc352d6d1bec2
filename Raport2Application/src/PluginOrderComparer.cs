/*
 * Orders plugin types so that a type named by another's LoadAfter attribute comes before it.
 * Compare first checks whether either type names the other directly. Otherwise it ranks both by
 * the length of their LoadAfter chains, resolving each name through the assemblies loaded in the
 * current domain.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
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
            // Types with no direct link fall back to chain length: A with no antecedent has depth
            // 0 and sorts before C, which loads after B, which loads after A (depth 2).
            return GetDepth(x).CompareTo(GetDepth(y));
        }

        private int GetDepth(Type type)
        {
            int depth = 0;
            HashSet<string> seen = new HashSet<string>();
            seen.Add(type.FullName);
            string antecedent = GetAntecedent(type);
            // The seen set ends the walk on a cycle, and a name that cannot be resolved still
            // counts one step before the loop stops.
            while (!string.IsNullOrEmpty(antecedent) && seen.Add(antecedent))
            {
                depth++;
                Type next = FindType(antecedent);
                if (next == null)
                    break;
                antecedent = GetAntecedent(next);
            }
            return depth;
        }

        private Type FindType(string fullName)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type found = assembly.GetType(fullName, false);
                if (found != null)
                    return found;
            }
            return null;
        }

        private string GetAntecedent(Type type)
        {
            object[] result = Plugin.GetAttributeValues(type, "LoadAfter");
            // Only the first LoadAfter value is used; an empty string means the type names no
            // antecedent.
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
