namespace CyveZo.App.Shared.CloudCore.CloudFileProviderUtility
{
    /// <summary>
    /// A place files are picked from and saved to: the app's own files, the device, or a cloud
    /// drive. The screens name some drives in two ways, each name a member of its own.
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
}
