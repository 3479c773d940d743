using System;
using System.IO;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Core.IO;

namespace CyveZo.Core.UI
{
    /// <summary>
    /// A folder of the application where files handed to it by other applications are copied,
    /// so that they can be decrypted after the sender has taken its own copy away.
    /// </summary>
    public class ImportedFileStorage
    {
        private readonly string _folder;

        public ImportedFileStorage(string rootFolder)
        {
            _folder = Path.Combine(rootFolder, "ImportedFiles");
        }

        /// <summary>
        /// Copies the file into the folder, under its own name or, when that is taken, with a
        /// number added. The context names the copy on success.
        /// </summary>
        public Task<FileOperationContext> CopyFileToImportedFiles(string filePath)
        {
            return Task.Run(() =>
            {
                IDataStore source = TypeResolve.New<IDataStore>(filePath);
                if (!source.IsAvailable)
                {
                    return new FileOperationContext(filePath, "The file to import is not there.", ErrorStatus.FileDoesNotExist);
                }
                try
                {
                    IDataContainer folder = TypeResolve.New<IDataContainer>(_folder);
                    folder.CreateFolder();
                    IDataStore destination = folder.FileItemInfo(source.Name);
                    for (int i = 1; destination.IsAvailable; ++i)
                    {
                        destination = folder.FileItemInfo(Path.GetFileNameWithoutExtension(source.Name) + " (" + i + ")" + Path.GetExtension(source.Name));
                    }
                    using (Stream from = source.OpenRead())
                    using (Stream to = destination.OpenWrite())
                    {
                        from.CopyTo(to);
                    }
                    return new FileOperationContext(destination.FullName, string.Empty, ErrorStatus.Success);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    return new FileOperationContext(filePath, ex.Message, ErrorStatus.Exception);
                }
            });
        }
    }
}
