/*
 * Declares what a platform head must provide for iCloud Drive: whether it can be reached, and
 * listing, searching and sharing items as FilePickerItemViewModel. It also covers reading,
 * downloading, replacing and writing files by path. The folder path arguments are nullable, and
 * DownloadAsync and SafeReplaceFileAsync may answer null.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.App.Shared.UI.ViewModels;

namespace CyveZo.App.Shared.CloudCore.iCloud
{
    /// <summary>
    /// The user's iCloud Drive documents, as the Mac head reaches them.
    /// </summary>
    public interface IICloudPlatformFileAccess
    {
        bool IsAvailable { get; }

        string GetDocumentsContainerPath();

        Task<List<FilePickerItemViewModel>> GetItemsAsync(string? folderPath);

        Task<List<FilePickerItemViewModel>> SearchAsync(string query, string? folderPath);

        Task EnsureFileDownloadedAsync(string filePath);

        Task<byte[]?> DownloadAsync(string filePath);

        Task SaveToICloudAsync(string path, byte[] bytes);

        Task ShareFileAsync(string filePath, string? message);

        /// <summary>
        /// retries defaults to 20 when the caller passes none.
        /// </summary>
        Task<bool> WaitForFileAvailabilityAsync(string filePath, int retries = 20);

        Task<string?> SafeReplaceFileAsync(string originalPath, string tempUploadedPath);

        Task<List<FilePickerItemViewModel>> GetSharedByMeItemsAsync();

        Task<List<FilePickerItemViewModel>> GetSharedWithMeItemsAsync();
    }
}
