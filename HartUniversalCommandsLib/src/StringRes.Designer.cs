namespace HartUniversalCommandsLib {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class StringRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal StringRes() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("HartUniversalCommandsLib.StringRes", typeof(StringRes).Assembly);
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
        ///   Looks up a localized string similar to Read unique identifier.
        /// </summary>
        internal static string Command0Description {
            get {
                return ResourceManager.GetString("Command0Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read primary variable.
        /// </summary>
        internal static string Command1Description {
            get {
                return ResourceManager.GetString("Command1Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read loop current and percent of range.
        /// </summary>
        internal static string Command2Description {
            get {
                return ResourceManager.GetString("Command2Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read dynamic variables and loop current.
        /// </summary>
        internal static string Command3Description {
            get {
                return ResourceManager.GetString("Command3Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Write polling address.
        /// </summary>
        internal static string Command6Description {
            get {
                return ResourceManager.GetString("Command6Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read message.
        /// </summary>
        internal static string Command12Description {
            get {
                return ResourceManager.GetString("Command12Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read tag, descriptor and date.
        /// </summary>
        internal static string Command13Description {
            get {
                return ResourceManager.GetString("Command13Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read primary variable transducer information.
        /// </summary>
        internal static string Command14Description {
            get {
                return ResourceManager.GetString("Command14Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read device information.
        /// </summary>
        internal static string Command15Description {
            get {
                return ResourceManager.GetString("Command15Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read final assembly number.
        /// </summary>
        internal static string Command16Description {
            get {
                return ResourceManager.GetString("Command16Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Write message.
        /// </summary>
        internal static string Command17Description {
            get {
                return ResourceManager.GetString("Command17Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Write tag, descriptor and date.
        /// </summary>
        internal static string Command18Description {
            get {
                return ResourceManager.GetString("Command18Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Write final assembly number.
        /// </summary>
        internal static string Command19Description {
            get {
                return ResourceManager.GetString("Command19Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Write primary variable damping value.
        /// </summary>
        internal static string Command34Description {
            get {
                return ResourceManager.GetString("Command34Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set to nearest possible value.
        /// </summary>
        internal static string Command34Status8Description {
            get {
                return ResourceManager.GetString("Command34Status8Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Write primary variable range values.
        /// </summary>
        internal static string Command35Description {
            get {
                return ResourceManager.GetString("Command35Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower range value too high.
        /// </summary>
        internal static string Command35Status9Description {
            get {
                return ResourceManager.GetString("Command35Status9Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower range value too low.
        /// </summary>
        internal static string Command35Status10Description {
            get {
                return ResourceManager.GetString("Command35Status10Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper range value too high.
        /// </summary>
        internal static string Command35Status11Description {
            get {
                return ResourceManager.GetString("Command35Status11Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper range value too low.
        /// </summary>
        internal static string Command35Status12Description {
            get {
                return ResourceManager.GetString("Command35Status12Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper and lower range values out of limits.
        /// </summary>
        internal static string Command35Status13Description {
            get {
                return ResourceManager.GetString("Command35Status13Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Span too small.
        /// </summary>
        internal static string Command35Status14Description {
            get {
                return ResourceManager.GetString("Command35Status14Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set primary variable upper range value.
        /// </summary>
        internal static string Command36Description {
            get {
                return ResourceManager.GetString("Command36Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Applied process too high.
        /// </summary>
        internal static string Command36Status9Description {
            get {
                return ResourceManager.GetString("Command36Status9Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Applied process too low.
        /// </summary>
        internal static string Command36Status10Description {
            get {
                return ResourceManager.GetString("Command36Status10Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set primary variable lower range value.
        /// </summary>
        internal static string Command37Description {
            get {
                return ResourceManager.GetString("Command37Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New lower range value pushed upper range value over transducer limit.
        /// </summary>
        internal static string Command37Status14Description {
            get {
                return ResourceManager.GetString("Command37Status14Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset configuration changed flag.
        /// </summary>
        internal static string Command38Description {
            get {
                return ResourceManager.GetString("Command38Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter or exit fixed current mode.
        /// </summary>
        internal static string Command40Description {
            get {
                return ResourceManager.GetString("Command40Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In multidrop mode.
        /// </summary>
        internal static string Command40Status11Description {
            get {
                return ResourceManager.GetString("Command40Status11Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Perform device reset.
        /// </summary>
        internal static string Command42Description {
            get {
                return ResourceManager.GetString("Command42Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set primary variable zero.
        /// </summary>
        internal static string Command43Description {
            get {
                return ResourceManager.GetString("Command43Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Write primary variable units.
        /// </summary>
        internal static string Command44Description {
            get {
                return ResourceManager.GetString("Command44Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trim loop current zero.
        /// </summary>
        internal static string Command45Description {
            get {
                return ResourceManager.GetString("Command45Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trim loop current gain.
        /// </summary>
        internal static string Command46Description {
            get {
                return ResourceManager.GetString("Command46Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Write primary variable transfer function.
        /// </summary>
        internal static string Command47Description {
            get {
                return ResourceManager.GetString("Command47Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read additional device status.
        /// </summary>
        internal static string Command48Description {
            get {
                return ResourceManager.GetString("Command48Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update in progress.
        /// </summary>
        internal static string Command48Status8Description {
            get {
                return ResourceManager.GetString("Command48Status8Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Write primary variable transducer serial number.
        /// </summary>
        internal static string Command49Description {
            get {
                return ResourceManager.GetString("Command49Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Write number of response preambles.
        /// </summary>
        internal static string Command59Description {
            get {
                return ResourceManager.GetString("Command59Description", resourceCulture);
            }
        }
    }
}
