namespace CyveZo.App.Shared.Desktop.Models;

/// <summary>
/// One file row of the files and vault pages, as shown: its texts and whether it is selected.
/// </summary>
public class FileItem
{
    public string Name { get; set; } = string.Empty;

    public string SubText { get; set; } = string.Empty;

    public string Status { get; set; } = string.Empty;

    public string Date { get; set; } = string.Empty;

    public string Size { get; set; } = string.Empty;

    public string IconColor { get; set; } = string.Empty;

    public string ExtLabel { get; set; } = string.Empty;

    public bool IsSelected { get; set; }
}
