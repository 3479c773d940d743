using CyveZo.Abstractions;
using CyveZo.Core.Runtime;

namespace CyveZo.App.Shared.ViewModels
{
    /// <summary>
    /// The about page: the version and copyright of the app, as its assembly names them.
    /// </summary>
    public class AboutViewModel
    {
        public string Version
        {
            get { return TypeResolve.New<AboutAssembly>().AssemblyVersion; }
        }

        public string Copyright
        {
            get { return TypeResolve.New<AboutAssembly>().AssemblyCopyright; }
        }
    }
}
