/*
 * Describes one file provider entry for a list: display name, provider value, image, and a
 * configured flag that the constructor leaves false.
 */
using CyveZo.App.Shared.CloudCore.CloudFileProviderUtility;

namespace CyveZo.App.Shared.Providers;

public class FileProviderItem
{
    public FileProviderItem(string name, FileProvider value, string image)
    {
        Name = name;
        Value = value;
        Image = image;
    }
    public string? Name { get; set; }
    public FileProvider Value { get; set; }
    public string? Image { get; set; }

    /// <summary>
    /// The drive is signed in.
    /// </summary>
    public bool Configured { get; set; }
}
