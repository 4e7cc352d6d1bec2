namespace HartCommonPracticeDevicePlugin.Resources {
    /// <summary>
    ///   Klasa zasobu wymagająca silnego typowania itp. zostanie wygenerowana przez narzędzie takie jak StronglyTypedResourceBuilder
    ///   klasa za pośrednictwem narzędzia takiego jak ResGen lub Visual Studio.
    ///   Aby dodać lub usunąć element członkowski, edytuj plik resx, a następnie ponownie uruchom narzędzie ResGen
    ///   wraz z opcją /str lub ponownie uruchom narzędzie Visual Studio.
    /// </summary>
    // Ta klasa została automatycznie wygenerowana za pomocą klasy StronglyTypedResourceBuilder
    // za pośrednictwem narzędzia takiego jak narzędzie ResGen lub Visual Studio.
    // Aby dodać lub usunąć element członkowski, edytuj plik ResX, a następnie ponownie
    // uruchom narzędzie ResGen z opcją /str lub ponownie utwórz projekt programu VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class UnitsDescription {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal UnitsDescription() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("HartCommonPracticeDevicePlugin.Resources.UnitsDescription", typeof(UnitsDescription).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania bieżącą właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków przeszukiwania zasobów za pomocą tej klasy zasobów wymaganych przez typ.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do ATM.
        /// </summary>
        internal static string ATM {
            get {
                return ResourceManager.GetString("ATM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do bar.
        /// </summary>
        internal static string bar {
            get {
                return ResourceManager.GetString("bar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Celsius.
        /// </summary>
        internal static string Celsius {
            get {
                return ResourceManager.GetString("Celsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Fahrenheit.
        /// </summary>
        internal static string Fahrenheit {
            get {
                return ResourceManager.GetString("Fahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do ftH2O.
        /// </summary>
        internal static string FtH2O {
            get {
                return ResourceManager.GetString("FtH2O", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do g/cm².
        /// </summary>
        internal static string g_SqCm {
            get {
                return ResourceManager.GetString("g_SqCm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do in H2O @ 4 deg. C.
        /// </summary>
        internal static string in_H2O_4_degrees_C {
            get {
                return ResourceManager.GetString("in_H2O_4_degrees_C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do inH2O.
        /// </summary>
        internal static string InH2O {
            get {
                return ResourceManager.GetString("InH2O", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do inHg.
        /// </summary>
        internal static string InHg {
            get {
                return ResourceManager.GetString("InHg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Kelvin.
        /// </summary>
        internal static string Kelvin {
            get {
                return ResourceManager.GetString("Kelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do kg/cm².
        /// </summary>
        internal static string kg_SqCm {
            get {
                return ResourceManager.GetString("kg_SqCm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do kOhm.
        /// </summary>
        internal static string kOhm {
            get {
                return ResourceManager.GetString("kOhm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do kPa.
        /// </summary>
        internal static string kPa {
            get {
                return ResourceManager.GetString("kPa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do m H2O @ 4 deg. C.
        /// </summary>
        internal static string m_H2O_4_degrees_C {
            get {
                return ResourceManager.GetString("m_H2O_4_degrees_C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do mbar.
        /// </summary>
        internal static string mbar {
            get {
                return ResourceManager.GetString("mbar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do mm H2O @ 4 deg. C.
        /// </summary>
        internal static string mm_H2O_4_degrees_C {
            get {
                return ResourceManager.GetString("mm_H2O_4_degrees_C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do mmH2O.
        /// </summary>
        internal static string mmH2O {
            get {
                return ResourceManager.GetString("mmH2O", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do mmHg.
        /// </summary>
        internal static string mmHg {
            get {
                return ResourceManager.GetString("mmHg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do MPa.
        /// </summary>
        internal static string MPa {
            get {
                return ResourceManager.GetString("MPa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do mV.
        /// </summary>
        internal static string mV {
            get {
                return ResourceManager.GetString("mV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do None.
        /// </summary>
        internal static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Ohm.
        /// </summary>
        internal static string Ohm {
            get {
                return ResourceManager.GetString("Ohm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Pa.
        /// </summary>
        internal static string Pa {
            get {
                return ResourceManager.GetString("Pa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do psi.
        /// </summary>
        internal static string psi {
            get {
                return ResourceManager.GetString("psi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Rankine.
        /// </summary>
        internal static string Rankine {
            get {
                return ResourceManager.GetString("Rankine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do torr.
        /// </summary>
        internal static string torr {
            get {
                return ResourceManager.GetString("torr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Volt.
        /// </summary>
        internal static string Volt {
            get {
                return ResourceManager.GetString("Volt", resourceCulture);
            }
        }
    }
}
