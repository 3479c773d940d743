namespace CyveZo.App.Shared.ViewModels
{
    /// <summary>
    /// One encrypted file listed on the find files page.
    /// </summary>
    public class FoundFile
    {
        public string FilePath { get; set; } = string.Empty;
    }
}
