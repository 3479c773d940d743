using System;

namespace CyveZo.Core.Runtime
{
    /// <summary>
    /// Opens a file with the application the system has for it, and tells when that application
    /// is done with it.
    /// </summary>
    public interface ILauncher : IDisposable
    {
        void Launch(string path);

        event EventHandler Exited;

        bool HasExited { get; }

        bool WasStarted { get; }

        string Name { get; }

        string Path { get; }
    }
}
