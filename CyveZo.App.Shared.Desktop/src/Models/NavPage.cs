using Microsoft.AspNetCore.Components.Routing;

namespace CyveZo.App.Shared.Desktop.Models;

/// <summary>
/// One page of the window: where it is, its side menu entry and the title the top bar shows.
/// </summary>
public class NavPage
{
    public string Href { get; set; } = string.Empty;

    public string Label { get; set; } = string.Empty;

    public string Title { get; set; } = string.Empty;

    public string Subtitle { get; set; } = string.Empty;

    public string StyleClass { get; set; } = string.Empty;

    public NavLinkMatch Match { get; set; } = NavLinkMatch.Prefix;

    /// <summary>
    /// True when the plan does not allow the page; its menu entry then opens the paid gate.
    /// </summary>
    public bool IsLocked { get; set; }
}
