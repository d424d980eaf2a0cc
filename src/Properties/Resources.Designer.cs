namespace PriveLio.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PriveLio.Properties.Resources", typeof(Resources).Assembly);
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
        internal static byte[] AForge_Controls
        {
            get
            {
                object obj = ResourceManager.GetObject("AForge_Controls", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] AForge_Imaging
        {
            get
            {
                object obj = ResourceManager.GetObject("AForge_Imaging", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] AForge_Video
        {
            get
            {
                object obj = ResourceManager.GetObject("AForge_Video", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] AForge_Video_DirectShow
        {
            get
            {
                object obj = ResourceManager.GetObject("AForge_Video_DirectShow", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] AForge_Video_FFMPEG
        {
            get
            {
                object obj = ResourceManager.GetObject("AForge_Video_FFMPEG", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] AForge_Video_VFW
        {
            get
            {
                object obj = ResourceManager.GetObject("AForge_Video_VFW", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static string MSG_ERROR_DATA
        {
            get
            {
                return ResourceManager.GetString("MSG_ERROR_DATA", resourceCulture);
            }
        }

        internal static string MSG_ERROR_DATALEN
        {
            get
            {
                return ResourceManager.GetString("MSG_ERROR_DATALEN", resourceCulture);
            }
        }

        internal static string MSG_ERROR_GSTD
        {
            get
            {
                return ResourceManager.GetString("MSG_ERROR_GSTD", resourceCulture);
            }
        }

        internal static string MSG_ERROR_GTABLE
        {
            get
            {
                return ResourceManager.GetString("MSG_ERROR_GTABLE", resourceCulture);
            }
        }

        internal static string MSG_ERROR_MSTD
        {
            get
            {
                return ResourceManager.GetString("MSG_ERROR_MSTD", resourceCulture);
            }
        }

        internal static string MSG_ERROR_PINS
        {
            get
            {
                return ResourceManager.GetString("MSG_ERROR_PINS", resourceCulture);
            }
        }

        internal static string MSG_ERROR_PSTD
        {
            get
            {
                return ResourceManager.GetString("MSG_ERROR_PSTD", resourceCulture);
            }
        }

        internal static string MSG_ERROR_SETS
        {
            get
            {
                return ResourceManager.GetString("MSG_ERROR_SETS", resourceCulture);
            }
        }
    }
}
