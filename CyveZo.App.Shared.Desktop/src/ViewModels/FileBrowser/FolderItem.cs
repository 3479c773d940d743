namespace CyveZo.App.Shared.Desktop.ViewModels.FileBrowser;

/// <summary>
/// A folder opened in the file picker, as its path shows it.
/// </summary>
public class FolderItem
{
    public string DirectoryName { get; set; } = string.Empty;

    public string FileID { get; set; } = string.Empty;
}
