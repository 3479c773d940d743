using System.Threading.Tasks;
using CyveZo.App.Shared.ViewModels.Authentication;

namespace CyveZo.App.Shared.CloudCore
{
    /// <summary>
    /// The platform's part of a cloud drive's sign-in.
    /// </summary>
    public interface ICloudPlatformService
    {
        /// <summary>
        /// Starts the sign-in at the authenticator's page.
        /// </summary>
        Task InitializeCloudAuth(OAuth2Auth OAuth2Authenticator);
    }
}
