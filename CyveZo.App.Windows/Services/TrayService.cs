/*
 * Wraps one Windows tray icon, created by Initialize, and forwards its menu clicks to
 * ClickHandler; before Initialize, the other members do nothing and Created is false.
 */
namespace CyveZo.App.Windows.Services;

using System;
using CyveZo.App.Shared.Desktop.Code;
using CyveZo.App.Shared.Desktop.Services.Interface;
using CyveZo.App.Windows.Infrastructure;

public class TrayService : ITrayService
{
    private WindowsTrayIcon? tray;

    public Action<ContextMenuItem>? ClickHandler { get; set; }


    public void Initialize()
    {
        // Repeat calls keep the existing icon.
        if (tray is not null)
        {
            return;
        }

        tray = new WindowsTrayIcon("Resources/AppIcon/appicon.ico")
        {
            OnMenuItemClicked = (contextMenuItem) =>
            {
                // The handler is read at click time, so it may be set after Initialize.
                ClickHandler?.Invoke(contextMenuItem);
            },
        };
        tray.EnsureVisible();
    }

    public bool Created => tray?.IsTaskbarIconCreated ?? false;
    
    public void Hide() => tray?.HideTrayIcon();

    public void EnsureVisible() => tray?.EnsureVisible();

    /// <summary>
    /// Remove only hides the icon, same as Hide.
    /// </summary>
    public void Remove() => tray?.HideTrayIcon();

    public void Dispose() => tray?.DisposeTrayIcon();
    
}
