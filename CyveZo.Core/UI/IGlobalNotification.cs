namespace CyveZo.Core.UI
{
    /// <summary>
    /// A short notice outside the application window, such as from the tray icon.
    /// </summary>
    public interface IGlobalNotification
    {
        void ShowTransient(string title, string text);
    }
}
