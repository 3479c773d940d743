namespace CyveZo.App.Shared.Desktop.ViewModels.FileBrowser;

/// <summary>
/// The desktop's file picker dialog.
/// </summary>
public class DesktopFilePickerViewModel
{
    /// <summary>
    /// Whether the picker dialog shows; the cloud manager hides it when it opens the cloud browser.
    /// </summary>
    public bool IsVisible { get; set; }
}
