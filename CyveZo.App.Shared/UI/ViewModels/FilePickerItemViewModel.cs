using CyveZo.Core.IO;

namespace CyveZo.App.Shared.UI.ViewModels;

/// <summary>
/// Adds no members to FilePickerItemModel.
/// </summary>
public class FilePickerItemViewModel : FilePickerItemModel
{
}
