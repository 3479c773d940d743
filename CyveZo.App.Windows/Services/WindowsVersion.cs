using CyveZo.Core.Runtime;

namespace CyveZo.App.Windows.Services;

/// <summary>
/// The version of the desktop program, from its assembly.
/// </summary>
public class WindowsVersion : IVersion
{
    public Version Current => typeof(WindowsVersion).Assembly.GetName().Version!;
}
