using CyveZo.Abstractions;
using CyveZo.App.Shared.CloudCore;
using CyveZo.App.Shared.Providers;
using CyveZo.App.Shared.ViewModels.Authentication;
using CyveZo.Content;
using CyveZo.App.Shared.CloudCore.CloudFileProviderUtility;

namespace CyveZo.App.Shared.Desktop.ViewModels.Home;

/// <summary>
/// The cloud drives files can be encrypted in, which of them are signed in, and the one chosen.
/// A drive is signed in through its own sign-in page when it has one; a sign-in lasts while the
/// program runs.
/// </summary>
public class FileProviderSelectionViewModel
{
    private readonly HashSet<FileProvider> _connected = new HashSet<FileProvider>();

    private readonly Dictionary<FileProvider, FileStorageProvider> _drives = new Dictionary<FileProvider, FileStorageProvider>();

    public event Action? OnUpdateViewState;

    public IList<FileProviderItem> EncryptableFileProviders { get; } = new List<FileProviderItem>
    {
        new FileProviderItem(Resource.KnownFolderNameGoogleDrive, FileProvider.GoogleDrive, "Icon-googledrive"),
        new FileProviderItem(Resource.KnownFolderNameDropbox, FileProvider.DropBox, "Icon-dropbox"),
        new FileProviderItem(Resource.KnownFolderNameOneDrive, FileProvider.OneDrive, "Icon-onedrive"),
    };

    public FileProviderItem? SelectedFileProvider { get; private set; }

    /// <summary>
    /// The chosen drive's files; null until a signed-in drive is chosen.
    /// </summary>
    public FileStorageProvider? SelectedStorageProvider => SelectedFileProvider != null && IsConnected(SelectedFileProvider) ? Drive(SelectedFileProvider) : null;

    public bool IsConnected(FileProviderItem provider) => _connected.Contains(provider.Value);

    /// <summary>
    /// Chooses the drive, signing in first when not signed in; once signed in its top folder is
    /// listed.
    /// </summary>
    public async Task SubActionSelectProvider(FileProviderItem provider)
    {
        SelectedFileProvider = provider;
        FileStorageProvider drive = Drive(provider);
        if (!IsConnected(provider))
        {
            if (drive.OAuth2Authenticator is not OAuth2Auth authenticator)
            {
                _connected.Add(provider.Value);
            }
            else
            {
                authenticator.Authorized += async code =>
                {
                    _connected.Add(provider.Value);
                    await drive.ListFilesAsync();
                    OnUpdateViewState?.Invoke();
                };
                await TypeResolve.New<ICloudPlatformService>().InitializeCloudAuth(authenticator);
            }
        }
        if (IsConnected(provider))
        {
            await drive.ListFilesAsync();
        }
        OnUpdateViewState?.Invoke();
    }

    /// <summary>
    /// Signs out of the drive; its files stay where they are.
    /// </summary>
    public void Disconnect(FileProviderItem provider)
    {
        _connected.Remove(provider.Value);
        _drives.Remove(provider.Value);
        OnUpdateViewState?.Invoke();
    }

    private FileStorageProvider Drive(FileProviderItem provider)
    {
        if (!_drives.TryGetValue(provider.Value, out FileStorageProvider? drive))
        {
            drive = TypeResolve.New<FileProviderItem, FileStorageProvider>(provider);
            _drives[provider.Value] = drive;
        }
        return drive;
    }
}
