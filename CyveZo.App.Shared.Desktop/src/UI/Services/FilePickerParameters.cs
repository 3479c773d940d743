/*
 * Groups a FilePickerFilter and an untyped anchor object as two settable properties.
 */
using CyveZo.App.Shared.Desktop.Services.Interface;

namespace CyveZo.App.Shared.Desktop.UI.Services;

public class FilePickerParameters
{
    public FilePickerFilter Filter { get; set; }
    public object DisplayngAnchorView { get; set; }
}
