/*
 * Maps a file provider item to its localized display label, falling back to the item's own name
 * when no resource string matches.
 */
using CyveZo.App.Shared.CloudCore;
using CyveZo.App.Shared.Providers;
using CyveZo.Content;

namespace CyveZo.App.Shared.Desktop.Components.HomePage;

public static class CloudProviderNames
{
    public static string For(FileProviderItem provider)
    {
        // Local storage gets the phone label rather than a cloud folder name, and any unmatched
        // provider value returns provider.Name unchanged.
        return provider.Value switch
        {
            CloudFileProviderUtility.FileProvider.Google => Resource.KnownFolderNameGoogleDrive,
            CloudFileProviderUtility.FileProvider.Dropbox => Resource.KnownFolderNameDropbox,
            CloudFileProviderUtility.FileProvider.Microsoft => Resource.KnownFolderNameOneDrive,
            CloudFileProviderUtility.FileProvider.Apple => Resource.KnownFolderNameICloud,
            CloudFileProviderUtility.FileProvider.Local => Resource.PhoneLabel,
            _ => provider.Name
        };
    }
}
