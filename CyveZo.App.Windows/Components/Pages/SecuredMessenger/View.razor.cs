/*
 * Hosts the /viewmessage route by rendering the shared View component with no parameters; the
 * OnInitialized override only defers to the base method.
 */
using CyveZo.App.Shared.Desktop.Components.SecuredMessenger;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;



namespace CyveZo.App.Windows.Components.Pages.SecuredMessenger;

[Route("/viewmessage")]
public class _View : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<View>(0);
        builder.CloseComponent();
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();
    }
}
