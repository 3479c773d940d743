using System.Threading.Tasks;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Mobile.ViewModels;
using CyveZo.App.Shared.Providers;
using CyveZo.App.Shared.ViewModels.FileBrowser;
using CyveZo.Core.IO;
using FileOperationOption = CyveZo.App.Shared.Mobile.Utility.FileOperationOption;
using SharedFileOperationOption = CyveZo.App.Shared.Utility.FileOperationOption;

namespace CyveZo.App.Shared.Mobile.Core.FileProviderUtility;

/// <summary>
/// Starts picking files for an operation from the chosen place: the cloud drive chosen, else the
/// device's own storage (the app's own files are not picked here, see FileProviderSelectionViewModel).
/// </summary>
public static class FileProviderHelper
{
    public static async Task Initialize(FileProvider fileProvider, FileOperationOption fileOperation, bool hasEncryptionCapability)
    {
        FilePickerViewModel filePickerViewModel = AxCServiceProvider.GetService<FilePickerViewModel>();
        SharedFileOperationOption operation = ToSharedOperation(fileOperation);
        FileProviderItem? cloudDrive = AxCServiceProvider.GetService<FileProviderSelectionViewModel>().SelectedCloudDrive;
        if (cloudDrive != null)
        {
            await CloudCore.CloudFileProviderUtility.CloudFileProviderHelper.Initialize(cloudDrive, filePickerViewModel, operation, hasEncryptionCapability);
            return;
        }
        await LocalFileProviderHelper.Initialize(fileProvider, filePickerViewModel, operation, hasEncryptionCapability);
    }

    /// <summary>
    /// The file pickers know the operations by the shared names; opening a secured file is opening.
    /// </summary>
    private static SharedFileOperationOption ToSharedOperation(FileOperationOption fileOperation)
    {
        return fileOperation switch
        {
            FileOperationOption.OpenSecured => SharedFileOperationOption.Open,
            FileOperationOption.Encrypt => SharedFileOperationOption.Encrypt,
            FileOperationOption.Decrypt => SharedFileOperationOption.Decrypt,
            FileOperationOption.ShareKey => SharedFileOperationOption.ShareKey,
            _ => SharedFileOperationOption.None,
        };
    }
}
