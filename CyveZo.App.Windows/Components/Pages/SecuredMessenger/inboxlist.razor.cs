/*
 * Serves the /inboxlist route by rendering the shared Body component without parameters;
 * OnInitialized only calls the base implementation.
 */
using CyveZo.App.Shared.Desktop.Components.SecuredMessenger;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CyveZo.App.Windows.Components.Pages.SecuredMessenger;

[Route("/inboxlist")]
public class _Body : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Body>(0);
        builder.CloseComponent();
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();
    }
}
