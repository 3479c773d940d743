/*
 * Maps /viewcard, /viewnote and /viewpassword to pages that each render one shared read-only view
 * component. The same fixed-sequence, parameterless pattern is used for all three.
 */
using CyveZo.App.Shared.Desktop.Components.PasswordManager;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CyveZo.App.Windows.Components.Pages.PasswordManager;

[Route("/viewcard")]
public class _ViewCard : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // The child is opened and closed with no attributes in between, so ViewCardComponent
        // receives no input from this page.
        __builder.OpenComponent<ViewCardComponent>(0);
        __builder.CloseComponent();
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();
    }
}


[Route("/viewnote")]
public class _ViewNote : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<ViewNoteComponent>(0);
        __builder.CloseComponent();
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();
    }
}

[Route("/viewpassword")]
public class _ViewPassword : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<ViewPasswordComponent>(0);
        __builder.CloseComponent();
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();
    }
}
