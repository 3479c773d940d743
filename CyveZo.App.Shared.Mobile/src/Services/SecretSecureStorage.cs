using System;
using Microsoft.Maui.Storage;

namespace CyveZo.App.Shared.Mobile.Services
{
    /// <summary>
    /// The app's own secret key, made on first use and kept in the device's secure storage, so
    /// data protected with it can be read again on the next start.
    /// </summary>
    public class SecretSecureStorage
    {
        private const string AppUserSecretKeyName = "AppUserSecretKey";

        public string AppUserSecretKey
        {
            get
            {
                string? key = SecureStorage.Default.GetAsync(AppUserSecretKeyName).GetAwaiter().GetResult();
                if (string.IsNullOrEmpty(key))
                {
                    key = Convert.ToBase64String(System.Security.Cryptography.RandomNumberGenerator.GetBytes(32));
                    SecureStorage.Default.SetAsync(AppUserSecretKeyName, key).GetAwaiter().GetResult();
                }
                return key;
            }
        }
    }
}
