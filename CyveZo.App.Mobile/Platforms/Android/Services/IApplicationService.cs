namespace CyveZo.App.Mobile.Platforms.Android.Services
{
    /// <summary>
    /// Interface to provide services related to app itself
    /// </summary>
    public interface IApplicationService
    {
        /// <summary>
        /// Implementations close the running app.
        /// </summary>
        void CloseApp();
    }
}
