namespace HartUniversalDevicePlugin.Resources {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("HartUniversalDevicePlugin.Resources.Resource", typeof(Resource).Assembly);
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
        ///   Looks up a localized string similar to Hart Universal Device.
        /// </summary>
        internal static string PluginName {
            get {
                return ResourceManager.GetString("PluginName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device.
        /// </summary>
        internal static string TabLabel {
            get {
                return ResourceManager.GetString("TabLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address.
        /// </summary>
        internal static string Address {
            get {
                return ResourceManager.GetString("Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MCSAFONP.
        /// </summary>
        internal static string ShortStatusMask {
            get {
                return ResourceManager.GetString("ShortStatusMask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device ID.
        /// </summary>
        internal static string LabelDeviceId {
            get {
                return ResourceManager.GetString("LabelDeviceId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manufacturer.
        /// </summary>
        internal static string LabelManufacturerIdCode {
            get {
                return ResourceManager.GetString("LabelManufacturerIdCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device type.
        /// </summary>
        internal static string LabelManufacturerDeviceTypeCode {
            get {
                return ResourceManager.GetString("LabelManufacturerDeviceTypeCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preambles.
        /// </summary>
        internal static string LabelNumberOfPreambles {
            get {
                return ResourceManager.GetString("LabelNumberOfPreambles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Universal rev..
        /// </summary>
        internal static string LabelUniversalCommandRevision {
            get {
                return ResourceManager.GetString("LabelUniversalCommandRevision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transmitter rev..
        /// </summary>
        internal static string LabelTransmitterSpecCmdRev {
            get {
                return ResourceManager.GetString("LabelTransmitterSpecCmdRev", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Software rev..
        /// </summary>
        internal static string LabelSoftwareRevision {
            get {
                return ResourceManager.GetString("LabelSoftwareRevision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hardware rev..
        /// </summary>
        internal static string LabelHardwareRevision {
            get {
                return ResourceManager.GetString("LabelHardwareRevision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Function flags.
        /// </summary>
        internal static string LabelDeviceFunctionFlags {
            get {
                return ResourceManager.GetString("LabelDeviceFunctionFlags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensor serial no..
        /// </summary>
        internal static string LabelSensorSerialNumber {
            get {
                return ResourceManager.GetString("LabelSensorSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distributor code.
        /// </summary>
        internal static string LabelPrivateLabelDistributorCode {
            get {
                return ResourceManager.GetString("LabelPrivateLabelDistributorCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Polling address.
        /// </summary>
        internal static string LabelPollingAddress {
            get {
                return ResourceManager.GetString("LabelPollingAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Final assembly no..
        /// </summary>
        internal static string LabelFinalAssemblyNumber {
            get {
                return ResourceManager.GetString("LabelFinalAssemblyNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap computer {
            get {
                object obj = ResourceManager.GetObject("computer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
