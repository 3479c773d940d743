namespace CyveZo.App.MacOS.Platforms.MacCatalyst.Implementation
{
    /// <summary>
    /// The Mac's runtime environment: the desktop one, for files with the given extension.
    /// </summary>
    public class MacEnvironment : CyveZo.Mono.RuntimeEnvironment
    {
        public MacEnvironment(string extension)
            : base(extension)
        {
        }
    }
}
