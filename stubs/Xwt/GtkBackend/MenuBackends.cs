// Stands in for the Xwt toolkit, handing on to GTK 3: the GTK menus and menu items.
using Xwt.Backends;

namespace Xwt.GtkBackend
{
    /// <summary>
    /// Holds one GTK shell, a Gtk.Menu or (for a main menu) a Gtk.MenuBar, made on first use
    /// and refilled from the frontend's items.
    /// </summary>
    public class MenuBackend : IMenuBackend
    {
        public Menu Frontend { get; private set; }

        public Gtk.MenuShell Shell { get; private set; }

        public virtual void InitializeBackend(object frontend)
        {
            Frontend = (Menu)frontend;
        }

        public Gtk.MenuShell GetShell(bool bar)
        {
            if (Shell == null)
            {
                Shell = bar ? new Gtk.MenuBar() : (Gtk.MenuShell)new Gtk.Menu();
                Refresh();
            }
            return Shell;
        }

        public void Refresh()
        {
            if (Shell == null)
            {
                return;
            }
            foreach (Gtk.Widget child in Shell.Children)
            {
                Shell.Remove(child);
            }
            foreach (MenuItem item in Frontend.Items)
            {
                Shell.Append(item.GtkItem);
            }
        }
    }

    public class MenuItemBackend : IMenuItemBackend
    {
        public MenuItem Frontend { get; private set; }

        public Gtk.MenuItem Item { get; private set; }

        public virtual void InitializeBackend(object frontend)
        {
            Frontend = (MenuItem)frontend;
            if (frontend is SeparatorMenuItem)
            {
                Item = new Gtk.SeparatorMenuItem();
            }
            else if (frontend is RadioButtonMenuItem)
            {
                Item = new Gtk.CheckMenuItem(string.Empty) { DrawAsRadio = true };
            }
            else
            {
                Item = new Gtk.ImageMenuItem(string.Empty);
            }
            Item.Activated += (o, e) =>
            {
                if (Item.Submenu == null)
                {
                    Frontend.RaiseClicked();
                }
            };
            Item.Show();
        }
    }
}
