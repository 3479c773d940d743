using System.Threading.Tasks;
using Microsoft.JSInterop;
using Microsoft.Maui.Devices;

namespace CyveZo.App.Shared.Mobile.UI.Utility
{
    public static class Utility
    {
        /// <summary>
        /// Screens at least this wide (in CSS pixels) show the wide layout, as on a tablet.
        /// </summary>
        private const int WideScreenMinimumWidth = 768;

        /// <summary>
        /// Whether the main menu is collapsed. The phone layout has no collapsible menu, so it
        /// stays false.
        /// </summary>
        public static bool IsMainMenuHidden { get; private set; }

        public static DeviceIdiom GetCurrentDeviceIdiom()
        {
            return DeviceInfo.Current.Idiom;
        }

        /// <summary>
        /// The name of this device, as the account server shows it among the user's devices.
        /// </summary>
        public static string GetCurrentDevice()
        {
            return $"{DeviceInfo.Current.Manufacturer} {DeviceInfo.Current.Model} ({DeviceInfo.Current.Name})";
        }

        public static async Task<bool> IsWideScreenAsync(IJSRuntime jsRuntime)
        {
            int width = await jsRuntime.InvokeAsync<int>("getScreenWidth");
            return width >= WideScreenMinimumWidth;
        }
    }
}
