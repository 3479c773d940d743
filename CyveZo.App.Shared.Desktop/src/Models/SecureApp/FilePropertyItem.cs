namespace SecureApp.Models;

/// <summary>
/// A row of the encryption file properties popup: a property switched on or off, or locked
/// (IsEnable false) behind the paid gate with its perks.
/// </summary>
public class FilePropertyItem
{
    public string Id { get; set; } = string.Empty;

    public string Label { get; set; } = string.Empty;

    public string Description { get; set; } = string.Empty;

    /// <summary>
    /// The popup's group: "columns" or "security".
    /// </summary>
    public string Section { get; set; } = string.Empty;

    public bool IsToggled { get; set; }

    public bool IsEnable { get; set; }

    public string IconSvg { get; set; } = string.Empty;

    public string[]? PaidPerks { get; set; }

    /// <summary>
    /// Switches the property.
    /// </summary>
    public Func<Task> OnClickFunc { get; set; } = () => Task.CompletedTask;
}
