/*
 * Declares an assembly-level attribute in System.Reflection that stores a file version string,
 * exposed read-only through Version; only one is allowed per assembly.
 */
using System;
using System.Reflection;

namespace System.Reflection
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    public sealed class AssemblyFileVersionAttribute : Attribute
    {
        private string version;

        public AssemblyFileVersionAttribute(string version)
        {
            this.version = version;
        }

        public string Version { get { return version; } }
    }
}
