using CyveZo.Abstractions;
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
    }
}
