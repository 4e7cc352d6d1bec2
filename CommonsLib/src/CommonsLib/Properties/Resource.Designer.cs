namespace CommonsLib.Properties {
    using System;
    
    
    /// <summary>
    ///   Klasa zasobów o zabezpieczonym typie itp.
    /// </summary>
    // Ta klasa została automatycznie wygenerowana za pomoc¹ klasy StronglyTypedResourceBuilder
    // przez narzêdzie takie jak ResGen lub Visual Studio.
    // Aby dodaæ nazwê lub usun¹æ cz³onka, wyedytuj plik ResX, a nastêpnie 
    // ponownie uruchom polecenie ResGen z opcj¹ /str lub przebuduj swój projekt VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resource() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CommonsLib.Properties.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania bieżącą właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków przeszukiwania zasobów za pomocą tej klasy zasobów o zabezpieczonym typie.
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
        ///   Wyszukuje przetłumaczony ciąg znaków podobny do Blad danych.
        /// </summary>
        internal static string Exception {
            get {
                return ResourceManager.GetString("Exception", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje przetłumaczony ciąg znaków podobny do Blad danych w {0}.
        /// </summary>
        internal static string ExceptionIn {
            get {
                return ResourceManager.GetString("ExceptionIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje przetłumaczony ciąg znaków podobny do Indeks poza zakresem.
        /// </summary>
        internal static string IndexOutOfRange {
            get {
                return ResourceManager.GetString("IndexOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje przetłumaczony ciąg znaków podobny do Wiadomość wewnętrzna:.
        /// </summary>
        internal static string InnerException {
            get {
                return ResourceManager.GetString("InnerException", resourceCulture);
            }
        }
    }
}
