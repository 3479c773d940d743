using CyveZo.DesktopXwt.Controls;
using Xwt.GtkBackend;

namespace CyveZo.DesktopXwt.XwtBackend.Gtk3
{
    /// <summary>
    /// GTK 3 button whose enabled state is the GTK sensitivity.
    /// </summary>
    public class GtkExtendedButtonBackend : ButtonBackend, IExtendedButtonBackend
    {
        public bool Enabled
        {
            get { return Widget.Sensitive; }
            set { Widget.Sensitive = value; }
        }
    }

    /// <summary>
    /// GTK 3 password entry that shows its text when asked to.
    /// </summary>
    public class GtkExtendedPasswordEntryBackend : PasswordEntryBackend, IExtendedPasswordEntryBackend
    {
        public void ChangeShowPassword(bool isShown)
        {
            ((Gtk.Entry)Widget).Visibility = isShown;
        }
    }

    /// <summary>
    /// GTK 3 text entry that appends at the end and scrolls there, multi-line or not.
    /// </summary>
    public class GtkExtendedTextEntryBackend : TextEntryBackend, IExtendedTextEntryBackend
    {
        public void AppendText(string text)
        {
            if (MultiLine)
            {
                Gtk.TextIter end = TextView.Buffer.EndIter;
                TextView.Buffer.Insert(ref end, text);
                return;
            }
            Entry.Text += text;
        }

        public void ScrollToEnd()
        {
            if (MultiLine)
            {
                TextView.ScrollToMark(TextView.Buffer.CreateMark(null, TextView.Buffer.EndIter, false), 0, false, 0, 1);
                return;
            }
            Entry.Position = -1;
        }
    }

    /// <summary>
    /// GTK 3 icon button: a flat button without a frame, as the icon alone is its face.
    /// </summary>
    public class GtkIconButtonBackend : ButtonBackend, IIconButtonBackend
    {
        public void ApplyStyle()
        {
            var button = (Gtk.Button)Widget;
            button.Relief = Gtk.ReliefStyle.None;
            button.FocusOnClick = false;
        }
    }

    /// <summary>
    /// GTK 3 table that takes no pointer events itself: the event box has no window of its own and
    /// sits below its children, so clicks reach the widgets in it and what is under it.
    /// </summary>
    public class GtkHitTestInvisibleBackend : TableBackend, IHitTestInvisibleBackend
    {
        protected override Gtk.Widget CreateWidget()
        {
            Gtk.Widget grid = base.CreateWidget();
            grid.Realized += (o, e) => EventBox.AboveChild = false;
            return grid;
        }
    }
}
