namespace CyveZo.App.Windows.Services;

/// <summary>
/// The window is the browser page that shows the app; it is brought forward by the one who looks
/// at it, so there is nothing to restore from here.
/// </summary>
public class WindowService : IWindowService
{
    public void RestoreWindowWithFocus()
    {
    }
}
