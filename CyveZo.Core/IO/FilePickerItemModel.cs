namespace CyveZo.Core.IO
{
    /// <summary>
    /// A file or folder as a file picker lists it. Times and sizes are already formatted for
    /// showing.
    /// </summary>
    public class FilePickerItemModel
    {
        /// <summary>
        /// What the provider knows the item by: a path for local files.
        /// </summary>
        public string FileID { get; set; } = string.Empty;

        public string FileName { get; set; } = string.Empty;

        public bool IsFolder { get; set; }

        public string FileExtension { get; set; } = string.Empty;

        public string FileSize { get; set; } = string.Empty;

        public string ModifiedTime { get; set; } = string.Empty;

        public FileProvider Source { get; set; }

        public string ParentPath { get; set; } = string.Empty;
    }
}
