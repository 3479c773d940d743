using CyveZo.Core.IO;

namespace CyveZo.App.Shared.UI.ViewModels;

/// <summary>
/// A file of the picker's list, with its tick.
/// </summary>
public class FilePickerItemViewModel : FilePickerItemModel
{
    public bool IsSelected { get; set; }
}
