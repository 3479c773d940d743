/*
 * Provides the text-encryption page at /textencryption, with an encrypt tab and a decrypt tab
 * above a container that holds the view for the active tab. TabIndex is set to 1 in OnInitialized,
 * so the page opens on encryption. A tab click calls SetActiveTab through an event callback, which
 * re-renders the page with the other view.
 */
using CyveZo.App.Shared.Desktop.Components.TextEncryption;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.Pages;

[Route("/textencryption")]
public class TextEncryptionComponent : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "page-content-body-section");

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "action-tabs");

        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "id", "encrypt-tab");
        // The tab gets the active class only when TabIndex is 1. With any value other than 1 or 2,
        // neither tab is active and the container is empty.
        builder.AddAttribute(6, "class", "act-tab " + (TabIndex == 1 ? "active" : ""));
        builder.AddAttribute(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SetActiveTab(1)));
        builder.AddMarkupContent(8, "<img class=\"tabicon encrypt-ico\" alt=\"encrypt-icon\">");
        builder.OpenElement(9, "a");
        builder.AddAttribute(10, "href", "javascript:void(0);");
        builder.AddContent(11, Content.Resource.TextEncryptionSideMenuHead1);
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(12, "div");
        builder.AddAttribute(13, "id", "decrypt-tab");
        builder.AddAttribute(14, "class", "act-tab " + (TabIndex == 2 ? "active" : ""));
        builder.AddAttribute(15, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SetActiveTab(2)));
        builder.AddMarkupContent(16, "<img class=\"tabicon decrypt-ico\" alt=\"decrypt-icon\">");
        builder.OpenElement(17, "a");
        builder.AddAttribute(18, "href", "javascript:void(0);");
        builder.AddContent(19, Content.Resource.TextEncryptionSideMenuHead3);
        builder.CloseElement();
        builder.CloseElement();

        builder.CloseElement();

        builder.OpenElement(20, "div");
        builder.AddAttribute(21, "class", "parent-container");
        // Only the selected view is in the tree, so switching tabs removes the other view and
        // drops any state it held.
        if (TabIndex == 1)
        {
            builder.OpenComponent<TextEncryptionView>(22);
            builder.CloseComponent();
        }
        else if (TabIndex == 2)
        {
            builder.OpenComponent<TextDecryptionView>(23);
            builder.CloseComponent();
        }
        builder.CloseElement();

        builder.CloseElement();
    }

    /// <summary>
    /// A plain property, not a [Parameter], so only this component's own code sets it.
    /// </summary>
    public int TabIndex { get; set; }
    protected override void OnInitialized()
    {
        TabIndex = 1;
        base.OnInitialized();
    }

    /// <summary>
    /// No StateHasChanged call is needed, because the event callback that invokes this re-renders
    /// the component afterwards.
    /// </summary>
    private void SetActiveTab(int tabIndex)
    {
        TabIndex = tabIndex;
    }
}
