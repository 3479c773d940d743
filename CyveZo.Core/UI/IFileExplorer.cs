namespace CyveZo.Core.UI
{
    /// <summary>
    /// The platform's file browser.
    /// </summary>
    public interface IFileExplorer
    {
        /// <summary>
        /// Tells the file browser that files have changed, so that it shows them anew.
        /// </summary>
        void Notify();
    }
}
