using CyveZo.Core.IO;

namespace CyveZo.App.Shared.Mobile.UI.ViewModels;

/// <summary>
/// Adds no members to FilePickerItemModel.
/// </summary>
public class FilePickerItemViewModel : FilePickerItemModel
{
}
