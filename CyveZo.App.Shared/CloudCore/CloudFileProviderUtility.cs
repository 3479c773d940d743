// The screens name this a namespace (using CyveZo.App.Shared.CloudCore.CloudFileProviderUtility)
// and reach its members as CloudFileProviderUtility.FileProvider.X.
namespace CyveZo.App.Shared.CloudCore.CloudFileProviderUtility
{
    /// <summary>
    /// A place files are picked from and saved to: the app's own files, the device and the cloud
    /// drives. The screens name some drives in two ways, each name a member of its own.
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
