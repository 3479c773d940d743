using System;
using System.Globalization;
using CyveZo.Core;
using CyveZo.Core.UI;

namespace CyveZo.Abstractions
{
    /// <summary>
    /// The settings of this device rather than of its user: the push notification server and
    /// this device's token with it. Kept in DeviceAppSettings.txt in the work folder.
    /// </summary>
    public class DeviceAppSettings
    {
        private readonly ISettingsStore _settingsStore;

        public DeviceAppSettings()
        {
            _settingsStore = new SettingsStore(Resolve.WorkFolder.FileInfo.FileItemInfo("DeviceAppSettings.txt"));
        }

        /// <summary>
        /// The push notification server: by default the account server on this machine.
        /// </summary>
        public Uri NotifierApiBaseUrl
        {
            get { return Uri.TryCreate(_settingsStore.Read(nameof(NotifierApiBaseUrl)), UriKind.Absolute, out Uri? value) ? value : UserSettings.DefaultRestApiBaseUrl; }
            set { _settingsStore.Write(nameof(NotifierApiBaseUrl), value.ToString()); }
        }

        public TimeSpan ApiTimeout
        {
            get { return TimeSpan.TryParse(_settingsStore.Read(nameof(ApiTimeout)), CultureInfo.InvariantCulture, out TimeSpan value) ? value : TimeSpan.FromSeconds(30); }
            set { _settingsStore.Write(nameof(ApiTimeout), value.ToString("c", CultureInfo.InvariantCulture)); }
        }

        /// <summary>
        /// The token that the push service gave this device.
        /// </summary>
        public string FCMDeviceToken
        {
            get { return _settingsStore.Read(nameof(FCMDeviceToken)); }
            set { _settingsStore.Write(nameof(FCMDeviceToken), value); }
        }
    }
}
