// Stands in for the Xwt toolkit, handing on to GTK 3: menus and menu items.
using System.Collections.ObjectModel;
using Xwt.Backends;
using Xwt.Drawing;
using Xwt.GtkBackend;

namespace Xwt
{
    public class MenuItemCollection : Collection<MenuItem>
    {
        internal event EventHandler Changed;

        protected override void InsertItem(int index, MenuItem item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void SetItem(int index, MenuItem item)
        {
            base.SetItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A GTK menu, or the menu bar when it is a window's MainMenu.
    /// </summary>
    [BackendType(typeof(IMenuBackend))]
    public class Menu : XwtComponent
    {
        public Menu()
        {
            Items.Changed += (s, e) => ((MenuBackend)BackendHost.Backend).Refresh();
        }

        public MenuItemCollection Items { get; } = new MenuItemCollection();

        /// <summary>
        /// Pops the menu up at the pointer; the position arguments are where the pointer is.
        /// </summary>
        public void Popup(Widget parentWidget, double x, double y)
        {
            // The widget and the coordinates are ignored in this stub, which always pops up at the
            // pointer; Xwt shows the menu at the given position relative to parentWidget.
            Popup();
        }

        public void Popup()
        {
            ((Gtk.Menu)((MenuBackend)BackendHost.Backend).GetShell(false)).Popup();
        }
    }

    [BackendType(typeof(IMenuItemBackend))]
    public class MenuItem : XwtComponent
    {
        private string _label = string.Empty;
        private Image _image;
        private Menu _subMenu;

        internal Gtk.MenuItem GtkItem => ((MenuItemBackend)BackendHost.Backend).Item;

        public string Label
        {
            get
            {
                return _label;
            }

            set
            {
                _label = value ?? string.Empty;
                if (GtkItem.Child is Gtk.Label label)
                {
                    label.TextWithMnemonic = _label;
                }
            }
        }

        public Image Image
        {
            get
            {
                return _image;
            }

            set
            {
                _image = value;
                if (GtkItem is Gtk.ImageMenuItem imageItem)
                {
                    imageItem.Image = value == null ? null : new Gtk.Image(value.Pixbuf);
                    imageItem.AlwaysShowImage = value != null;
                }
            }
        }

        public bool Sensitive
        {
            get { return GtkItem.Sensitive; }
            set { GtkItem.Sensitive = value; }
        }

        public bool Visible
        {
            get { return GtkItem.Visible; }
            set { GtkItem.Visible = value; }
        }

        public string TooltipText
        {
            get { return GtkItem.TooltipText; }
            set { GtkItem.TooltipText = value; }
        }

        public Menu SubMenu
        {
            get
            {
                return _subMenu;
            }

            set
            {
                _subMenu = value;
                GtkItem.Submenu = value == null ? null : ((MenuBackend)value.BackendHost.Backend).GetShell(false);
            }
        }

        public event EventHandler Clicked;

        protected virtual void OnClicked(EventArgs e)
        {
            Clicked?.Invoke(this, e);
        }

        internal void RaiseClicked()
        {
            OnClicked(EventArgs.Empty);
        }
    }

    public class SeparatorMenuItem : MenuItem
    {
    }

    public class RadioButtonMenuItemGroup
    {
        internal List<RadioButtonMenuItem> Items { get; } = new List<RadioButtonMenuItem>();
    }

    /// <summary>
    /// A check item drawn as a radio; checking one item of a group unchecks the others.
    /// </summary>
    public class RadioButtonMenuItem : MenuItem
    {
        private RadioButtonMenuItemGroup _group;

        public RadioButtonMenuItem()
        {
            Group = new RadioButtonMenuItemGroup();
            ((Gtk.CheckMenuItem)GtkItem).Toggled += (o, e) =>
            {
                if (Checked)
                {
                    foreach (RadioButtonMenuItem other in _group.Items.Where(i => i != this))
                    {
                        other.Checked = false;
                    }
                }
            };
        }

        public RadioButtonMenuItemGroup Group
        {
            get
            {
                return _group;
            }

            set
            {
                _group?.Items.Remove(this);
                _group = value ?? new RadioButtonMenuItemGroup();
                _group.Items.Add(this);
            }
        }

        private bool _settingChecked;

        /// <summary>
        /// Set by code, as in Xwt, it raises no Clicked (GTK activates the item as it toggles).
        /// </summary>
        public bool Checked
        {
            get { return ((Gtk.CheckMenuItem)GtkItem).Active; }
            set
            {
                _settingChecked = true;
                ((Gtk.CheckMenuItem)GtkItem).Active = value;
                _settingChecked = false;
            }
        }

        protected override void OnClicked(EventArgs e)
        {
            if (!_settingChecked)
            {
                base.OnClicked(e);
            }
        }
    }
}
