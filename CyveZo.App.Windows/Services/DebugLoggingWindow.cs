namespace CyveZo.App.Windows.Services;

using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Module;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.Utility;

/// <summary>
/// The logs are pages of the window here: closing one goes back to the start page.
/// </summary>
public class DebugLoggingWindow : IDebugLoggingWindow
{
    public void CloseLogWindow(LogType logType)
    {
        AxCServiceProvider.GetService<ICustomNavigationService>().NavigateTo("/");
    }
}
