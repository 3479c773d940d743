/*
 * Maps "/helpcenter" to the shared HelpCenterComponent and renders it alone with no parameters, so
 * the page holds no state.
 */
using CyveZo.App.Shared.Desktop.Components.Pages;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CyveZo.App.Windows.Components.Pages
{
    [Route("/helpcenter")]
    public class HelpCenterPage : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<HelpCenterComponent>(0);
            builder.CloseComponent();
        }
    }
}
