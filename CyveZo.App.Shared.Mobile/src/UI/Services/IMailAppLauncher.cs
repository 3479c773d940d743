namespace CyveZo.App.Shared.Mobile.UI.Services
{
    public interface IMailAppLauncher
    {
        /// <summary>
        /// Launch Default Mail App
        /// </summary>
        void LaunchMailApp();
    }
}
