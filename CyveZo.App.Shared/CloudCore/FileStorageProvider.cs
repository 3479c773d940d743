using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using CyveZo.App.Shared.UI.ViewModels;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.ViewModels.Authentication;
using CyveZo.Core.IO;
using CyveZo.Core.Session;

namespace CyveZo.App.Shared.CloudCore
{
    /// <summary>
    /// A place the file picker lists files of and reads, writes, moves and deletes them in: the
    /// device's storage or a cloud drive.
    /// </summary>
    public abstract class FileStorageProvider
    {
        /// <summary>
        /// The files of the folder last listed.
        /// </summary>
        public abstract List<FilePickerItemViewModel> Files { get; }

        public abstract string PageTitle { get; }

        /// <summary>
        /// The sign-in of a cloud drive; null where no sign-in is needed.
        /// </summary>
        public abstract OAuth2Auth OAuth2Authenticator { get; }

        /// <summary>
        /// What the picker was opened for.
        /// </summary>
        public FileOperationOption SelectedFileOperation { get; set; }

        /// <summary>
        /// The files shared through this provider in this session.
        /// </summary>
        public List<ShareResult> SharedFilesInfo { get; } = new List<ShareResult>();

        /// <summary>
        /// Lists the files of the folder at the path; the top folder when none is given.
        /// </summary>
        public abstract Task ListFilesAsync(string path = "");

        public abstract Task<MemoryStream> ReadFileStreamAsync(string path);

        public abstract Task CopyFileToImportedFiles(FilePickerItemViewModel file, Stream destinationFileStream);

        /// <summary>
        /// Writes the encrypted file back over the provider's file.
        /// </summary>
        public abstract Task<bool> UpdateFile(FilePickerItemViewModel fileItem, ActiveFile encryptedFile);

        /// <summary>
        /// Puts the local file into the provider under the name; returns the new file's id.
        /// </summary>
        public abstract Task<string> MoveFile(FilePickerItemViewModel fileItem, string fileName, IDataStore fileInfo);

        public abstract Task<bool> DeleteFileAsync(string fullFileName, FilePickerItemViewModel fileItem, string encryptedFilePathForOverWrite, string newFileId = "", bool rename = false);

        /// <summary>
        /// Overwrites the local file at the path and deletes it, as the engine wipes a file.
        /// </summary>
        protected static void WipeLocalFile(string fullFileName)
        {
            CyveZo.Core.BackgroundWork.Jobs.FileOperation.Wipe(CyveZo.Abstractions.TypeResolve.New<IDataStore>(fullFileName));
        }
    }
}
