namespace HartCommonFunctionsPlugin.Properties {
    using System;
    
    
    /// <summary>
    ///   Klasa wymuszająca typowanie zasobów itp.
    /// </summary>
    // Ta klasa została wygenerowana automatycznie za pomocą narzędzia StronglyTypedResourceBuilder
    // klasa za pomocą narzędzia takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć członka, edytuj plik ResX, a następnie ponownie uruchom narzędzie ResGen
    // z opcją /str lub ponownie utwórz projekt programu VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie elementu ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("HartCommonFunctionsPlugin.Properties.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Używa bieżącego wątku do wszystkich przypadków przeszukiwania zasobów za pomocą tej 
        ///   klasy przeszukiwania zasobów, która wymusza typowanie.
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
        ///   Szuka zlokalizowanego ciągu podobnego do wartości btnDampingValueWizardTag.
        /// </summary>
        internal static string btnDampingValueWizardTag {
            get {
                return ResourceManager.GetString("btnDampingValueWizardTag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości btnSetFixedCurrentWizardTag.
        /// </summary>
        internal static string btnSetFixedCurrentWizardTag {
            get {
                return ResourceManager.GetString("btnSetFixedCurrentWizardTag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości btnTrimDacWizardTag.
        /// </summary>
        internal static string btnTrimDacWizardTag {
            get {
                return ResourceManager.GetString("btnTrimDacWizardTag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości ConfigurationChangeFlag.
        /// </summary>
        internal static string ConfigurationChangeFlag {
            get {
                return ResourceManager.GetString("ConfigurationChangeFlag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości Confirmation.
        /// </summary>
        internal static string Confirmation {
            get {
                return ResourceManager.GetString("Confirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości ContinousReadingMustBeDisabled.
        /// </summary>
        internal static string ContinousReadingMustBeDisabled {
            get {
                return ResourceManager.GetString("ContinousReadingMustBeDisabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości End.
        /// </summary>
        internal static string End {
            get {
                return ResourceManager.GetString("End", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości EndButtonText.
        /// </summary>
        internal static string EndButtonText {
            get {
                return ResourceManager.GetString("EndButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości EndCurrentWizard.
        /// </summary>
        internal static string EndCurrentWizard {
            get {
                return ResourceManager.GetString("EndCurrentWizard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości Error.
        /// </summary>
        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości ErrorWhileExecutingCommand.
        /// </summary>
        internal static string ErrorWhileExecutingCommand {
            get {
                return ResourceManager.GetString("ErrorWhileExecutingCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości Exception.
        /// </summary>
        internal static string Exception {
            get {
                return ResourceManager.GetString("Exception", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości ExecutingCommand.
        /// </summary>
        internal static string ExecutingCommand {
            get {
                return ResourceManager.GetString("ExecutingCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości ExitFixedCurrentMode.
        /// </summary>
        internal static string ExitFixedCurrentMode {
            get {
                return ResourceManager.GetString("ExitFixedCurrentMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap fix_current {
            get {
                object obj = ResourceManager.GetObject("fix_current", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości FixedCurrentMode.
        /// </summary>
        internal static string FixedCurrentMode {
            get {
                return ResourceManager.GetString("FixedCurrentMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości FixedCurrentModeWizardDesc.
        /// </summary>
        internal static string FixedCurrentModeWizardDesc {
            get {
                return ResourceManager.GetString("FixedCurrentModeWizardDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap fixer {
            get {
                object obj = ResourceManager.GetObject("fixer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości Idle.
        /// </summary>
        internal static string Idle {
            get {
                return ResourceManager.GetString("Idle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości MeasureCurrent.
        /// </summary>
        internal static string MeasureCurrent {
            get {
                return ResourceManager.GetString("MeasureCurrent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości Next.
        /// </summary>
        internal static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości NextButtonText.
        /// </summary>
        internal static string NextButtonText {
            get {
                return ResourceManager.GetString("NextButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości PluginName.
        /// </summary>
        internal static string PluginName {
            get {
                return ResourceManager.GetString("PluginName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości Previous.
        /// </summary>
        internal static string Previous {
            get {
                return ResourceManager.GetString("Previous", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości ResetChangedFlagQuestion.
        /// </summary>
        internal static string ResetChangedFlagQuestion {
            get {
                return ResourceManager.GetString("ResetChangedFlagQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości ResetConverter.
        /// </summary>
        internal static string ResetConverter {
            get {
                return ResourceManager.GetString("ResetConverter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości SetCurrent.
        /// </summary>
        internal static string SetCurrent {
            get {
                return ResourceManager.GetString("SetCurrent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości SetPVZero.
        /// </summary>
        internal static string SetPVZero {
            get {
                return ResourceManager.GetString("SetPVZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości SetPVZeroDescription.
        /// </summary>
        internal static string SetPVZeroDescription {
            get {
                return ResourceManager.GetString("SetPVZeroDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości SetRangeWithAssignedValues.
        /// </summary>
        internal static string SetRangeWithAssignedValues {
            get {
                return ResourceManager.GetString("SetRangeWithAssignedValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości SetRangeWizardDesc.
        /// </summary>
        internal static string SetRangeWizardDesc {
            get {
                return ResourceManager.GetString("SetRangeWizardDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości Step1SetPVZeroDescription.
        /// </summary>
        internal static string Step1SetPVZeroDescription {
            get {
                return ResourceManager.GetString("Step1SetPVZeroDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości TabLabel.
        /// </summary>
        internal static string TabLabel {
            get {
                return ResourceManager.GetString("TabLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości TransmitterResetQuestion.
        /// </summary>
        internal static string TransmitterResetQuestion {
            get {
                return ResourceManager.GetString("TransmitterResetQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości TrimDACWizard.
        /// </summary>
        internal static string TrimDACWizard {
            get {
                return ResourceManager.GetString("TrimDACWizard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości TrimDacWizardDesc.
        /// </summary>
        internal static string TrimDacWizardDesc {
            get {
                return ResourceManager.GetString("TrimDacWizardDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości TrimDACWizardMessage.
        /// </summary>
        internal static string TrimDACWizardMessage {
            get {
                return ResourceManager.GetString("TrimDACWizardMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości TrimDACWizardMessage1a.
        /// </summary>
        internal static string TrimDACWizardMessage1a {
            get {
                return ResourceManager.GetString("TrimDACWizardMessage1a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości Warning.
        /// </summary>
        internal static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Szuka zlokalizowanego ciągu podobnego do wartości WrongValue.
        /// </summary>
        internal static string WrongValue {
            get {
                return ResourceManager.GetString("WrongValue", resourceCulture);
            }
        }
    }
}
