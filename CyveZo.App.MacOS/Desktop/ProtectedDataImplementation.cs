using System;
using System.IO;
using System.Security.Cryptography;

namespace CyveZo.Desktop.Cryptography
{
    /// <summary>
    /// Protects data for the current user (or for every user of the machine) under a key kept in
    /// a file only its owner may read, so data protected on one run is read back on the next.
    /// </summary>
    public class ProtectedDataImplementation : CyveZo.Core.Crypto.TransientProtectedData
    {
        public ProtectedDataImplementation(DataProtectionScope scope)
            : base(LoadKey(scope))
        {
        }

        private static byte[] LoadKey(DataProtectionScope scope)
        {
            string folder = Path.Combine(Environment.GetFolderPath(scope == DataProtectionScope.CurrentUser
                ? Environment.SpecialFolder.ApplicationData
                : Environment.SpecialFolder.CommonApplicationData, Environment.SpecialFolderOption.Create), "CyveZo");
            string keyPath = Path.Combine(folder, "ProtectedData.key");
            if (File.Exists(keyPath))
            {
                return File.ReadAllBytes(keyPath);
            }

            Directory.CreateDirectory(folder);
            byte[] key = RandomNumberGenerator.GetBytes(32);
            using (FileStream stream = new FileStream(keyPath, new FileStreamOptions { Mode = FileMode.CreateNew, Access = FileAccess.Write, UnixCreateMode = UnixFileMode.UserRead | UnixFileMode.UserWrite }))
            {
                stream.Write(key);
            }
            return key;
        }
    }
}
