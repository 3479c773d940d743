/*
 * Status bar component whose image, menu, display, hide and notification calls all forward to a
 * backend chosen through the BackendType attribute. Image and Menu keep the last value set, so
 * their getters return it without asking the backend.
 */
using CyveZo.DesktopXwt.XwtBackend;
using Xwt;
using Xwt.Backends;
using Xwt.Drawing;

namespace CyveZo.DesktopXwt.Controls
{
    [BackendType(typeof(IStatusBarElementBackend))]
    public class StatusBarElement : XwtComponent
    {
        private Image _image;

        private Menu _menu;

        public Image Image
        {
            get { return _image; }
            set
            {
                _image = value;
                Backend.SetImage(value);
            }
        }

        public Menu Menu
        {
            get { return _menu; }
            set
            {
                _menu = value;
                Backend.SetMenu(value);
            }
        }

        protected IStatusBarElementBackend Backend => (IStatusBarElementBackend)BackendHost.Backend;

        public void Display()
        {
            Backend.Display();
        }

        public void Hide()
        {
            Backend.Hide();
        }

        public void ShowNotification(string title, string text)
        {
            Backend.ShowNotification(title, text);
        }
    }
}
