namespace CyveZo.App.Shared.Desktop.Models;

/// <summary>
/// A switch of the top bar's settings menu; one that is not enabled is locked behind the paid
/// gate.
/// </summary>
public class SettingToggle
{
    public string Label { get; set; } = string.Empty;

    public string Description { get; set; } = string.Empty;

    public string ImageClass { get; set; } = string.Empty;

    public bool IsOn { get; set; }

    public bool IsEnable { get; set; }

    /// <summary>
    /// Switches the setting.
    /// </summary>
    public Func<Task> OnClickFunc { get; set; } = () => Task.CompletedTask;
}
