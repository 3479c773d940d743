// Stands in for a cloud drive (Google Drive, Dropbox, OneDrive) and its sign-in, which cannot be
// had: the drive's files are those of a local folder, and no sign-in is needed.
using System.Globalization;
using CyveZo.App.Shared.UI.ViewModels;
using CyveZo.App.Shared.ViewModels.Authentication;
using CyveZo.Core.IO;
using CyveZo.Core.Session;

namespace CyveZo.App.Shared.CloudCore
{
    /// <summary>
    /// A cloud drive whose files are kept in a folder of this machine. A file's id is its path
    /// below that folder, with '/' between the folders.
    /// </summary>
    public class LocalFolderDrive : FileStorageProvider
    {
        private readonly string _folder;

        private readonly List<FilePickerItemViewModel> _files = new List<FilePickerItemViewModel>();

        public LocalFolderDrive(string name, string folder)
        {
            PageTitle = name;
            _folder = Directory.CreateDirectory(folder).FullName;
        }

        public override List<FilePickerItemViewModel> Files => _files;

        public override string PageTitle { get; }

        /// <summary>
        /// None: the folder is there without signing in.
        /// </summary>
        public override OAuth2Auth OAuth2Authenticator => null!;

        public override Task ListFilesAsync(string path = "")
        {
            string folder = FullPath(path);
            _files.Clear();
            foreach (string entry in Directory.EnumerateFileSystemEntries(folder).OrderBy(e => !Directory.Exists(e)).ThenBy(e => e, StringComparer.OrdinalIgnoreCase))
            {
                FileSystemInfo info = Directory.Exists(entry) ? new DirectoryInfo(entry) : new FileInfo(entry);
                _files.Add(new FilePickerItemViewModel
                {
                    FileID = Id(entry),
                    FileName = info.Name,
                    IsFolder = info is DirectoryInfo,
                    FileExtension = info is FileInfo ? info.Extension : string.Empty,
                    FileSize = info is FileInfo file ? file.Length.ToString(CultureInfo.InvariantCulture) : string.Empty,
                    ModifiedTime = info.LastWriteTime.ToString("g", CultureInfo.CurrentCulture),
                    ParentPath = path,
                });
            }
            return Task.CompletedTask;
        }

        public override async Task<MemoryStream> ReadFileStreamAsync(string path)
        {
            MemoryStream content = new MemoryStream(await File.ReadAllBytesAsync(FullPath(path)));
            return content;
        }

        public override async Task CopyFileToImportedFiles(FilePickerItemViewModel file, Stream destinationFileStream)
        {
            using FileStream source = File.OpenRead(FullPath(file.FileID));
            await source.CopyToAsync(destinationFileStream);
        }

        /// <summary>
        /// The encrypted file goes beside the drive's file, under its own name.
        /// </summary>
        public override async Task<bool> UpdateFile(FilePickerItemViewModel fileItem, ActiveFile encryptedFile)
        {
            IDataStore encrypted = encryptedFile.EncryptedFileInfo;
            using Stream source = encrypted.OpenRead();
            using FileStream destination = File.Create(Path.Combine(FullPath(fileItem.ParentPath), encrypted.Name));
            await source.CopyToAsync(destination);
            return true;
        }

        public override async Task<string> MoveFile(FilePickerItemViewModel fileItem, string fileName, IDataStore fileInfo)
        {
            string destination = Path.Combine(FullPath(fileItem.ParentPath), Path.GetFileName(fileName));
            using (Stream source = fileInfo.OpenRead())
            using (FileStream target = File.Create(destination))
            {
                await source.CopyToAsync(target);
            }
            return Id(destination);
        }

        /// <summary>
        /// Deletes the drive's file. With rename, the file of the new id takes the file's name.
        /// </summary>
        public override Task<bool> DeleteFileAsync(string fullFileName, FilePickerItemViewModel fileItem, string encryptedFilePathForOverWrite, string newFileId = "", bool rename = false)
        {
            string path = FullPath(fileItem.FileID);
            if (!File.Exists(path))
            {
                return Task.FromResult(false);
            }
            File.Delete(path);
            if (rename && newFileId.Length > 0)
            {
                File.Move(FullPath(newFileId), path);
            }
            return Task.FromResult(true);
        }

        private string FullPath(string id) => Path.Combine(_folder, id.Replace('/', Path.DirectorySeparatorChar));

        private string Id(string fullPath) => Path.GetRelativePath(_folder, fullPath).Replace(Path.DirectorySeparatorChar, '/');
    }
}
