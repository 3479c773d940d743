using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CyveZo.App.Shared.Desktop.Components.Pages;

/// <summary>
/// The signed-in user's start screen: the file actions over the recent files.
/// </summary>
public class HomePage : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "home-page");
        builder.CloseElement();
    }
}
