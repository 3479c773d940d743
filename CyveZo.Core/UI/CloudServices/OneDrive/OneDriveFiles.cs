namespace CyveZo.Core.UI.CloudServices.OneDrive
{
    /// <summary>
    /// The OneDrive drive's files: on this machine those of the cloud drive stand-in, kept
    /// in CloudDriveFolder.For("OneDrive"). The phone's CloudFilesProvider names this
    /// namespace and calls nothing of it.
    /// </summary>
    public static class OneDriveFiles
    {
    }
}
