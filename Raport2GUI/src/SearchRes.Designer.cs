namespace Raport2_GUI
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Resources;
    using System.ComponentModel;
    
    
    [DebuggerNonUserCodeAttribute()]
    [GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    public class SearchRes
    {
        
        private static ResourceManager resourceMan;
        
        private static System.Globalization.CultureInfo resourceCulture;
        
        internal SearchRes()
        {
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager temp = new ResourceManager("Raport2_GUI.SearchRes", typeof(SearchRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }

        public static string ExceptionIn {
            get {
                return ResourceManager.GetString("ExceptionIn", resourceCulture);
            }
        }

        public static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
    }
}
