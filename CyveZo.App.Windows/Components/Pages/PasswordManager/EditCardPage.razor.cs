/*
 * Maps /editcard, /editnote and /editpassword to pages that each wrap one shared edit component.
 * The pages render that component with no parameters and add no state of their own.
 */
using CyveZo.App.Shared.Desktop.Components.PasswordManager;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CyveZo.App.Windows.Components.Pages.PasswordManager;

/// <summary>
/// The Blazor router matches routes case-insensitively, so /EditCard reaches this page too.
/// </summary>
[Route("/editcard")]
public class _EditCard : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // No parameters or route values are passed here, so this page supplies nothing about which
        // card is being edited.
        __builder.OpenComponent<EditCardComponent>(0);
        __builder.CloseComponent();
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();
    }
}


[Route("/editnote")]
public class _EditNote : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<EditNoteComponent>(0);
        __builder.CloseComponent();
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();
    }
}

[Route("/editpassword")]
public class _EditPassword : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<EditPasswordComponent>(0);
        __builder.CloseComponent();
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();
    }
}
