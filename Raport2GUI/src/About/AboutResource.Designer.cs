namespace Raport2_GUI.About {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class AboutResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal AboutResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Raport2_GUI.About.AboutResource", typeof(AboutResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Example Corp S.A.
        ///Sample Street 1
        ///00-000 Sampletown
        ///e-mail: info@company.example
        ///
        ///tel. 0000-(0 00)-000-00-00
        ///fax. 0000-(0 00)-000-00-01.
        /// </summary>
        internal static string DescriptionOfTheCompany {
            get {
                return ResourceManager.GetString("DescriptionOfTheCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Raport2, version.
        /// </summary>
        internal static string DescriptionOfTheProgram1 {
            get {
                return ResourceManager.GetString("DescriptionOfTheProgram1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configurator of HART field devices.
        /// </summary>
        internal static string DescriptionOfTheProgram2 {
            get {
                return ResourceManager.GetString("DescriptionOfTheProgram2", resourceCulture);
            }
        }
    }
}
