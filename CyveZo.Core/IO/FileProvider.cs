namespace CyveZo.Core.IO
{
    /// <summary>
    /// Where a file to work on comes from.
    /// </summary>
    public enum FileProvider
    {
        CyveZo,
        SecureDir,
        Local,
        LocalDevice,
        Desktop,
        ICloud,
    }
}
