namespace CyveZo.Content;

/// <summary>
/// Keys read by the front ends that no other piece of Resource declares.
/// </summary>
public partial class Resource
{
    public static string DownloadPlainText => ResourceManager.GetString("DownloadPlainText", resourceCulture);
}
