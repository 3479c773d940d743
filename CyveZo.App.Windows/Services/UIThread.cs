using System;
using CyveZo.Core.Runtime;

namespace CyveZo.App.Windows.Services;

/// <summary>
/// The window's thread. Blazor Server has none: each circuit renders on its own dispatcher, and
/// the components marshal their renders with InvokeAsync, so work runs where it is asked for.
/// </summary>
public class UIThread : UIThreadBase
{
    public override bool IsOn => true;

    public override void Yield()
    {
    }

    public override void ExitApplication()
    {
        Environment.Exit(0);
    }

    /// <summary>
    /// Starts the program again with its arguments, and ends this one.
    /// </summary>
    public override void RestartApplication()
    {
        Mono.RuntimeEnvironment runtime = new(".axx");
        runtime.RunApp(string.Join(" ", Environment.GetCommandLineArgs()[1..]));
        Environment.Exit(0);
    }
}
