/*
 * Renders the cloud services card: a header, one row for each encryptable file provider from the
 * cloud drive view model, and a manager popup. A paid-feature check on "cloud" chooses the header
 * control. When gated, a lock pill opens the upgrade popup and the body is blurred; otherwise a
 * Manage button opens the manager popup. Row buttons pass their provider to the view model, which
 * returns an optional URI for the component to navigate to. Re-renders come from the provider view
 * model's state event, subscribed on init and removed on disposal, and from the local flag that
 * opens and closes the popup.
 */
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.Desktop.ViewModels.Home;
using CyveZo.App.Shared.Providers;
using CyveZo.App.Shared.Services;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Threading.Tasks;

namespace CyveZo.App.Shared.Desktop.Components.HomePage;

public class CloudDrives : ComponentBase, IDisposable
{
    [Inject] private NavigationManager Navigation { get; set; } = null!;
    [Inject] private PaidFeaturegateService paidFeaturegateService { get; set; } = null!;
    [Inject] private CloudDriveViewModel cloudDriveViewModel { get; set; } = null!;
    [Inject] private UserService userService { get; set; } = null!;

    /// <summary>
    /// True while CloudManagerPopup should be shown; the Manage button sets it and the popup's
    /// OnClose callback clears it.
    /// </summary>
    private bool _managerOpen;

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "section");
        __builder.AddAttribute(1, "class", "card");
        __builder.OpenElement(2, "div");
        __builder.AddAttribute(3, "class", "card-hdr");

        __builder.OpenElement(4, "h2");
        __builder.AddAttribute(5, "class", "section-title");
        __builder.AddContent(6, CyveZo.Content.Resource.CloudServicesText);
        __builder.CloseElement();

        // The same gate is checked again for the body class, so the header and body agree as long
        // as the gate gives the same answer within one render.
        if (paidFeaturegateService.IsPaidFeature("cloud"))
        {
            __builder.OpenElement(7, "span");
            __builder.AddAttribute(8, "class", "pro-pill");
            __builder.AddAttribute(9, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<MouseEventArgs>(this, ShowUpgradePopup));
            __builder.AddMarkupContent(10, "<svg width=\"15\" height=\"15\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"#f59e0b\" stroke-width=\"2.5\"><rect x=\"3\" y=\"11\" width=\"18\" height=\"11\" rx=\"2\"></rect><path d=\"M7 11V7a5 5 0 0110 0v4\"></path></svg>");
            __builder.CloseElement();
        }
        else
        {
            __builder.OpenElement(11, "button");
            __builder.AddAttribute(12, "class", "cd-manage-link");
            __builder.AddAttribute(13, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<MouseEventArgs>(this, OpenManager));
            __builder.AddAttribute(14, "title", "Open Cloud Manager");
            __builder.AddContent(15, CyveZo.Content.Resource.BusinessSubscriptionManageMenu);
            __builder.AddMarkupContent(16, "\r\n                ");
            __builder.AddMarkupContent(17, "<svg width=\"12\" height=\"12\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><polyline points=\"9 18 15 12 9 6\"></polyline></svg>");
            __builder.CloseElement();

        }
        __builder.CloseElement();

        __builder.AddMarkupContent(18, "\r\n\r\n    ");

        __builder.OpenElement(19, "div");
        // In the gated state the body gets the "blurred" class, but the rows are still built
        // inside it.
        __builder.AddAttribute(20, "class", "cloud-body " + (paidFeaturegateService.IsPaidFeature("cloud") ? "blurred" : ""));
        // Each provider produces one row; an empty list leaves the body empty.
        foreach (FileProviderItem provider in cloudDriveViewModel.FileProviderViewModel.EncryptableFileProviders)
        {
            // The connection state is queried once per row and reused for both the badge and the
            // button label.
            var isConnected = cloudDriveViewModel.IsConnected(provider);

            __builder.OpenElement(21, "div");
            __builder.AddAttribute(22, "class", "drive-row");

            __builder.OpenElement(23, "img");
            __builder.AddAttribute(24, "class", "drive-icon " + provider.Image);
            __builder.AddAttribute(25, "src");
            // The same display name serves as alt text, tooltip and visible label.
            __builder.AddAttribute(26, "alt", CloudProviderNames.For(provider));
            __builder.AddAttribute(27, "title", CloudProviderNames.For(provider));
            __builder.CloseElement();

            __builder.AddMarkupContent(28, "\r\n                ");

            __builder.OpenElement(29, "div");
            __builder.AddAttribute(30, "class", "drive-info");
            __builder.OpenElement(31, "span");
            __builder.AddAttribute(32, "class", "drive-name");
            __builder.AddContent(33, CloudProviderNames.For(provider));
            __builder.CloseElement();
            if (isConnected)
            {
                __builder.OpenElement(34, "span");
                __builder.AddAttribute(35, "class", "connected-badge");
                __builder.AddContent(36, CyveZo.Content.Resource.CloudServicesConnectedText);
                __builder.CloseElement();
            }
            __builder.CloseElement();

            // Connected providers get the manage-files label and the rest get the connect label;
            // both go through OnRowAction.
            string currentState = isConnected ? CyveZo.Content.Resource.CloudServicesManageFilesText : CyveZo.Content.Resource.CloudServicesConnectText;
            __builder.OpenElement(37, "button");
            __builder.AddAttribute(38, "class", "connect-btn");
            __builder.AddAttribute(39, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<MouseEventArgs>(this, async () =>
            {
              // A foreach variable is a fresh variable on each iteration, so each button's closure
              // acts on its own provider.
              await OnRowAction(provider);
            }));
            __builder.AddContent(40, currentState);
            __builder.CloseElement();

            __builder.CloseElement();
        }
        __builder.CloseElement();
        __builder.AddMarkupContent(41, "\r\n\r\n\r\n    ");

        __builder.OpenComponent<CloudManagerPopup>(42);
        // The popup's visibility follows _managerOpen on each render of this card.
        __builder.AddComponentParameter(43, "IsOpen", _managerOpen);
        // When the popup raises OnClose, CloseManager runs and the callback re-renders this
        // component, so the popup then receives IsOpen false.
        __builder.AddComponentParameter(44, "OnClose", Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, CloseManager));
        __builder.CloseComponent();
        __builder.CloseElement();

        __builder.AddMarkupContent(45, "\r\n\r\n\r\n");

        // The Manage link's styles are emitted with the card, with dark-theme overrides keyed on
        // the html data-theme attribute.
        __builder.AddMarkupContent(46, "<style>\r\n    /* \"Manage\" link in the card header — small chevron pill matching\r\n           the existing card-hdr typography. Self-contained so the card\r\n           picks up the link without an SCSS rebuild. */\r\n    .cd-manage-link {\r\n        display: inline-flex;\r\n        align-items: center;\r\n        gap: 4px;\r\n        background: transparent;\r\n        border: none;\r\n        font-size: 12px;\r\n        font-weight: 600;\r\n        color: #48772C;\r\n        cursor: pointer;\r\n        padding: 4px 6px;\r\n        border-radius: 6px;\r\n        transition: background .12s;\r\n    }\r\n\r\n        .cd-manage-link:hover {\r\n            background: rgba(72,119,44,.10);\r\n        }\r\n\r\n    html[data-theme=\"dark\"] .cd-manage-link {\r\n        color: #b8e89a;\r\n    }\r\n\r\n        html[data-theme=\"dark\"] .cd-manage-link:hover {\r\n            background: rgba(127,204,92,.14);\r\n        }\r\n</style>");
    }

    // Wire the view-model's state-change callback to a Blazor re-render.
    protected override void OnInitialized()
    {
        // Removed in Dispose through the same method group; delegates built from the same method
        // and target compare equal, so the unsubscribe matches.
        cloudDriveViewModel.FileProviderViewModel.OnUpdateViewState += OnViewStateChanged;

        base.OnInitialized();
    }

    private async void OnViewStateChanged()
    {
        // InvokeAsync moves the render onto the component's dispatcher, whichever thread raised
        // the view-model event.
        await InvokeAsync(StateHasChanged);
    }

    public void Dispose()
    {
        // Without this the view model would keep a reference to the disposed component and keep
        // calling it.
        cloudDriveViewModel.FileProviderViewModel.OnUpdateViewState -= OnViewStateChanged;
    }

    // UI-state toggle: flips the manager overlay's visibility flag.
    private void OpenManager()
    {
        // No StateHasChanged is needed: this runs from a click callback, and the component
        // re-renders afterwards.
        _managerOpen = true;
    }

    // UI-state toggle: closes the manager overlay when the popup raises OnClose.
    private void CloseManager()
    {
        _managerOpen = false;
    }

    // Thin delegator — row-action logic lives in the CloudDriveViewModel; the component navigates to a returned URI.
    private async System.Threading.Tasks.Task OnRowAction(FileProviderItem provider)
    {
        // A null URI means there is nothing to navigate to, so the card simply stays as it is.
        string? uri = await cloudDriveViewModel.HandleRowActionAsync(provider);
        if (uri is not null)
        {
            // forceLoad false keeps navigation inside the app's router instead of reloading the
            // page, and replace false adds a new history entry.
            Navigation.NavigateTo(uri, forceLoad: false, replace: false);
        }
    }

    private void ShowUpgradePopup()
    {
        // Delegated to the view model; only the lock pill in the gated header calls it.
        cloudDriveViewModel.ShowUpgradePopup();
    }
}
