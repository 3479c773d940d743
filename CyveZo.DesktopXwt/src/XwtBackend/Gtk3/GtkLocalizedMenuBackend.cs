using Xwt;
using Xwt.GtkBackend;

namespace CyveZo.DesktopXwt.XwtBackend.Gtk3
{
    /// <summary>
    /// GTK 3 menu whose top-level items take their titles again from the frontend, after the
    /// language has changed.
    /// </summary>
    public class GtkLocalizedMenuBackend : MenuBackend, ILocalizedMenuBackend
    {
        public void RefreshTopLevelTitles()
        {
            foreach (MenuItem item in Frontend.Items)
            {
                if (((MenuItemBackend)item.BackendHost.Backend).Item.Child is Gtk.Label label)
                {
                    label.TextWithMnemonic = item.Label;
                }
            }
        }
    }
}
