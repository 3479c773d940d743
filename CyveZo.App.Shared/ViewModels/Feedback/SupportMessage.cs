using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Api;
using CyveZo.Core;
using CyveZo.Core.Crypto;

namespace CyveZo.App.Shared.ViewModels.Feedback
{
    /// <summary>
    /// Sends a feedback or support message to the account server, as the signed-in user if any.
    /// </summary>
    internal static class SupportMessage
    {
        public static Task SendAsync(string kind, string subject, string text)
        {
            LogOnIdentity identity = Resolve.KnownIdentities.DefaultEncryptionIdentity;
            return new SupportApiClient(identity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout).PostMessageAsync(kind, subject, text);
        }
    }
}
