namespace CyveZo.Core.UI.CloudServices.GoogleDrive
{
    /// <summary>
    /// The Google Drive drive's files: on this machine those of the cloud drive stand-in, kept
    /// in CloudDriveFolder.For("GoogleDrive"). The phone's CloudFilesProvider names this
    /// namespace and calls nothing of it.
    /// </summary>
    public static class GoogleDriveFiles
    {
    }
}
