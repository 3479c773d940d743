using System;
using System.IO;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Desktop.Services.Interface;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.IO;
using CyveZo.Core.Service;

namespace CyveZo.App.Shared.Desktop.ViewModels
{
    /// <summary>
    /// What the key management menus ask for.
    /// </summary>
    public enum KeyManagement
    {
        Create,
        Import,
        ImportPublicKey,
        ImportFriendsPublicKey,
        ExportPublicKey,
        ExportFriendsPublicKey,
        ExportPrivateKey,
        ExportCyveZoIDKey,
    }

    /// <summary>
    /// The signed-in user's profile: the keys of the account and of the people it shares with.
    /// </summary>
    public class ProfileViewModel
    {
        /// <summary>
        /// Imports a key from a file the user picks, or exports one to the downloads folder.
        /// Exports need a signed-in user; the key pair file is encrypted with its passphrase.
        /// </summary>
        public async Task HandleImportAndExportKeys(KeyManagement keyManagement)
        {
            LogOnIdentity identity = Resolve.KnownIdentities.DefaultEncryptionIdentity;
            switch (keyManagement)
            {
                case KeyManagement.Import:
                case KeyManagement.ImportPublicKey:
                case KeyManagement.ImportFriendsPublicKey:
                    IDataStore file = await TypeResolve.New<IFilePicker>().ChooseFileAsync();
                    if (!file.IsAvailable)
                    {
                        return;
                    }
                    using (StreamReader reader = new StreamReader(file.OpenRead()))
                    using (KnownPublicKeys knownPublicKeys = TypeResolve.New<KnownPublicKeys>())
                    {
                        knownPublicKeys.AddOrReplace(Resolve.Serializer.Deserialize<UserPublicKey>(reader.ReadToEnd()));
                    }
                    return;

                case KeyManagement.ExportPublicKey:
                case KeyManagement.ExportFriendsPublicKey:
                    UserKeyPair keyPair = identity.ActiveEncryptionKeyPair;
                    string publicKey = Resolve.Serializer.Serialize(new UserPublicKey(keyPair.UserEmail, keyPair.KeyPair.PublicKey));
                    await File.WriteAllTextAsync(ExportPath(keyPair.UserEmail.Address + " public key.txt"), publicKey);
                    return;

                case KeyManagement.ExportPrivateKey:
                case KeyManagement.ExportCyveZoIDKey:
                    UserKeyPair privateKeyPair = identity.ActiveEncryptionKeyPair;
                    await File.WriteAllBytesAsync(ExportPath(privateKeyPair.UserEmail.Address + " key pair.axx"), privateKeyPair.ToArray(identity.Passphrase));
                    return;

                default:
                    throw new ArgumentOutOfRangeException(nameof(keyManagement));
            }
        }

        private static string ExportPath(string fileName)
        {
            string folder = Data.Utility.GetDownloadsFolderPath();
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, fileName);
        }
    }
}
