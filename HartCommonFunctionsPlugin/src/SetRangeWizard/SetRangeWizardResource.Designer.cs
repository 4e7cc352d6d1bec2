namespace HartCommonFunctionsPlugin.SetRangeWizard
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class SetRangeWizardResource
    {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SetRangeWizardResource()
        {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("HartCommonFunctionsPlugin.SetRangeWizard.SetRangeWizardResource", typeof(SetRangeWizardResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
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

        internal static string BtnSetText2Step {
            get {
                return ResourceManager.GetString("BtnSetText2Step", resourceCulture);
            }
        }
        

        internal static string BtnSetText3Step {
            get {
                return ResourceManager.GetString("BtnSetText3Step", resourceCulture);
            }
        }
        

        internal static string FailedToSetSpan {
            get {
                return ResourceManager.GetString("FailedToSetSpan", resourceCulture);
            }
        }
        

        internal static string FailedToSetZero {
            get {
                return ResourceManager.GetString("FailedToSetZero", resourceCulture);
            }
        }
        

        internal static string lblInfoText2Step {
            get {
                return ResourceManager.GetString("lblInfoText2Step", resourceCulture);
            }
        }
        

        internal static string OperationSuccessfull {
            get {
                return ResourceManager.GetString("OperationSuccessfull", resourceCulture);
            }
        }
        

        internal static string SetMeasuredParameter {
            get {
                return ResourceManager.GetString("SetMeasuredParameter", resourceCulture);
            }
        }
        

        internal static string Step1Description {
            get {
                return ResourceManager.GetString("Step1Description", resourceCulture);
            }
        }
        

        internal static string Step2Description {
            get {
                return ResourceManager.GetString("Step2Description", resourceCulture);
            }
        }
        

        internal static string Step3Description {
            get {
                return ResourceManager.GetString("Step3Description", resourceCulture);
            }
        }
        

        internal static string Step4Description {
            get {
                return ResourceManager.GetString("Step4Description", resourceCulture);
            }
        }
    }
}
