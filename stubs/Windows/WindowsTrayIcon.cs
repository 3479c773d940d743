// Stands in for the Windows notification-area (tray) icon: there is no taskbar here, so the icon only keeps its state,
// and no one can click it. A pick from its menu comes instead from a line typed on the program's standard input
// naming the item (SignIn, SignOut, Advanced, Exit), or from a test through WindowsTrayIcon.Pick; either goes to
// the icon shown last, as a click on it would.
namespace CyveZo.App.Windows.Infrastructure;

using System;
using System.Threading;
using CyveZo.App.Shared.Desktop.Code;

public class WindowsTrayIcon
{
    private static WindowsTrayIcon? shown;

    private static int reading;

    public WindowsTrayIcon(string iconPath)
    {
    }

    /// <summary>
    /// Called with the menu item the user picks.
    /// </summary>
    public Action<ContextMenuItem>? OnMenuItemClicked { get; set; }

    public bool IsTaskbarIconCreated { get; private set; }

    public void EnsureVisible()
    {
        IsTaskbarIconCreated = true;
        shown = this;
        if (Interlocked.Exchange(ref reading, 1) == 0)
        {
            new Thread(ReadPicks) { IsBackground = true, Name = "Tray menu picks" }.Start();
        }
    }

    public void HideTrayIcon()
    {
        Interlocked.CompareExchange(ref shown, null, this);
    }

    public void DisposeTrayIcon()
    {
        IsTaskbarIconCreated = false;
        Interlocked.CompareExchange(ref shown, null, this);
    }

    /// <summary>
    /// Stand-in only: picks the item from the menu of the icon that is shown. False when no icon is shown.
    /// </summary>
    public static bool Pick(ContextMenuItem item)
    {
        if (shown?.OnMenuItemClicked is not Action<ContextMenuItem> clicked)
        {
            return false;
        }
        clicked(item);
        return true;
    }

    private static void ReadPicks()
    {
        while (Console.ReadLine() is string line)
        {
            if (Enum.TryParse(line.Trim(), true, out ContextMenuItem item) && Enum.IsDefined(item))
            {
                Pick(item);
            }
        }
    }
}
