using CyveZo.Abstractions;
using CyveZo.App.Shared.Providers;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.ViewModels.Authentication;
using CyveZo.App.Shared.ViewModels.FileBrowser;

// The Android head's sign-in redirect reaches this through its using of CloudFileProviderUtility.
namespace CyveZo.App.Shared.CloudCore.CloudFileProviderUtility;

#nullable enable

/// <summary>
/// Opens a cloud drive's files in the file picker, as LocalFileProviderHelper opens the device's
/// storage. A drive with a sign-in page is signed in first, in the system browser; its files open
/// when the sign-in comes back (CompleteOAuthSelection).
/// </summary>
public static class CloudFileProviderHelper
{
    private static OAuth2Auth? _auth;

    public static async Task Initialize(FileProviderItem drive, FilePickerViewModel filePickerViewModel, FileOperationOption fileOperation, bool hasPaidSubscription)
    {
        FileStorageProvider provider = TypeResolve.New<FileProviderItem, FileStorageProvider>(drive);
        provider.SelectedFileOperation = fileOperation;
        _auth = provider.OAuth2Authenticator;
        if (_auth is null)
        {
            await provider.ListFilesAsync();
            filePickerViewModel.InitializeFilePickerDialog(provider, hasPaidSubscription);
            return;
        }
        _auth.Authorized += async _ =>
        {
            await provider.ListFilesAsync();
            filePickerViewModel.InitializeFilePickerDialog(provider, hasPaidSubscription);
        };
        await TypeResolve.New<ICloudPlatformService>().InitializeCloudAuth(_auth);
    }

    /// <summary>
    /// Hands the authorization code the browser came back with to the drive being signed in.
    /// </summary>
    public static async Task CompleteOAuthSelection(string authCode)
    {
        if (_auth is not null)
        {
            await _auth.RaiseAuthorizedEventAsync(authCode);
        }
    }
}
