namespace CyveZo.App.Shared.CloudCore.CloudFileProviderUtility
{
    /// <summary>
    /// A report of progress while a file goes to or comes from a provider in chunks.
    /// </summary>
    public class FileChunkProgress
    {
    }
}
