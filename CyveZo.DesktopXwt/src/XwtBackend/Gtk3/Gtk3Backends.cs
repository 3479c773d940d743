using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.Extensions;
using Xwt;

namespace CyveZo.DesktopXwt.XwtBackend.Gtk3
{
    /// <summary>
    /// Makes the toolkit create the GTK 3 backends of the program's own controls. Called once, after
    /// Application.Initialize and before any of these controls is made.
    /// </summary>
    public static class Gtk3Backends
    {
        public static void Register()
        {
            Toolkit engine = Toolkit.CurrentEngine;
            engine.RegisterBackend<ICustomDialogBackend, GtkCustomDialogBackend>();
            engine.RegisterBackend<IExtendedButtonBackend, GtkExtendedButtonBackend>();
            engine.RegisterBackend<IExtendedPasswordEntryBackend, GtkExtendedPasswordEntryBackend>();
            engine.RegisterBackend<IExtendedTextEntryBackend, GtkExtendedTextEntryBackend>();
            engine.RegisterBackend<IStatusBarElementBackend, GtkStatusBarElementBackend>();
            engine.RegisterBackend<IIconButtonBackend, GtkIconButtonBackend>();
            engine.RegisterBackend<ISortableListViewBackend, GtkSortableListViewBackend>();
            engine.RegisterBackend<IHitTestInvisibleBackend, GtkHitTestInvisibleBackend>();
            engine.RegisterBackend<ILocalizedMenuBackend, GtkLocalizedMenuBackend>();

            MenuItemExtensions.TooltipProperty.RegisterBackend(new GtkNativePropertyBackend());
        }
    }
}
