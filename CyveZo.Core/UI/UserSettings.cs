using System;
using System.Globalization;
using CyveZo.Common;

namespace CyveZo.Core.UI
{
    /// <summary>
    /// The user's settings, kept in a settings store in the work folder so that they survive a
    /// restart. A setting never written reads as its default.
    /// </summary>
    public class UserSettings
    {
        /// <summary>
        /// The account server: by default the stand-in on this machine (stubs/AccountServer, --urls
        /// http://127.0.0.1:5080).
        /// </summary>
        public static readonly Uri DefaultRestApiBaseUrl = new Uri("http://127.0.0.1:5080/");

        private readonly ISettingsStore _settingsStore;

        public UserSettings(ISettingsStore settingsStore)
        {
            _settingsStore = settingsStore;
        }

        public Uri RestApiBaseUrl
        {
            get { return Load(nameof(RestApiBaseUrl), DefaultRestApiBaseUrl); }
            set { Store(nameof(RestApiBaseUrl), value.ToString()); }
        }

        /// <summary>
        /// How long a call to the account server may take.
        /// </summary>
        public TimeSpan ApiTimeout
        {
            get { return Load(nameof(ApiTimeout), TimeSpan.FromSeconds(30)); }
            set { Store(nameof(ApiTimeout), value.ToString("c", CultureInfo.InvariantCulture)); }
        }

        public Uri AccountWebUrl
        {
            get { return Load(nameof(AccountWebUrl), new Uri("https://account.vendor.example/en/")); }
            set { Store(nameof(AccountWebUrl), value.ToString()); }
        }

        public Uri CyveZo2HelpUrl
        {
            get { return Load(nameof(CyveZo2HelpUrl), new Uri("https://vendor.example/helpcenter/")); }
            set { Store(nameof(CyveZo2HelpUrl), value.ToString()); }
        }

        public Uri UpdateUrl
        {
            get { return Load(nameof(UpdateUrl), new Uri("https://desktop-app.example/app/desktop/")); }
            set { Store(nameof(UpdateUrl), value.ToString()); }
        }

        /// <summary>
        /// The name of the user interface culture, e.g. "en-US". The culture of the system until set.
        /// </summary>
        public string CultureName
        {
            get { return Load(nameof(CultureName), CultureInfo.CurrentUICulture.Name); }
            set { Store(nameof(CultureName), value); }
        }

        /// <summary>
        /// The name of the culture of invitation messages to other users.
        /// </summary>
        public string MessageCulture
        {
            get { return Load(nameof(MessageCulture), CultureName); }
            set { Store(nameof(MessageCulture), value); }
        }

        public string CustomInvitationMessage
        {
            get { return Load(nameof(CustomInvitationMessage), string.Empty); }
            set { Store(nameof(CustomInvitationMessage), value); }
        }

        /// <summary>
        /// The e-mail of the last user who signed in.
        /// </summary>
        public string UserEmail
        {
            get { return Load(nameof(UserEmail), string.Empty); }
            set { Store(nameof(UserEmail), value); }
        }

        /// <summary>
        /// The version of the application that last ran.
        /// </summary>
        public string ThisVersion
        {
            get { return Load(nameof(ThisVersion), string.Empty); }
            set { Store(nameof(ThisVersion), value); }
        }

        public bool OfflineMode
        {
            get { return Load(nameof(OfflineMode), false); }
            set { Store(nameof(OfflineMode), value); }
        }

        public bool DarkMode
        {
            get { return Load(nameof(DarkMode), false); }
            set { Store(nameof(DarkMode), value); }
        }

        public bool RestoreFullWindow
        {
            get { return Load(nameof(RestoreFullWindow), false); }
            set { Store(nameof(RestoreFullWindow), value); }
        }

        public bool HideRecentFiles
        {
            get { return Load(nameof(HideRecentFiles), false); }
            set { Store(nameof(HideRecentFiles), value); }
        }

        public bool HasSeenStartupHelp
        {
            get { return Load(nameof(HasSeenStartupHelp), false); }
            set { Store(nameof(HasSeenStartupHelp), value); }
        }

        /// <summary>
        /// True until a user has signed in on this device.
        /// </summary>
        public bool IsFirstSignIn
        {
            get { return Load(nameof(IsFirstSignIn), true); }
            set { Store(nameof(IsFirstSignIn), value); }
        }

        /// <summary>
        /// The size in bits of new key pairs.
        /// </summary>
        public int AsymmetricKeyBits
        {
            get { return Load(nameof(AsymmetricKeyBits), 4096); }
            set { Store(nameof(AsymmetricKeyBits), value); }
        }

        /// <summary>
        /// The messages the user chose not to see again.
        /// </summary>
        public DoNotShowAgainOptions DoNotShowAgain
        {
            get { return (DoNotShowAgainOptions)Load(nameof(DoNotShowAgain), (int)DoNotShowAgainOptions.None); }
            set { Store(nameof(DoNotShowAgain), (int)value); }
        }

        /// <summary>
        /// Forgets every setting, so that all read as their defaults.
        /// </summary>
        public void Clear()
        {
            _settingsStore.Clear();
        }

        private string Load(string key, string defaultValue)
        {
            string value = _settingsStore.Read(key);
            return value.Length == 0 ? defaultValue : value;
        }

        private Uri Load(string key, Uri defaultValue)
        {
            return Uri.TryCreate(_settingsStore.Read(key), UriKind.Absolute, out Uri? value) ? value : defaultValue;
        }

        private TimeSpan Load(string key, TimeSpan defaultValue)
        {
            return TimeSpan.TryParse(_settingsStore.Read(key), CultureInfo.InvariantCulture, out TimeSpan value) ? value : defaultValue;
        }

        private bool Load(string key, bool defaultValue)
        {
            return bool.TryParse(_settingsStore.Read(key), out bool value) ? value : defaultValue;
        }

        private int Load(string key, int defaultValue)
        {
            return int.TryParse(_settingsStore.Read(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out int value) ? value : defaultValue;
        }

        private void Store(string key, string value)
        {
            _settingsStore.Write(key, value);
        }

        private void Store(string key, bool value)
        {
            _settingsStore.Write(key, value.ToString(CultureInfo.InvariantCulture));
        }

        private void Store(string key, int value)
        {
            _settingsStore.Write(key, value.ToString(CultureInfo.InvariantCulture));
        }
    }
}
