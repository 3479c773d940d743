using System;
using System.Security.Cryptography;
using System.Text;
using CyveZo.Abstractions;
using CyveZo.Core.Crypto;
using CyveZo.Core.IO;
using CyveZo.Core.UI;

namespace CyveZo.Core.Runtime
{
    /// <summary>
    /// The folder where the application keeps its settings, logs and other files of its own. The
    /// folder is created if it is missing.
    /// </summary>
    public class WorkFolder
    {
        public WorkFolder(string path)
        {
            FileInfo = TypeResolve.New<IDataContainer>(path);
            FileInfo.CreateFolder();
        }

        /// <summary>
        /// The work folder itself.
        /// </summary>
        public IDataContainer FileInfo { get; }

        /// <summary>
        /// Where opened files are decrypted to: the folder for temporary files chosen in the
        /// advanced options, else the work folder's Decrypted.
        /// </summary>
        public IDataContainer DecryptedFolder
        {
            get
            {
                string chosen = TypeResolve.New<ISettingsStore>().Read("AdvancedOptions.TempConfigPath");
                return chosen.Length > 0 ? TypeResolve.New<string, IDataContainer>(chosen) : FileInfo.FolderItemInfo("Decrypted");
            }
        }

        /// <summary>
        /// What is kept for one user: a folder under the work folder's Accounts, named by a hash of
        /// the user's address.
        /// </summary>
        public static IDataContainer UserFolder(IDataContainer workFolder, EmailAddress userEmail)
        {
            string user = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(userEmail.Address.ToLowerInvariant())));
            return workFolder.FolderItemInfo("Accounts").FolderItemInfo(user);
        }
    }
}
