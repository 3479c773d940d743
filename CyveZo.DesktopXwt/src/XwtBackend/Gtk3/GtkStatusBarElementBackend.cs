using System;
using CyveZo.DesktopXwt.Controls;
using Xwt;
using Xwt.Backends;
using Xwt.Drawing;
using Xwt.GtkBackend;

namespace CyveZo.DesktopXwt.XwtBackend.Gtk3
{
    /// <summary>
    /// GTK 3 tray element: a status icon whose left click activates the first menu item and whose
    /// right click pops the menu up. A notification is a small undecorated window in the screen's
    /// top right corner, closed after a while or by a click. The title is escaped for the markup
    /// in .NET: GtkSharp's GLib.Markup.EscapeText hands GLib a wrong length and crashes it.
    /// </summary>
    public class GtkStatusBarElementBackend : IStatusBarElementBackend
    {
        private const uint NotificationMilliseconds = 6000;

        private Gtk.StatusIcon _statusIcon;

        private Menu _menu;

        public void InitializeBackend(object frontend)
        {
#pragma warning disable CS0612, CS0618 // Gtk.StatusIcon is GTK 3's tray icon, deprecated but still there.
            _statusIcon = new Gtk.StatusIcon { Visible = false };
#pragma warning restore CS0612, CS0618
            _statusIcon.PopupMenu += (o, e) => _menu?.Popup();
            _statusIcon.Activate += (o, e) =>
            {
                if (_menu != null && _menu.Items.Count > 0)
                {
                    ((MenuItemBackend)_menu.Items[0].BackendHost.Backend).Item.Activate();
                }
            };
        }

        public void SetImage(Image image)
        {
            _statusIcon.Pixbuf = image?.Pixbuf;
        }

        public void SetMenu(Menu menu)
        {
            _menu = menu;
        }

        public void Display()
        {
            _statusIcon.Visible = true;
        }

        public void Hide()
        {
            _statusIcon.Visible = false;
        }

        public void ShowNotification(string title, string text)
        {
            _statusIcon.TooltipText = title;
            var window = new Gtk.Window(Gtk.WindowType.Popup) { Title = title, BorderWidth = 12 };
            var box = new Gtk.Box(Gtk.Orientation.Vertical, 6);
            box.PackStart(new Gtk.Label { Markup = "<b>" + System.Security.SecurityElement.Escape(title ?? string.Empty) + "</b>", Xalign = 0f }, false, false, 0);
            box.PackStart(new Gtk.Label(text ?? string.Empty) { Xalign = 0f, LineWrap = true, MaxWidthChars = 50 }, false, false, 0);
            var eventBox = new Gtk.EventBox();
            eventBox.Add(box);
            eventBox.ButtonPressEvent += (o, e) => window.Destroy();
            window.Add(eventBox);
            window.ShowAll();
            window.GetSize(out int width, out int height);
            window.Move(window.Screen.Width - width - 12, 12);
            GLib.Timeout.Add(NotificationMilliseconds, () =>
            {
                window.Destroy();
                return false;
            });
        }
    }
}
