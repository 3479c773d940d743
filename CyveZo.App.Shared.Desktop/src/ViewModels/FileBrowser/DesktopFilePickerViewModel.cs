using CyveZo.Abstractions;
using CyveZo.App.Shared.CloudCore;
using CyveZo.App.Shared.Desktop.Services.Interface;
using CyveZo.App.Shared.Desktop.ViewModels.Main;
using CyveZo.App.Shared.Providers;
using CyveZo.App.Shared.UI.ViewModels;
using CyveZo.App.Shared.Utility;
using CyveZo.Core.IO;

namespace CyveZo.App.Shared.Desktop.ViewModels.FileBrowser;

/// <summary>
/// The desktop's file picker dialog over a cloud drive: it lists a folder of the drive, opens a
/// folder, searches the drive, lists the files shared through it, puts local files into it and
/// runs the chosen operation on the ticked files. OnUpdateViewState may be raised from any thread.
/// </summary>
public class DesktopFilePickerViewModel
{
    private FileStorageProvider? _drive;

    private string _currentPath = string.Empty;

    public event Action? OnUpdateViewState;

    /// <summary>
    /// Whether the picker dialog shows; the cloud manager hides it when it opens the cloud browser.
    /// </summary>
    public bool IsVisible { get; set; }

    public bool ShowProgressBar { get; private set; }

    public string SelectedProviderImage { get; private set; } = string.Empty;

    public string PageTitle => _drive?.PageTitle ?? string.Empty;

    /// <summary>
    /// The local place listed, or null for a cloud drive.
    /// </summary>
    public FileProvider? SelectedCloudProvider { get; private set; }

    public string SearchQuery { get; set; } = string.Empty;

    public bool IsSearchResultVisible { get; set; }

    /// <summary>
    /// The list shown: "all", "sharedWithMe" or "sharedByMe".
    /// </summary>
    public string selectedTab { get; set; } = "all";

    public List<FilePickerItemViewModel> Files { get; private set; } = new List<FilePickerItemViewModel>();

    public List<FilePickerItemViewModel> SelectedFiles { get; } = new List<FilePickerItemViewModel>();

    public bool MultiSelectEnabled { get; set; }

    /// <summary>
    /// The folders opened from the top folder down to the one listed.
    /// </summary>
    public List<FolderItem> OpenedFoldersList { get; } = new List<FolderItem>();

    public FileOperationOption SelectedFileOperation
    {
        get { return _drive?.SelectedFileOperation ?? FileOperationOption.None; }
        set { if (_drive != null) { _drive.SelectedFileOperation = value; } }
    }

    /// <summary>
    /// Opens the picker on the drive's top folder, as the drive has just listed it.
    /// </summary>
    public void Open(FileProviderItem provider, FileStorageProvider drive)
    {
        _drive = drive;
        _currentPath = string.Empty;
        SelectedProviderImage = provider.Image ?? string.Empty;
        SelectedCloudProvider = null;
        selectedTab = "all";
        SearchQuery = string.Empty;
        IsSearchResultVisible = false;
        OpenedFoldersList.Clear();
        ClearSelection();
        Files = drive.Files.ToList();
        IsVisible = true;
        OnUpdateViewState?.Invoke();
    }

    /// <summary>
    /// Lists the folder of the id, "root" being the top folder; the folders opened below it leave
    /// the path.
    /// </summary>
    public async Task NavigateBackToPath(string fileId)
    {
        string path = fileId == "root" ? string.Empty : fileId;
        int index = OpenedFoldersList.FindIndex(folder => folder.FileID == path);
        OpenedFoldersList.RemoveRange(index + 1, OpenedFoldersList.Count - index - 1);
        await ListAsync(path);
    }

    /// <summary>
    /// A folder opens; a file is ticked by a click instead.
    /// </summary>
    public async Task ProcessSelectedFile(FilePickerItemViewModel file)
    {
        if (!file.IsFolder)
        {
            return;
        }
        OpenedFoldersList.Add(new FolderItem { DirectoryName = file.FileName, FileID = file.FileID });
        await ListAsync(file.FileID);
    }

    /// <summary>
    /// The files of the whole drive whose names hold the query, searched from the folder given
    /// (the top folder when empty).
    /// </summary>
    public async Task SearchAsync(string query, string path)
    {
        await FindAsync(path, file => file.FileName.Contains(query, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// The drives here are folders of this machine: no one shares a file with the user through
    /// them, so the list is empty.
    /// </summary>
    public Task GetSharedWithFileListAsync()
    {
        ClearSelection();
        Files = new List<FilePickerItemViewModel>();
        OnUpdateViewState?.Invoke();
        return Task.CompletedTask;
    }

    /// <summary>
    /// The drive's files that the user shared through it in this session.
    /// </summary>
    public async Task GetSharedByFileListAsync()
    {
        HashSet<string> shared = _drive?.SharedFilesInfo.Select(share => share.FileName).ToHashSet(StringComparer.OrdinalIgnoreCase) ?? new HashSet<string>();
        await FindAsync(string.Empty, file => shared.Contains(file.FileName));
    }

    /// <summary>
    /// Puts a file the user picks on this machine into the folder listed.
    /// </summary>
    public async Task AddFiles()
    {
        if (_drive is null)
        {
            return;
        }
        IDataStore file = await TypeResolve.New<IFilePicker>().ChooseFileAsync();
        if (file is null || !file.IsAvailable)
        {
            return;
        }
        await _drive.MoveFile(new FilePickerItemViewModel { ParentPath = _currentPath }, file.FullName, file);
        await ListAsync(_currentPath);
    }

    /// <summary>
    /// Runs the chosen operation on the ticked files, then lists the folder again, as an encrypted
    /// file takes the place of its original.
    /// </summary>
    public async Task ProcessSelectedFileItemActionAsync()
    {
        if (_drive is null || SelectedFiles.Count == 0)
        {
            return;
        }
        List<FilePickerItemViewModel> files = SelectedFiles.ToList();
        ShowProgressBar = true;
        OnUpdateViewState?.Invoke();
        try
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "FilePickerItemViewModel", files },
                { "FileStorageProvider", _drive },
            };
            await Task.Run(() => new SecureFilesViewModel(true, parameters, null).TriggerFileOperationProcess());
        }
        finally
        {
            ShowProgressBar = false;
        }
        await ListAsync(_currentPath);
    }

    /// <summary>
    /// The icon's class for a file, after its extension ("Icon-axx", "Icon-pdf"; "Icon-file"
    /// without one).
    /// </summary>
    public string GetFileTypeIcon(string fileName)
    {
        string extension = Path.GetExtension(fileName).TrimStart('.').ToLowerInvariant();
        return extension.Length == 0 ? "Icon-file" : "Icon-" + extension;
    }

    private async Task ListAsync(string path)
    {
        if (_drive is null)
        {
            return;
        }
        ShowProgressBar = true;
        OnUpdateViewState?.Invoke();
        try
        {
            await _drive.ListFilesAsync(path);
            _currentPath = path;
            Files = _drive.Files.ToList();
        }
        finally
        {
            ShowProgressBar = false;
            ClearSelection();
            OnUpdateViewState?.Invoke();
        }
    }

    /// <summary>
    /// Walks the drive's folders from the path and keeps the files that match; the folder listed
    /// before is the drive's again afterwards.
    /// </summary>
    private async Task FindAsync(string path, Func<FilePickerItemViewModel, bool> match)
    {
        if (_drive is null)
        {
            return;
        }
        ShowProgressBar = true;
        OnUpdateViewState?.Invoke();
        List<FilePickerItemViewModel> found = new List<FilePickerItemViewModel>();
        try
        {
            Queue<string> folders = new Queue<string>(new[] { path });
            while (folders.Count > 0)
            {
                await _drive.ListFilesAsync(folders.Dequeue());
                foreach (FilePickerItemViewModel file in _drive.Files)
                {
                    if (file.IsFolder)
                    {
                        folders.Enqueue(file.FileID);
                    }
                    else if (match(file))
                    {
                        found.Add(file);
                    }
                }
            }
            await _drive.ListFilesAsync(_currentPath);
        }
        finally
        {
            ShowProgressBar = false;
            ClearSelection();
            Files = found;
            OnUpdateViewState?.Invoke();
        }
    }

    private void ClearSelection()
    {
        SelectedFiles.Clear();
        MultiSelectEnabled = false;
    }
}
