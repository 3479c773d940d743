using CyveZo.Core.IO;

namespace CyveZo.App.Shared.UI.ViewModels;

/// <summary>
/// A file or folder offered in a file picker; adds no members to FilePickerItemModel.
/// </summary>
public class FilePickerItemViewModel : FilePickerItemModel
{
}
