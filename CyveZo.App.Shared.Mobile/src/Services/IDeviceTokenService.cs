using CyveZo.App.Shared.Mobile.ViewModels;

namespace CyveZo.App.Shared.Mobile.Services
{
    /// <summary>
    /// Provides methods to interact with Device Token
    /// </summary>
    public interface IDeviceTokenService
    {
        /// <summary>
        /// Saves the device token.
        /// </summary>
        /// <param name="deviceTokenModel">The device token model.</param>
        Task<bool> SaveDeviceTokenAsync(DeviceTokenApiModel deviceTokenModel);
    }
}
