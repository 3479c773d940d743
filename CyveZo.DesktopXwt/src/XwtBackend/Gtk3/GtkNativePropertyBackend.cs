/*
 * Adds one native property for GTK 3 menu items: the tooltip, which is read from and written to
 * the item's GTK widget. Any other backend or property name goes to the base class unchanged.
 */
using Xwt.GtkBackend;

namespace CyveZo.DesktopXwt.XwtBackend.Gtk3
{
    /// <summary>
    /// The native properties GTK 3 has: a menu item's tooltip.
    /// </summary>
    public class GtkNativePropertyBackend : NativePropertyBase
    {
        protected override object GetValueInternal(object backend, NativeProperty nativeProperty)
        {
            if (backend is MenuItemBackend menuItem && nativeProperty?.Name == "TooltipProperty")
            {
                return menuItem.Item.TooltipText;
            }
            return base.GetValueInternal(backend, nativeProperty);
        }

        protected override void SetValueInternal(object backend, NativeProperty nativeProperty, object value)
        {
            if (backend is MenuItemBackend menuItem && nativeProperty?.Name == "TooltipProperty")
            {
                // The cast throws when the value is not a string, and a null value removes the
                // tooltip.
                menuItem.Item.TooltipText = (string)value;
                return;
            }
            base.SetValueInternal(backend, nativeProperty, value);
        }
    }
}
