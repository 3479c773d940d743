/*
 * Reads display strings from an assembly's metadata attributes. Each is read anew on every access,
 * and an absent attribute gives an empty string or a fallback, never null.
 */
using System.Reflection;

namespace CyveZo.Core.Runtime
{
    /// <summary>
    /// The product, version, company and copyright that an assembly's attributes name.
    /// </summary>
    public class AboutAssembly
    {
        private readonly Assembly _assembly;

        public AboutAssembly(Assembly assembly)
        {
            _assembly = assembly;
        }

        public string AssemblyProduct
        {
            // Without a product attribute, the assembly's simple name is used, and an empty string
            // only if that is null too.
            get { return _assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product ?? _assembly.GetName().Name ?? string.Empty; }
        }

        public string AssemblyVersion
        {
            // The version comes from the assembly name, not from a file version attribute.
            get { return _assembly.GetName().Version?.ToString() ?? string.Empty; }
        }

        public string AssemblyCompany
        {
            get { return _assembly.GetCustomAttribute<AssemblyCompanyAttribute>()?.Company ?? string.Empty; }
        }

        public string AssemblyCopyright
        {
            get { return _assembly.GetCustomAttribute<AssemblyCopyrightAttribute>()?.Copyright ?? string.Empty; }
        }

        /// <summary>
        /// The product and its version, e.g. "CyveZo 2.1.0.0".
        /// </summary>
        public string AboutTitleText
        {
            // With no version, the result ends in a space, for example "CyveZo ".
            get { return AssemblyProduct + " " + AssemblyVersion; }
        }
    }
}
