using CyveZo.Abstractions;
using CyveZo.App.Shared.CloudCore;
using CyveZo.App.Shared.UI.ViewModels;
using CyveZo.App.Shared.Utility;
using CyveZo.Core;
using CyveZo.Core.Session;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.App.Shared.Desktop.ViewModels.Main;

/// <summary>
/// Runs the operation a file provider was opened for on the files picked from it. Each file is
/// copied from the provider into the work folder's imported files and the signed-in user's file
/// operations run on the copy; an encrypted copy goes back to the provider over its file.
/// </summary>
public class SecureFilesViewModel
{
    private readonly IDictionary<string, object> _parameters;

    private readonly IProgress<CloudFileProviderUtility.FileChunkProgress>? _progress;

    /// <summary>
    /// The parameters carry the picked files under "FilePickerItemViewModel" and the provider
    /// under "FileStorageProvider". Progress is reported once for each file copied.
    /// </summary>
    public SecureFilesViewModel(bool hasPaidSubscription, IDictionary<string, object> parameters, IProgress<CloudFileProviderUtility.FileChunkProgress>? progress)
    {
        _parameters = parameters;
        _progress = progress;
    }

    public async Task TriggerFileOperationProcess()
    {
        IEnumerable<FilePickerItemViewModel> files = (IEnumerable<FilePickerItemViewModel>)_parameters["FilePickerItemViewModel"];
        FileStorageProvider provider = (FileStorageProvider)_parameters["FileStorageProvider"];
        string folder = Directory.CreateDirectory(Path.Combine(Resolve.WorkFolder.FileInfo.FullName, "ImportedFiles")).FullName;
        Dictionary<string, FilePickerItemViewModel> copies = new Dictionary<string, FilePickerItemViewModel>();
        foreach (FilePickerItemViewModel file in files.Where(file => !file.IsFolder))
        {
            string copy = Path.Combine(folder, file.FileName);
            using (FileStream destination = File.Create(copy))
            {
                await provider.CopyFileToImportedFiles(file, destination);
            }
            copies[copy] = file;
            _progress?.Report(new CloudFileProviderUtility.FileChunkProgress());
        }

        FileOperationViewModel operations = TypeResolve.New<FileOperationViewModel>();
        switch (provider.SelectedFileOperation)
        {
            case FileOperationOption.Encrypt:
                await operations.EncryptFiles.ExecuteAsync(copies.Keys.ToList());
                foreach (KeyValuePair<string, FilePickerItemViewModel> copy in copies)
                {
                    ActiveFile? encrypted = Resolve.FileSystemState.ActiveFiles.FirstOrDefault(file => file.DecryptedFileInfo.FullName == copy.Key);
                    if (encrypted != null && !File.Exists(copy.Key))
                    {
                        await provider.UpdateFile(copy.Value, encrypted);
                    }
                }
                break;

            case FileOperationOption.Decrypt:
                await operations.DecryptFiles.ExecuteAsync(copies.Keys.ToList());
                break;

            case FileOperationOption.Open:
                await operations.OpenFiles.ExecuteAsync(copies.Keys.ToList());
                break;
        }
    }
}
