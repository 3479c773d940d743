/*
 * Presents local device storage as a source for the file picker. The constructor takes an initial
 * listing from ILocalStorage and only stores and invokes the picker callback when that listing has
 * items. ListFilesAsync replaces the cached sequence that Files returns as a copy. Reads and
 * copies resolve a new ILocalStorage for each call. MoveFile copies a data store's contents to the
 * item's path under a file lock, and DeleteFileAsync wipes the named file if it is available.
 */
using CyveZo.App.Shared.Mobile.UI.ViewModels;
using System.IO;
using System.Threading.Tasks;
using CyveZo.App.Shared.ViewModels.Authentication;
using System;
using CyveZo.Core.Extensions;
using CyveZo.Core;
using CyveZo.Core.IO;
using CyveZo.Core.Session;
using CyveZo.Abstractions;
using System.Collections.Generic;
using System.Linq;

namespace CyveZo.App.Shared.Mobile.Core.LocalStorage
{
    public class AndroidStorageService : FileStorageProvider
    {
        private Action<FileStorageProvider> initiateFilePickerAsync { get; set; }

        /// <summary>
        /// Starts empty, so Files yields an empty list until a listing replaces this sequence.
        /// </summary>
        private IEnumerable<FilePickerItemViewModel> _files = new List<FilePickerItemViewModel>();
        public override List<FilePickerItemViewModel> Files
        {
            get
            {
                // ToList builds a new list on each access, so a caller's changes never reach the
                // cached sequence.
                return _files.ToList();
            }
        }

        public override string PageTitle { get; } = CyveZo.Content.Resource.LocalIndicatorText;

        public AndroidStorageService(Action<FileStorageProvider> initiateFilePicker)
        {
            var items = TypeResolve.New<ILocalStorage>().Initialize();
            // On a null or empty initial listing, the callback is neither kept nor called and
            // Files stays empty.
            if (items != null && items.Any())
            {
                _files = items.ToList();
                initiateFilePickerAsync = initiateFilePicker;
                Initialize();
            }
        }

        public override OAuth2Auth OAuth2Authenticator { get; }

        private void Initialize()
        {
            initiateFilePickerAsync(this);
        }

        public override Task ListFilesAsync(string path = "")
        {
            _files = TypeResolve.New<ILocalStorage>().ListFiles(path);
            // The listing runs synchronously, so an already completed task is returned.
            return Task.FromResult<object>(null); ;
        }

        public override Task<MemoryStream> ReadFileStreamAsync(string path)
        {
            return TypeResolve.New<ILocalStorage>().ReadFileStreamAsync(path);
        }

        public override async Task CopyFileToImportedFiles(FilePickerItemViewModel file, Stream destinationFileStream)
        {
            using (MemoryStream source = await TypeResolve.New<ILocalStorage>().ReadFileStreamAsync(file.FileID))
            {
                // Rewinds to the start so the copy begins at the first byte whatever position the
                // read left.
                source.Position = 0;
                await source.CopyToAsync(destinationFileStream);
            }
        }

        public override Task<bool> UpdateFile(FilePickerItemViewModel fileItem, ActiveFile encryptedFile)
        {
            return Task.FromResult(true);
        }
		public override Task<string> MoveFile(FilePickerItemViewModel fileItem, string fileName, IDataStore fileInfo)
		{
			if (fileItem.FileID == null)
			{
				throw new ArgumentNullException(nameof(fileItem.FileID));
			}

			// Source and target are the same path, so nothing is copied and the existing id is
			// returned.
			if (fileInfo.FullName == fileItem.FileID)
			{
                return Task.FromResult(fileItem.FileID);
			}

            string movedFileId = fileItem.FileID;
            try
            {
                var encryptedFileName = TypeResolve.New<IDataStore>(fileItem.FileID);
                // If the target is not encrypted, its name is converted by MakeCyveZoFileName and
                // that full name becomes the returned id.
                if (!encryptedFileName.IsEncrypted())
                {
                    encryptedFileName = TypeResolve.New<IDataStore>(CyveZoFile.MakeCyveZoFileName(encryptedFileName));
                    movedFileId = encryptedFileName.FullName;
                }

                // The lock on the target is held for the whole copy.
                using (TypeResolve.New<FileLocker>().Acquire(encryptedFileName))
                {
                    using (Stream from = fileInfo.OpenRead())
                    using (Stream to = encryptedFileName.OpenWrite())
                    {
                        from.CopyTo(to);
                    }
                }
            }
            catch (Exception)
            {
                // Any failure yields an empty string instead of an id, so callers must treat empty
                // as failure.
                return Task.FromResult(string.Empty);
            }
			return Task.FromResult(movedFileId);
		}

		public override Task<bool> DeleteFileAsync(string fullFileName, FilePickerItemViewModel fileItem, string encryptedFilePathForOverWrite, string newFileId = "", bool rename = false)
        {
            // A null or empty name returns false; otherwise the result is true whether or not a
            // file was wiped.
            if (string.IsNullOrEmpty(fullFileName))
            {
                return Task.FromResult(false);
            }

            if (TypeResolve.New<IDataStore>(fullFileName).IsAvailable)
            {
                WipeLocalFile(fullFileName);
            }
            return Task.FromResult(true);
        }
    }
}
