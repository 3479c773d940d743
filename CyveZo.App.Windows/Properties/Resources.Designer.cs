#pragma warning disable CA1812

namespace CyveZo.App.Windows.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Reflection;
    using System.Resources;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager? resourceMan;
        private static CultureInfo? resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan is null)
                {
                    resourceMan = new ResourceManager("CyveZo.App.Windows.Properties.Resources", typeof(Resources).Assembly);
                }

                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo? Culture
        {
            get => resourceCulture;
            set => resourceCulture = value;
        }

        internal static byte[] cyvezoicon =>
            (byte[])(ResourceManager.GetObject("cyvezoicon", resourceCulture));

        internal static byte[] cyvezoicon128 =>
            (byte[])(ResourceManager.GetObject("cyvezoicon128", resourceCulture));

        internal static byte[] documents_white_40px =>
            (byte[])(ResourceManager.GetObject("documents_white_40px", resourceCulture));

        internal static byte[] dropbox_40px =>
            (byte[])(ResourceManager.GetObject("dropbox_40px", resourceCulture));

        internal static byte[] googledrive_40px =>
            (byte[])(ResourceManager.GetObject("googledrive_40px", resourceCulture));

        internal static byte[] skydrive_40px =>
            (byte[])(ResourceManager.GetObject("skydrive_40px", resourceCulture));
    }
}
