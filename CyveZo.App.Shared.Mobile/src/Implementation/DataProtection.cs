using CyveZo.Abstractions;
using CyveZo.Core;
using CyveZo.Core.Crypto;

namespace CyveZo.App.Shared.Mobile.Implementation
{
    /// <summary>
    /// Protects data for this device: under the app's secret key from the device's secure storage.
    /// </summary>
    public class DataProtection : IProtectedData
    {
        private readonly IProtectedData _protectedData = new TransientProtectedData(TypeResolve.New<Services.SecretSecureStorage>().AppUserSecretKey);

        public byte[] Protect(byte[] userData, byte[]? optionalEntropy)
        {
            return _protectedData.Protect(userData, optionalEntropy);
        }

        public byte[] Unprotect(byte[] encryptedData, byte[]? optionalEntropy)
        {
            return _protectedData.Unprotect(encryptedData, optionalEntropy);
        }
    }
}
