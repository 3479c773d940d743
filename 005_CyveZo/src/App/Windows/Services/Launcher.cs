namespace CyveZo.App.Windows.Services;

using System;
using System.ComponentModel;
using System.Diagnostics;
using CyveZo.Core.Runtime;

/// <summary>
/// Opens a file or folder with the system's application for it (the shell). Where the system has
/// none, the launch is not started.
/// </summary>
public class Launcher : ILauncher
{
    private Process? process;

    public event EventHandler? Exited;

    public bool HasExited => process == null || process.HasExited;

    public bool WasStarted { get; private set; }

    public string Name => process == null ? string.Empty : process.StartInfo.FileName;

    public string Path { get; private set; } = string.Empty;

    public void Launch(string path)
    {
        Path = path;
        try
        {
            process = Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
        }
        catch (Win32Exception)
        {
            process = null;
        }
        WasStarted = process != null;
        if (process != null)
        {
            process.EnableRaisingEvents = true;
            process.Exited += (sender, e) => Exited?.Invoke(this, EventArgs.Empty);
        }
    }

    public void Dispose()
    {
        process?.Dispose();
        process = null;
    }
}
