using System;
using System.Threading.Tasks;

namespace CyveZo.App.Shared.ViewModels.Authentication
{
    /// <summary>
    /// A cloud drive's sign-in in the system browser: the page the user signs in on, and the
    /// authorization code the browser comes back with.
    /// </summary>
    public class OAuth2Auth
    {
        public OAuth2Auth(string authUrl)
        {
            AuthUrl = authUrl;
        }

        public string AuthUrl { get; }

        /// <summary>
        /// Raised with the authorization code when the sign-in came back.
        /// </summary>
        public event Func<string, Task>? Authorized;

        public async Task RaiseAuthorizedEventAsync(string authCode)
        {
            Func<string, Task>? authorized = Authorized;
            if (authorized is not null)
            {
                await authorized(authCode);
            }
        }
    }
}
