/*
 * Holds a file picker's filter and an optional DisplayngAnchorView.
 */
namespace CyveZo.App.Shared.Desktop.Services.Interface;

public class FilePickerParameters
{
    public FilePickerFilter Filter { get; set; }
    public object? DisplayngAnchorView { get; set; }
}
