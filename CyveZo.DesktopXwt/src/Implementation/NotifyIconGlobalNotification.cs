/*
 * Global notification implementation whose ShowTransient takes a title and text and returns
 * without acting on them.
 */
using CyveZo.Core.UI;

namespace CyveZo.DesktopXwt.Implementation
{
    public class NotifyIconGlobalNotification : IGlobalNotification
    {
        public NotifyIconGlobalNotification()
        {
        }

        public void ShowTransient(string title, string text)
        {
        }
    }
}
