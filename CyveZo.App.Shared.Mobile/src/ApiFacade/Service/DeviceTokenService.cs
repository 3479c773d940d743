using System;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Common;
using CyveZo.App.Shared.Mobile.Services;
using CyveZo.App.Shared.Mobile.ViewModels;

namespace CyveZo.App.Shared.Mobile.ApiFacade.Service
{
    /// <summary>
    /// Hands this device's push token to the notification server.
    /// </summary>
    public class DeviceTokenService : IDeviceTokenService
    {
        /// <summary>
        /// False when the server cannot be reached or refuses the token.
        /// </summary>
        public async Task<bool> SaveDeviceTokenAsync(DeviceTokenApiModel deviceTokenModel)
        {
            try
            {
                await TypeResolve.New<PNApiRestClient>().SaveDeviceTokenAsync(deviceTokenModel);
                return true;
            }
            catch (ApiException ex)
            {
                Console.WriteLine($"Saving the device token failed: {ex.Message}");
                return false;
            }
        }
    }
}
