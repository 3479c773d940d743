/*
 * Renders the cloud-drives modal by hand-building a Blazor render tree from the encryptable file
 * providers exposed by the injected sub-action view model. Each provider's row and buttons come
 * from the connection state reported by the cloud drive view model at render time. Connect and
 * Browse run the same sequence: select the provider, hide the file picker, close the modal, then
 * navigate to the cloud browser only if the provider now reports connected. Disconnect leaves the
 * modal open and forces a re-render so the row shows its new state. Visibility belongs to the
 * parent: closing only raises OnClose, and the parent must clear IsOpen.
 */
namespace CyveZo.App.Shared.Desktop.Components.HomePage;

using CyveZo.App.Shared.CloudCore;
using CyveZo.App.Shared.Desktop.ViewModels.FileBrowser;
using CyveZo.App.Shared.Desktop.ViewModels.Home;
using CyveZo.App.Shared.Providers;
using CyveZo.App.Shared.Services;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Diagnostics.CodeAnalysis;

/// <summary>
/// Cloud drives modal. Lists every available cloud provider with an icon,
/// name, status (connected / not connected) and help text. A connected provider
/// offers Browse and, for most providers, Disconnect; an unconnected one offers Connect.
/// Connecting or browsing closes the modal and, once the provider is connected,
/// navigates to /cloudbrowser.
/// </summary>
public class CloudManagerPopup : ComponentBase
{
    /// <summary>Render-time gate driven by the parent's showCloudManager flag.</summary>
    [Parameter] public bool IsOpen { get; set; }

    /// <summary>Fires when the user dismisses the modal (close button, backdrop click, Done).</summary>
    [Parameter] public EventCallback OnClose { get; set; }

    /// <summary>
    /// Nullable injection, but the Connect and Browse handlers dereference it with the
    /// null-forgiving operator to hide the file picker before leaving the page.
    /// </summary>
    [Inject] private DesktopFilePickerViewModel? filePickerViewModel { get; set; }
    [Inject] private NavigationManager Navigation { get; set; } = default!;
    [Inject] private UserService userService { get; set; }
    [Inject] private CloudDriveViewModel cloudDrive { get; set; }
    [Inject] private SubActionViewModel subActionModel { get; set; }

    /// <summary>
    /// Sequence numbers are fixed per source position, not per element instance: the provider loop
    /// reuses 31–76 on every iteration, which is how Blazor expects loops. Renumbering or reusing a
    /// number at another position changes how renders are diffed.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Returning before any frame is emitted renders nothing. Nothing is reset here, so a
        // reopened modal simply rebuilds from current provider state.
        if (!IsOpen)
        {
            return;
        }

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "cm-scrim");
        // A click on the backdrop closes the modal through the same Close path as the × and Done
        // buttons.
        builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "cm-card");
        // Stops clicks inside the card from bubbling to the scrim's onclick. Without it, any click
        // on a provider button would also close the modal.
        builder.AddEventStopPropagationAttribute(5, "onclick", true);
        builder.AddAttribute(6, "role", "dialog");
        builder.AddAttribute(7, "aria-modal", "true");
        // Points at the id given to the h2 title below. The two strings must stay equal.
        builder.AddAttribute(8, "aria-labelledby", "cm-title");

        builder.OpenElement(9, "header");
        builder.AddAttribute(10, "class", "cm-head");
        builder.OpenElement(11, "div");
        builder.AddAttribute(12, "class", "cm-head-text");
        builder.OpenElement(13, "h2");
        builder.AddAttribute(14, "id", "cm-title");
        builder.AddAttribute(15, "class", "cm-title");
        builder.AddContent(16, Resource.CloudServicesText);
        builder.CloseElement();
        builder.AddMarkupContent(17, "\r\n                    ");
        builder.OpenElement(18, "p");
        builder.AddAttribute(19, "class", "cm-sub");
        // The subtitle resource is wrapped in MarkupString, so it is inserted as raw HTML. Every
        // other resource string here goes through AddContent and is HTML-encoded.
        builder.AddContent(20, new MarkupString(Resource.CloudServicesSubTitle));
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(21, "\r\n                ");
        builder.OpenElement(22, "button");
        builder.AddAttribute(23, "class", "cm-x");
        builder.AddAttribute(24, "type", "button");
        builder.AddAttribute(25, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
        builder.AddAttribute(26, "aria-label", "Close");
        builder.AddMarkupContent(27, "×");
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(28, "\r\n\r\n            ");

        builder.OpenElement(29, "div");
        builder.AddAttribute(30, "class", "cm-body");
        // The null-conditional covers a missing sub-action model. A null or empty list falls
        // through to the empty-state block instead of rendering no rows.
        IList<FileProviderItem>? providers = subActionModel?.FileProviderViewModel.EncryptableFileProviders;
        if (providers != null && providers.Any())
        {
            foreach (FileProviderItem provider in providers)
            {
                // Connection state is queried fresh for each provider on every render. That is why
                // a plain re-render after Disconnect is enough to flip the row.
                bool isLinked = cloudDrive.IsConnected(provider);
                string providerName = CloudProviderNames.For(provider);

                builder.OpenElement(31, "article");
                // An unlinked provider gets the class "cm-provider " with a trailing space. A
                // linked one gets "cm-provider cm-provider--linked".
                builder.AddAttribute(32, "class", "cm-provider " + (isLinked ? "cm-provider--linked" : ""));

                builder.OpenElement(33, "div");
                builder.AddAttribute(34, "class", "cm-prov-icon");
                builder.OpenElement(35, "img");
                // The provider's Image value is applied as the img element's CSS class.
                builder.AddAttribute(36, "class", provider.Image);
                builder.AddAttribute(37, "src");
                builder.AddAttribute(38, "alt", providerName);
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(39, "\r\n\r\n                            ");

                builder.OpenElement(40, "div");
                builder.AddAttribute(41, "class", "cm-prov-body");
                builder.OpenElement(42, "div");
                builder.AddAttribute(43, "class", "cm-prov-name-row");
                builder.OpenElement(44, "span");
                builder.AddAttribute(45, "class", "cm-prov-name");
                builder.AddContent(46, providerName);
                builder.CloseElement();
                if (isLinked)
                {
                    builder.OpenElement(47, "span");
                    builder.AddAttribute(48, "class", "cm-status cm-status--ok");
                    // The status dot is emitted as raw markup ahead of the encoded "connected"
                    // text.
                    builder.AddMarkupContent(49, "<span class=\"cm-status-dot\" aria-hidden=\"true\"></span>\r\n                                            ");
                    builder.AddContent(50, Resource.CloudServicesConnectedText);
                    builder.CloseElement();
                }
                else
                {
                    builder.OpenElement(51, "span");
                    builder.AddAttribute(52, "class", "cm-status cm-status--off");
                    builder.AddContent(53, Resource.CloudServicesNotConnectedText);
                    builder.CloseElement();
                }
                builder.CloseElement();
                builder.AddMarkupContent(54, "\r\n                                ");
                builder.OpenElement(55, "p");
                builder.AddAttribute(56, "class", "cm-prov-help");
                builder.AddContent(57, HelpFor(provider));
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(58, "\r\n\r\n                            ");

                builder.OpenElement(59, "div");
                builder.AddAttribute(60, "class", "cm-prov-actions");
                if (isLinked)
                {
                    builder.OpenElement(61, "button");
                    builder.AddAttribute(62, "type", "button");
                    builder.AddAttribute(63, "class", "cm-btn cm-btn--primary");
                    // The lambda captures the foreach variable. In C# each iteration has its own
                    // variable, so every button is bound to its own provider.
                    builder.AddAttribute(64, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnBrowse(provider)));
                    builder.AddContent(65, Resource.BrowseFilesText);
                    builder.CloseElement();

                    // The CyveZo provider never gets a Disconnect button; once linked, it only
                    // offers Browse.
                    if (provider.Value != CloudFileProviderUtility.FileProvider.CyveZo)
                    {
                        builder.OpenElement(66, "button");
                        builder.AddAttribute(67, "type", "button");
                        builder.AddAttribute(68, "class", "cm-btn cm-btn--ghost");
                        builder.AddAttribute(69, "title", "Sign out of this account");
                        builder.AddAttribute(70, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnDisconnect(provider)));
                        builder.AddContent(71, Resource.CloudServicesDisconnectText);
                        builder.CloseElement();
                    }
                }
                else
                {
                    builder.OpenElement(72, "button");
                    builder.AddAttribute(73, "type", "button");
                    builder.AddAttribute(74, "class", "cm-btn cm-btn--primary");
                    builder.AddAttribute(75, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnConnect(provider)));
                    builder.AddContent(76, Resource.CloudServicesConnectText);
                    builder.CloseElement();
                }
                builder.CloseElement();
                builder.CloseElement();
            }
        }
        else
        {
            // Shown when there is no provider list or it is empty: a cloud outline icon plus the
            // no-services text.
            builder.OpenElement(77, "div");
            builder.AddAttribute(78, "class", "cm-empty");
            builder.AddMarkupContent(79, "<svg width=\"40\" height=\"40\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"#9ca3af\" stroke-width=\"1.6\"><path d=\"M18 10h-1.26A8 8 0 1 0 9 20h9a5 5 0 0 0 0-10z\"></path></svg>\r\n                        ");
            builder.OpenElement(80, "p");
            builder.AddContent(81, Resource.NoCloudServicesText);
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.AddMarkupContent(82, "\r\n\r\n            ");

        builder.OpenElement(83, "footer");
        builder.AddAttribute(84, "class", "cm-foot");
        builder.OpenElement(85, "span");
        builder.AddAttribute(86, "class", "cm-foot-hint");
        builder.AddContent(87, Resource.CloudServicesFooter);
        builder.CloseElement();
        builder.AddMarkupContent(88, "\r\n                ");
        builder.OpenElement(89, "button");
        builder.AddAttribute(90, "type", "button");
        builder.AddAttribute(91, "class", "cm-btn cm-btn--ghost");
        builder.AddAttribute(92, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
        builder.AddContent(93, Resource.DoneTitle);
        builder.CloseElement();
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Only raises the parent's callback. IsOpen is a parameter, so the modal disappears only when
    /// the parent re-renders this component with false.
    /// </summary>
    private Task Close() => OnClose.InvokeAsync();

    /// <summary>
    /// Chooses help text from provider.Value alone, so the method is static. For example, a DropBox
    /// provider maps to CloudServicesDropBoxHelpText.
    /// </summary>
    private static string HelpFor(FileProviderItem provider)
    {
        // Any provider not listed here, CyveZo included, gets CloudServicesLocalHelpText1 rather
        // than a provider-specific text.
        return provider.Value switch
        {
            CloudFileProviderUtility.FileProvider.GoogleDrive => Resource.CloudServicesGoogleDriveHelpText,
            CloudFileProviderUtility.FileProvider.DropBox     => Resource.CloudServicesDropBoxHelpText,
            CloudFileProviderUtility.FileProvider.OneDrive    => Resource.CloudServicesOneDriveHelpText,
            CloudFileProviderUtility.FileProvider.Local       => Resource.CloudServicesLocalHelpText,
            _                                                 => Resource.CloudServicesLocalHelpText1
        };
    }

    /// <summary>
    /// Steps run in order: await provider selection, hide the file picker, await Close, then check
    /// the connection. If the selection leaves the provider unconnected, the modal is still closed,
    /// but no navigation happens.
    /// </summary>
    private async Task OnConnect(FileProviderItem provider)
    {
        // Awaited before the IsConnected check below, so the check sees whatever state the
        // selection produced.
        await subActionModel.FileProviderViewModel.SubActionSelectProvider(provider);
        filePickerViewModel!.IsVisible = false;
        await Close();

        // Re-queries the drive service instead of reusing the isLinked value captured at render
        // time, because the selection above can change it.
        if (cloudDrive.IsConnected(provider))
        {
            Navigation.NavigateTo("/cloudbrowser");
        }
    }

    /// <summary>
    /// Follows exactly the same sequence as OnConnect, so a linked provider is selected again
    /// before navigation. It navigates only if the provider is still reported connected.
    /// </summary>
    private async Task OnBrowse(FileProviderItem provider)
    {
        await subActionModel.FileProviderViewModel.SubActionSelectProvider(provider);
        filePickerViewModel!.IsVisible = false;
        await Close();

        if (cloudDrive.IsConnected(provider))
        {
            Navigation.NavigateTo("/cloudbrowser");
        }
    }

    /// <summary>
    /// Disconnects through the drive service's DisconnetCloudService call, which is not awaited.
    /// The modal stays open.
    /// </summary>
    private async Task OnDisconnect(FileProviderItem provider)
    {
        cloudDrive.DisconnetCloudService(provider);
        // Requests a re-render through the component's dispatcher. The next render re-reads
        // IsConnected, so the row switches to "not connected" with a Connect button.
        await InvokeAsync(StateHasChanged);
    }

}
