namespace CyveZo.Abstractions
{
    /// <summary>
    /// Facts about the platform the application runs on.
    /// </summary>
    public interface IRuntimeEnvironment
    {
        /// <summary>
        /// The extension of encrypted files, with its leading dot.
        /// </summary>
        string CyveZoExtension { get; }

        bool IsFirstInstance { get; set; }

        /// <summary>
        /// Starts a new process of this application with the given arguments.
        /// </summary>
        void RunApp(string arguments);
    }
}
