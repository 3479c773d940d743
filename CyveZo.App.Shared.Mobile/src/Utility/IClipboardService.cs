namespace CyveZo.App.Shared.Mobile.Utility
{
    /// <summary>
    /// Abstraction used for adding items to a clipboard for shared use between apps.
    /// </summary>
    public interface IClipboardService
    {
        /// <summary>
        /// The text goes to the system clipboard, where other apps can read it.
        /// </summary>
        void CopyToClipboard(string text);
    }
}
