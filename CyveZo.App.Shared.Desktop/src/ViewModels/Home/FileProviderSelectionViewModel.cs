using CyveZo.Abstractions;
using CyveZo.App.Shared.CloudCore;
using CyveZo.App.Shared.Desktop.ViewModels.FileBrowser;
using CyveZo.App.Shared.Providers;
using CyveZo.Content;

namespace CyveZo.App.Shared.Desktop.ViewModels.Home;

/// <summary>
/// The cloud drives files can be encrypted in, which of them are signed in, and the one chosen.
/// A sign-in lasts while the program runs.
/// </summary>
public class FileProviderSelectionViewModel
{
    private readonly HashSet<CloudFileProviderUtility.FileProvider> _connected = new HashSet<CloudFileProviderUtility.FileProvider>();

    private readonly Dictionary<CloudFileProviderUtility.FileProvider, FileStorageProvider> _drives = new Dictionary<CloudFileProviderUtility.FileProvider, FileStorageProvider>();

    private readonly DesktopFilePickerViewModel? _filePicker;

    public FileProviderSelectionViewModel()
    {
    }

    /// <summary>
    /// A signed-in drive chosen opens in the file picker.
    /// </summary>
    public FileProviderSelectionViewModel(DesktopFilePickerViewModel filePicker)
    {
        _filePicker = filePicker;
    }

    public event Action? OnUpdateViewState;

    public IList<FileProviderItem> EncryptableFileProviders { get; } = new List<FileProviderItem>
    {
        new FileProviderItem(Resource.KnownFolderNameGoogleDrive, CloudFileProviderUtility.FileProvider.GoogleDrive, "Icon-googledrive"),
        new FileProviderItem(Resource.KnownFolderNameDropbox, CloudFileProviderUtility.FileProvider.DropBox, "Icon-dropbox"),
        new FileProviderItem(Resource.KnownFolderNameOneDrive, CloudFileProviderUtility.FileProvider.OneDrive, "Icon-onedrive"),
    };

    public FileProviderItem? SelectedFileProvider { get; private set; }

    /// <summary>
    /// The chosen drive's files; null until a signed-in drive is chosen.
    /// </summary>
    public FileStorageProvider? SelectedStorageProvider => SelectedFileProvider != null && IsConnected(SelectedFileProvider) ? Drive(SelectedFileProvider) : null;

    public bool IsConnected(FileProviderItem provider) => _connected.Contains(provider.Value);

    /// <summary>
    /// Chooses the drive; once signed in its top folder is listed in the file picker.
    /// </summary>
    public async Task SubActionSelectProvider(FileProviderItem provider)
    {
        SelectedFileProvider = provider;
        FileStorageProvider drive = Drive(provider);
        // A drive without a sign-in page is signed in by choosing it.
        if (drive.OAuth2Authenticator is null)
        {
            _connected.Add(provider.Value);
        }
        provider.Configured = IsConnected(provider);
        if (IsConnected(provider))
        {
            await drive.ListFilesAsync();
            _filePicker?.Open(provider, drive);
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
        provider.Configured = false;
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
