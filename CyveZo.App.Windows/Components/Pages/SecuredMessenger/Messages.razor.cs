/*
 * Routes both /messages and /securedmessenger to a page that only renders the shared Messages
 * component without parameters; its OnInitialized adds nothing beyond the base call.
 */
using CyveZo.App.Shared.Desktop.Components.SecuredMessenger;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;




namespace CyveZo.App.Windows.Components.Pages.SecuredMessenger;

[Route("/messages")]
[Route("/securedmessenger")]
public class _Messages : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Messages>(0);
        builder.CloseComponent();
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();
    }
}
