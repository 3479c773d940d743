using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace CyveZo.App.MacOS;

/// <summary>
/// The MAUI application: one window showing <see cref="MainPage"/>.
/// </summary>
public class App : Application
{
    protected override Window CreateWindow(IActivationState? activationState)
    {
        return new Window(new MainPage()) { Title = "CyveZo" };
    }
}
