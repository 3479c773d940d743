/*
 * Code-behind for an upgrade page that chooses which plans to show from the user's sign-up origin,
 * and opens an external login page in the browser when an upgrade button is clicked. Origin is
 * read from the injected user service each time a flag is evaluated, so the visibility flags and
 * the layout string follow it on every render.
 */
using CyveZo.App.Entitlement.Contracts;
using CyveZo.App.Shared.Services;
using CyveZo.Abstractions;
using System;
using Microsoft.AspNetCore.Components;

namespace CyveZo.App.Shared.Desktop.Components.Pages.Main;

public partial class UpgradePage : ComponentBase
{
    [Inject] UserService userService { get; set; } = null!;
    [Inject] NavigationManager Navigation { get; set; } = null!;

    /// <summary>
    /// Not cached, so a change in the user service shows on the next render.
    /// </summary>
    SignUpFrom Origin => userService.SignUpFrom;

    bool ShowPremiumOnly  => Origin == SignUpFrom.Premium;
    bool ShowBusinessOnly => Origin == SignUpFrom.Business;
    /// <summary>
    /// An origin other than these four leaves all three flags false.
    /// </summary>
    bool ShowAllPlans     => Origin == SignUpFrom.Pricing || Origin == SignUpFrom.Upgrade;

    // 3-column grid vs full-width card
    string PlanLayout => ShowAllPlans ? "3" : "wide";

    /// <summary>
    /// Each access returns a new delegate that writes fixed SVG markup; sequence 0 is enough
    /// because it adds a single frame.
    /// </summary>
    static RenderFragment CheckIcon => builder =>
    {
        builder.AddMarkupContent(0, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\"><circle cx=\"12\" cy=\"12\" r=\"10\" fill=\"#22c55e\"></circle>"
            + "<polyline points=\"8 12 11 15 16 9\" stroke=\"white\" stroke-width=\"2\" fill=\"none\"></polyline></svg>");
    };

    /// <summary>
    /// Same shape as CheckIcon, but with a grey fill and a horizontal line.
    /// </summary>
    static RenderFragment CrossIcon => builder =>
    {
        builder.AddMarkupContent(0, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\"><circle cx=\"12\" cy=\"12\" r=\"10\" fill=\"#e5e7eb\"></circle>"
            + "<line x1=\"8\" y1=\"12\" x2=\"16\" y2=\"12\" stroke=\"white\" stroke-width=\"2\"></line></svg>");
    };

    /// <summary>
    /// Resolves a new browser service on each click and opens the login page with a query value
    /// naming the Premium plan; nothing is awaited or checked.
    /// </summary>
    void OnPremiumUpgradeClick()
    {
        TypeResolve.New<IBrowser>().OpenUri(new Uri("https://accounts.vendor.example/en/HomeUser/Login?reqFrom=Premium"));
    }

    /// <summary>
    /// Matches the Premium handler except for the query value.
    /// </summary>
    void OnBusinessUpgradeClick()
    {
        TypeResolve.New<IBrowser>().OpenUri(new Uri("https://accounts.vendor.example/en/HomeUser/Login?reqFrom=Business"));
    }
}
