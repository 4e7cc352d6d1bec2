namespace HartFrameLib.Resources
{
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resource
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal Resource()
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager manager = new System.Resources.ResourceManager("HartFrameLib.Resources.Resource", typeof(Resource).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string AddressMustBe5BytesTable
        {
            get { return ResourceManager.GetString("AddressMustBe5BytesTable", resourceCulture); }
        }

        internal static string ExpectedByte5TypeReference
        {
            get { return ResourceManager.GetString("ExpectedByte5TypeReference", resourceCulture); }
        }

        internal static string InvalidBufferData
        {
            get { return ResourceManager.GetString("InvalidBufferData", resourceCulture); }
        }

        internal static string NotHartFrame
        {
            get { return ResourceManager.GetString("NotHartFrame", resourceCulture); }
        }

        internal static string Only25bytesInDFArePermissible
        {
            get { return ResourceManager.GetString("Only25bytesInDFArePermissible", resourceCulture); }
        }

        internal static string Status16Description
        {
            get { return ResourceManager.GetString("Status16Description", resourceCulture); }
        }

        internal static string Status2Description
        {
            get { return ResourceManager.GetString("Status2Description", resourceCulture); }
        }

        internal static string Status32Description
        {
            get { return ResourceManager.GetString("Status32Description", resourceCulture); }
        }

        internal static string Status3Description
        {
            get { return ResourceManager.GetString("Status3Description", resourceCulture); }
        }

        internal static string Status4Description
        {
            get { return ResourceManager.GetString("Status4Description", resourceCulture); }
        }

        internal static string Status5Description
        {
            get { return ResourceManager.GetString("Status5Description", resourceCulture); }
        }

        internal static string Status64Description
        {
            get { return ResourceManager.GetString("Status64Description", resourceCulture); }
        }

        internal static string Status6Description
        {
            get { return ResourceManager.GetString("Status6Description", resourceCulture); }
        }

        internal static string Status7Description
        {
            get { return ResourceManager.GetString("Status7Description", resourceCulture); }
        }

        internal static string Status8Description
        {
            get { return ResourceManager.GetString("Status8Description", resourceCulture); }
        }

        internal static string UndefinedError
        {
            get { return ResourceManager.GetString("UndefinedError", resourceCulture); }
        }
    }
}
