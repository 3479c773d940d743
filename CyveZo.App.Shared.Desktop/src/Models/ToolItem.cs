namespace CyveZo.App.Shared.Desktop.Models;

/// <summary>
/// One tool card of the tools page; Id names what the page does when it is chosen.
/// </summary>
public class ToolItem
{
    public string Id { get; set; } = string.Empty;

    public string Name { get; set; } = string.Empty;

    public string Description { get; set; } = string.Empty;

    public string IconBg { get; set; } = string.Empty;

    public string IconSvg { get; set; } = string.Empty;

    public bool IsEnable { get; set; } = true;

    public bool IsBeta { get; set; }

    public bool IsNew { get; set; }

    public bool IsDanger { get; set; }

    /// <summary>
    /// True when the plan does not allow the tool; choosing it shows the paid gate.
    /// </summary>
    public bool IsLocked => Licensing.DesktopFeatureGates.IsItemLocked(Id);
}
