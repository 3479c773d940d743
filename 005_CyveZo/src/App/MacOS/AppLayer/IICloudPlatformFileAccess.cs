using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.App.Shared.UI.ViewModels;

namespace CyveZo.App.Shared.CloudCore.iCloud;

/// <summary>
/// The files of the user's iCloud Documents folder, as the platform reaches them.
/// </summary>
public interface IICloudPlatformFileAccess
{
    bool IsAvailable { get; }

    string GetDocumentsContainerPath();

    Task<List<FilePickerItemViewModel>> GetItemsAsync(string? folderPath);

    Task<List<FilePickerItemViewModel>> SearchAsync(string query, string? folderPath);

    /// <summary>
    /// Returns once the file is on this device, downloading it first when it is only in iCloud.
    /// </summary>
    Task EnsureFileDownloadedAsync(string filePath);

    Task<byte[]?> DownloadAsync(string filePath);

    Task SaveToICloudAsync(string path, byte[] bytes);

    Task ShareFileAsync(string filePath, string? message);

    Task<bool> WaitForFileAvailabilityAsync(string filePath, int retries = 20);

    Task<string?> SafeReplaceFileAsync(string originalPath, string tempUploadedPath);

    Task<List<FilePickerItemViewModel>> GetSharedByMeItemsAsync();

    Task<List<FilePickerItemViewModel>> GetSharedWithMeItemsAsync();
}
