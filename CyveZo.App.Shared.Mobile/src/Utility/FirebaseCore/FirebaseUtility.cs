using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Mobile.Services;
using CyveZo.App.Shared.Mobile.ViewModels;
using Microsoft.Maui.Devices;

namespace CyveZo.App.Shared.Mobile.Utility.FirebaseCore
{
    public static class FirebaseUtility
    {
        /// <summary>
        /// Tells the notification server that this device's push token belongs to the user. A
        /// device that has no token yet has nothing to tell.
        /// </summary>
        public static async Task SaveDeviceTokenAsync(string userEmail)
        {
            string deviceToken = TypeResolve.New<DeviceAppSettings>().FCMDeviceToken;
            if (string.IsNullOrEmpty(deviceToken))
            {
                return;
            }
            await TypeResolve.New<IDeviceTokenService>().SaveDeviceTokenAsync(new DeviceTokenApiModel
            {
                UserEmail = userEmail,
                DeviceToken = deviceToken,
                Platform = DeviceInfo.Current.Platform.ToString(),
            });
        }
    }
}
