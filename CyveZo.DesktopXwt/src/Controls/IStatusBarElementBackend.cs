/*
 * Backend contract for a status bar element that has an image and a menu, can be shown or hidden,
 * and shows titled notifications.
 */
namespace CyveZo.DesktopXwt.Controls
{
    using Xwt;
    using Xwt.Backends;
    using Xwt.Drawing;

    public interface IStatusBarElementBackend : IBackend
    {
        void SetImage(Image image);

        void SetMenu(Menu menu);

        void Display();

        void Hide();

        void ShowNotification(string title, string text);
    }
}
