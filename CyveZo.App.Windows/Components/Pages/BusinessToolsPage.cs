/*
 * Maps "/businesstools" to the shared BusinessToolsComponent and renders only that component
 * without parameters, so all behavior lives in the shared component.
 */
using CyveZo.App.Shared.Desktop.Components.Pages;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CyveZo.App.Windows.Components.Pages
{
    [Route("/businesstools")]
    public class BusinessToolsPage : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<BusinessToolsComponent>(0);
            builder.CloseComponent();
        }
    }
}
