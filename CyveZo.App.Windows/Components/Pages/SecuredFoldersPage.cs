using CyveZo.App.Shared.Desktop.Components.Pages;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CyveZo.App.Windows.Components.Pages;

/// <summary>
/// Windows route entry for the side menu's secured folders link: renders the shared recent
/// folders component.
/// </summary>
[Route("/securedfolders")]
public class SecuredFoldersPage : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<RecentFoldersComponent>(0);
        builder.CloseComponent();
    }
}
