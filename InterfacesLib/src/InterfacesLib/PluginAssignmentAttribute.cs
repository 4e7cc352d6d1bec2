/*
 * Class attribute that can be applied several times to one class, with each use tagging the class
 * with one name/value pair. Two instances are equal when both the name and the value match.
 */
namespace InterfacesLib
{
    [System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = true)]
    public class PluginAssignmentAttribute: System.Attribute
    {
        private string m_name;
        private object m_value;

        public PluginAssignmentAttribute(string name, object value)
        {
            m_name = name;
            m_value = value;
        }

        public string Name
        {
            get { return m_name; }
        }

        public object Value
        {
            get { return m_value; }
        }

        public override int GetHashCode()
        {
            // Both the name and the value must be non-null here, since a hash code is taken from
            // each.
            return m_name.GetHashCode() ^ m_value.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            PluginAssignmentAttribute a = obj as PluginAssignmentAttribute;
            // Values are compared with Equals on the boxed objects, so 1 equals 1, but an int 1
            // does not equal a long 1L.
            return a != null && m_name == a.m_name && m_value.Equals(a.m_value);
	    }
    }
}
