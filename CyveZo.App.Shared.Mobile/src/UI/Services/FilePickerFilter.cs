/*
 * Enumerates file picker filters: every file, or only CyveZo files.
 */
namespace CyveZo.App.Shared.Mobile.UI.Services
{
    public enum FilePickerFilter
    {
        AllFiles,
        CyveZoFiles,
    }
}
