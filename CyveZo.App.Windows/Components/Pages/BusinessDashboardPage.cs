/*
 * Maps the "/business" route to the shared BusinessDashboardComponent and renders it alone with no
 * parameters, so this page adds no markup or state.
 */
using CyveZo.App.Shared.Desktop.Components.Pages;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CyveZo.App.Windows.Components.Pages
{
    [Route("/business")]
    public class BusinessDashboardPage : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<BusinessDashboardComponent>(0);
            builder.CloseComponent();
        }
    }
}
