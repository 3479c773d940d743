/*
 * View model for one folder entry: its name and id, and the parent folder's name and id.
 */
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.App.Shared.Mobile.UI.ViewModels;
public class FolderItem : ViewModelBase
{
    public string? DirectoryName { get; set; }
    public string? FileID { get; set; }
    public string? ParentDirectory { get; set; }
    public string? ParentDirectoryID { get; set; }
}
