namespace CyveZo.App.Shared.Mobile.ViewModels
{
    /// <summary>
    /// What the recent files list is sorted by; the names are the ones the list's sorting reads.
    /// </summary>
    public enum SortOptions
    {
        Date,
        Name,
        Size,
        Format,
    }
}
