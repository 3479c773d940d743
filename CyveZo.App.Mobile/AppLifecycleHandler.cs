using System.Threading.Tasks;
using CyveZo.App.Shared.Helpers;

namespace CyveZo.App.Mobile
{
    /// <summary>
    /// Steps of the app's life that other parts start.
    /// </summary>
    public static class AppLifecycleHandler
    {
        /// <summary>
        /// Signs the user out and asks for a sign-in again, so a new plan takes effect.
        /// </summary>
        public static Task SignOutSignIn()
        {
            return AxCServiceProviderExtension.LogOnViewModel.InvokeLogOnOrLogOffAndLogOnAgainAsync();
        }
    }
}
