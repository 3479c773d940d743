/*
 * Serves /tools and forwards the query value named tool into ToolsComponent's Tool parameter; when
 * that key is absent, Tool is null and is still passed on.
 */
using CyveZo.App.Shared.Desktop.Components.Pages;
using CyveZo.App.Shared.Desktop.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;


namespace CyveZo.App.Windows.Components.Pages;

[Route("/tools")]
public class ToolsPage : ComponentBase
{
    [Parameter, SupplyParameterFromQuery(Name = "tool")]
    public string Tool { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<ToolsComponent>(0);
        builder.AddComponentParameter(1, "Tool", Tool);
        builder.CloseComponent();
    }
}
