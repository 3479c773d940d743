using System.Threading.Tasks;
using CyveZo.App.Shared.CloudCore.CloudFileProviderUtility;
using CyveZo.App.Shared.Services;
using CyveZo.App.Shared.ViewModels.FileBrowser;
using CyveZo.Core.IO;
using CyveZo.App.Shared.Mobile.Utility;

namespace CyveZo.App.Shared.Mobile.Core.FileProviderUtility;

/// <summary>
/// Starts picking files for an operation from the chosen place: the device's own storage, or a
/// cloud drive.
/// </summary>
public static class FileProviderHelper
{
    public static async Task Initialize(FileProvider fileProvider, FileOperationOption fileOperation, bool hasEncryptionCapability)
    {
        FilePickerViewModel filePickerViewModel = AxCServiceProvider.GetService<FilePickerViewModel>();
        if (fileProvider == FileProvider.Local)
        {
            await LocalFileProviderHelper.Initialize(fileProvider, filePickerViewModel, fileOperation, hasEncryptionCapability);
            return;
        }
        await CloudFileProviderHelper.Initialize(fileProvider, filePickerViewModel, fileOperation, hasEncryptionCapability);
    }
}
