using CyveZo.App.Shared.ViewModels;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.PopupDialog;

/// <summary>
/// The side panel for paying users, where the plans panel is for the others: it asks for their
/// suggestions through the feedback dialog.
/// </summary>
public class Suggestion : ComponentBase
{
    [Inject]
    private LogOnViewModel LogOnViewModel { get; set; } = default!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "subscription-panel suggestion-panel");
        builder.OpenElement(2, "span");
        builder.AddAttribute(3, "class", "font-bold");
        builder.AddContent(4, Resource.SendFeedbackTitle);
        builder.CloseElement();
        builder.OpenElement(5, "button");
        builder.AddAttribute(6, "class", "button font-medium success btn-small");
        builder.AddAttribute(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, LogOnViewModel.FeedbackDialog.Show));
        builder.AddContent(8, Resource.ButtonSuggestText);
        builder.CloseElement();
        builder.CloseElement();
    }
}
