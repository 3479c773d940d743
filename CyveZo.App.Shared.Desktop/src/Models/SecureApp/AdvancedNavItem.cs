namespace SecureApp.Models;

/// <summary>
/// A row of the advanced options popup that opens another settings page or dialog; a locked row
/// opens the paid gate with its perks instead.
/// </summary>
public class AdvancedNavItem
{
    public string Id { get; set; } = string.Empty;

    public string Label { get; set; } = string.Empty;

    public string Description { get; set; } = string.Empty;

    public string Route { get; set; } = string.Empty;

    public string IconBg { get; set; } = string.Empty;

    public string IconSvg { get; set; } = string.Empty;

    public bool IsLocked { get; set; }

    public string[]? PaidPerks { get; set; }
}
