using System.IO;

namespace CyveZo.Core.UI.CloudServices
{
    /// <summary>
    /// The folder of the work folder a cloud drive keeps its files in on this machine (the drives
    /// are stand-ins without a sign-in, see stubs/CloudDrives).
    /// </summary>
    public static class CloudDriveFolder
    {
        public static string For(string drive)
        {
            return Path.Combine(Resolve.WorkFolder.FileInfo.FullName, "CloudDrives", drive);
        }
    }
}
