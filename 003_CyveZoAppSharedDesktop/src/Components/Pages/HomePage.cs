using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CyveZo.App.Shared.Desktop.Components.Pages;

/// <summary>
/// The signed-in user's start screen: the user's profile and its menu, the file actions and the
/// recent files.
/// </summary>
public class HomePage : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "home-page");
        builder.OpenComponent<Components.HomePage.UserProfile>(2);
        builder.CloseComponent();
        builder.OpenComponent<Home.ActionsComponent>(3);
        builder.CloseComponent();
        builder.OpenComponent<Home.RecentFilesComponent>(4);
        builder.CloseComponent();
        builder.CloseElement();
    }
}
