using CyveZo.App.Shared.Desktop.Components.Pages;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CyveZo.App.Windows.Components.Pages;

/// <summary>
/// Windows route entry for the side menu's support link: renders the shared support component.
/// </summary>
[Route("/SupportIndex")]
public class SupportIndexPage : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<SupportComponent>(0);
        builder.CloseComponent();
    }
}
