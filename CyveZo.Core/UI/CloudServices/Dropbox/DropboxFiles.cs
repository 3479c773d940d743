namespace CyveZo.Core.UI.CloudServices.Dropbox
{
    /// <summary>
    /// The Dropbox drive's files: on this machine those of the cloud drive stand-in, kept
    /// in CloudDriveFolder.For("DropBox"). The phone's CloudFilesProvider names this
    /// namespace and calls nothing of it.
    /// </summary>
    public static class DropboxFiles
    {
    }
}
