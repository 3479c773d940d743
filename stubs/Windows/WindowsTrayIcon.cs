// Stands in for the Windows notification-area (tray) icon: there is no taskbar here, so the icon only keeps its state.
namespace CyveZo.App.Windows.Infrastructure;

using System;
using CyveZo.App.Shared.Desktop.Code;

public class WindowsTrayIcon
{
    public WindowsTrayIcon(string iconPath)
    {
    }

    /// <summary>
    /// Called with the menu item the user picks; nothing picks one here.
    /// </summary>
    public Action<ContextMenuItem>? OnMenuItemClicked { get; set; }

    public bool IsTaskbarIconCreated { get; private set; }

    public void EnsureVisible()
    {
        IsTaskbarIconCreated = true;
    }

    public void HideTrayIcon()
    {
    }

    public void DisposeTrayIcon()
    {
        IsTaskbarIconCreated = false;
    }
}
