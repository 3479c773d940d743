/*
 * Badge component that maps a master key state parameter to a CSS modifier, a label and an icon,
 * with Disabled and any unlisted value falling to the off style.
 */
using CyveZo.App.Shared.Desktop.Models.Business;
using Microsoft.AspNetCore.Components;

namespace CyveZo.App.Shared.Desktop.Components.Business;

/// <summary>Circle + icon + label master key state badge.</summary>
public partial class MasterKeyStatusBadge : ComponentBase
{
    [Parameter] public MasterKeyState State { get; set; }
    [Parameter] public bool Small { get; set; }

    /// <summary>
    /// For ActionRequired with Small set, this yields "bc-badge bc-badge--danger bc-badge--sm".
    /// </summary>
    private string Classes => $"bc-badge bc-badge--{Css}" + (Small ? " bc-badge--sm" : "");

    private string Css => State switch
    {
        MasterKeyState.Enabled => "ok",
        MasterKeyState.PendingApproval => "warn",
        MasterKeyState.ActionRequired => "danger",
        _ => "off",
    };

    private string Label => State switch
    {
        MasterKeyState.Enabled => "Enabled",
        MasterKeyState.PendingApproval => "Pending approval",
        MasterKeyState.ActionRequired => "Action required",
        _ => "Disabled",
    };

    private string Icon => State switch
    {
        MasterKeyState.Enabled => "✓",
        MasterKeyState.PendingApproval => "◔",
        MasterKeyState.ActionRequired => "!",
        _ => "–",
    };
}
