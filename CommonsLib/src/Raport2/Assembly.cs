/*
 * Loads an assembly from a file path by passing it to System.Reflection.Assembly.LoadFrom.
 */
using System.Reflection;

namespace Raport2
{
    public class Assembly
    {
        public static System.Reflection.Assembly LoadFile(string assemblyFile)
        {
            return System.Reflection.Assembly.LoadFrom(assemblyFile);
        }
    }
}
