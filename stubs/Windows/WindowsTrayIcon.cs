// Stands in for the Windows notification-area (tray) icon: there is no taskbar here, so the icon only keeps its state.
namespace CyveZo.App.Windows.Infrastructure;

using System;
using CyveZo.App.Shared.Desktop.Code;

public class WindowsTrayIcon
{
    public WindowsTrayIcon(string iconPath)
    {
        IconPath = iconPath;
    }

    public string IconPath { get; }

    /// <summary>
    /// Called with the menu item the user picks; nothing picks one here.
    /// </summary>
    public Action<ContextMenuItem>? OnMenuItemClicked { get; set; }

    public bool IsTaskbarIconCreated { get; private set; }

    public bool IsVisible { get; private set; }

    public void EnsureVisible()
    {
        IsTaskbarIconCreated = true;
        IsVisible = true;
    }

    public void HideTrayIcon()
    {
        IsVisible = false;
    }

    public void DisposeTrayIcon()
    {
        IsVisible = false;
        IsTaskbarIconCreated = false;
    }
}
