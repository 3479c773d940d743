/*
 * Shows a fixed, full-width warning banner while the injected log-on view model's
 * ShowUpgradeStrongerEncryptionWarning flag is set. The link text depends on whether the
 * statically resolved log-on view model reports the StandardEncryption license capability. If it
 * does, a fixed unlock prompt is shown; otherwise a resource string is shown as raw markup. Both
 * links open the purchase page for the default encryption identity's email address.
 */
using CyveZo.Abstractions;
using CyveZo.App.Shared.Helpers;
using CyveZo.Content;
using CyveZo.Core;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using CyveZo.App.Shared.ViewModels;

namespace CyveZo.App.Shared.Desktop.Components.Shared;

public class StandardEncryptionWarning : ComponentBase
{
    [Inject]
    LogOnViewModel LogOnViewModel { get; set; }

    /// <summary>
    /// Inline style for the outer banner; ClosePopup replaces it with display:none, hiding the
    /// banner without clearing the view model flag.
    /// </summary>
    string PopupStyle = "position:fixed;text-align:center;z-index:10;width:100%;";

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        if (LogOnViewModel.ShowUpgradeStrongerEncryptionWarning)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "row site-warning");
            __builder.AddAttribute(2, "style", PopupStyle);
            __builder.OpenElement(3, "div");
            __builder.AddAttribute(4, "class", "warning-message alert radius");
            // The capability is read from the static service provider's view model, while the
            // visibility flag comes from the injected one.
            if (AxCServiceProviderExtension.LogOnViewModel.UserHas(LicenseCapability.StandardEncryption))
            {
                __builder.OpenElement(5, "strong");
                __builder.OpenElement(6, "a");
                __builder.AddAttribute(7, "style", "");
                __builder.AddAttribute(8, "href", "javascript:void(0);");
                __builder.AddAttribute(9, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, RedirectToPurchasePage));
                __builder.AddContent(10, "Click here to unlock ");
                __builder.AddMarkupContent(11, "<span>Encryption & more features!</span>");
                __builder.CloseElement();
                __builder.CloseElement();
            }
            else
            {
                __builder.OpenElement(12, "strong");
                __builder.OpenElement(13, "a");
                __builder.AddAttribute(14, "style", "");
                __builder.AddAttribute(15, "href", "javascript:void(0);");
                __builder.AddAttribute(16, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, RedirectToPurchasePage));
                // Casting to MarkupString makes the resource text render as HTML instead of
                // escaped text.
                __builder.AddContent(17, (MarkupString)Resource.StandardEncryptionWarningText1);
                __builder.CloseElement();
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.CloseElement();
        }
    }

    void ClosePopup()
    {
        PopupStyle = "display: none;";
    }

    void RedirectToPurchasePage()
    {
        // Resolves KnownIdentities afresh on every click and passes its default encryption
        // identity's email address, true and an empty string to RedirectToPurchasePage.
        BrowseUtility.RedirectToPurchasePage(TypeResolve.New<KnownIdentities>().DefaultEncryptionIdentity.UserEmail.Address, true, "");
    }
}
