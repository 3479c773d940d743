namespace CyveZo.App.Shared.Mobile.Core
{
    /// <summary>
    /// Facts about the installed app package.
    /// </summary>
    public interface IApplicationProperties
    {
        /// <summary>
        /// The version name of the package, for example "2.1.0".
        /// </summary>
        string AppVersion { get; }
    }
}
