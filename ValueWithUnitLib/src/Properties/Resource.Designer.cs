using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace ValueWithUnitLib.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [DebuggerNonUserCode]
    internal class Resource
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resource()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager manager = new ResourceManager("ValueWithUnitLib.Properties.Resource", typeof(Resource).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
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

        internal static string NotImplementedConversionToUnit
        {
            get
            {
                return ResourceManager.GetString("NotImplementedConversionToUnit", resourceCulture);
            }
        }

        internal static string NotImplementedUnit
        {
            get
            {
                return ResourceManager.GetString("NotImplementedUnit", resourceCulture);
            }
        }

        internal static string YouCanCompareValueWithUnitOnlyWithTheSameTypeOrWithDoubleType
        {
            get
            {
                return ResourceManager.GetString("YouCanCompareValueWithUnitOnlyWithTheSameTypeOrWithDoubleType", resourceCulture);
            }
        }
    }
}
