namespace CyveZo.App.Shared.CloudCore
{
    /// <summary>
    /// The names shared by the file providers: the app's own files, the device and the cloud
    /// drives.
    /// </summary>
    public static class CloudFileProviderUtility
    {
        /// <summary>
        /// A place files are picked from and saved to. The screens name some drives in two ways,
        /// each name a member of its own.
        /// </summary>
        public enum FileProvider
        {
            CyveZo,
            Local,
            Google,
            GoogleDrive,
            Dropbox,
            DropBox,
            Microsoft,
            OneDrive,
            Apple,
        }

        /// <summary>
        /// A report of progress while a file goes to or comes from a provider in chunks.
        /// </summary>
        public class FileChunkProgress
        {
        }
    }
}
