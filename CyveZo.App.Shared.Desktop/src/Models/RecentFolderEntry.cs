/*
 * Holds a folder path and a flag marking it as temporarily decrypted.
 */
namespace CyveZo.App.Shared.Desktop.Models;

public class RecentFolderEntry
{
    public string Path { get; set; } = string.Empty;
    public bool IsTemporarilyDecrypted { get; set; }
}
