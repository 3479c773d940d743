namespace SecureApp.Models;

/// <summary>
/// A switch of the advanced options popup; a locked one opens the paid gate with its perks
/// instead, and one with ShowWarning shows a warning while it is on.
/// </summary>
public class AdvancedToggleItem
{
    public string Id { get; set; } = string.Empty;

    public string Label { get; set; } = string.Empty;

    public string Description { get; set; } = string.Empty;

    public string IconBg { get; set; } = string.Empty;

    public string IconSvg { get; set; } = string.Empty;

    public bool IsOn { get; set; }

    public bool IsLocked { get; set; }

    public bool ShowWarning { get; set; }

    public string[]? PaidPerks { get; set; }
}
