using System;
using System.Diagnostics;

namespace CyveZo.Core.Runtime
{
    /// <summary>
    /// Opens a file or folder with the program the system has for it (the shell's open), and tells
    /// when the process started for it exits. Where the system hands the file on to a program
    /// already running, or through an opener that returns at once (xdg-open), that is at once: an
    /// exit only makes the session encrypt back the copies changed, it wipes none.
    /// </summary>
    public class ShellLauncher : ILauncher
    {
        private Process? _process;

        public event EventHandler? Exited;

        public bool HasExited => _process == null || _process.HasExited;

        public bool WasStarted { get; private set; }

        public string Name { get; private set; } = string.Empty;

        public string Path { get; private set; } = string.Empty;

        public void Launch(string path)
        {
            Path = path;
            _process = Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
            WasStarted = _process != null;
            if (_process == null)
            {
                return;
            }
            _process.Exited += (sender, e) => Exited?.Invoke(this, EventArgs.Empty);
            _process.EnableRaisingEvents = true;
            try
            {
                Name = _process.ProcessName;
            }
            catch (InvalidOperationException)
            {
            }
        }

        public void Dispose()
        {
            _process?.Dispose();
            _process = null;
        }
    }
}
