/*
 * Options for a file picker: an optional filter and an untyped anchor view.
 */
namespace CyveZo.App.Shared.Mobile.UI.Services;

public class FilePickerParameters
{
    public FilePickerFilter? Filter { get; set; }

    public object? DisplayngAnchorView { get; set; }
}
