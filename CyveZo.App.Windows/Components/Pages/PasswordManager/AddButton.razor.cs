/*
 * Maps /AddCard, /AddNote and /AddPassword to thin pages, each of which renders one shared
 * PasswordManager component without parameters. The page contributes only the route, and the
 * shared component does the work.
 */
using CyveZo.App.Shared.Desktop.Components.PasswordManager;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CyveZo.App.Windows.Components.Pages.PasswordManager;

[Route("/AddCard")]
public class NewCard : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // Sequence number 0 is the tree's only frame. It must stay constant across renders so that
        // diffing keeps the same child instance instead of recreating it.
        __builder.OpenComponent<NewCardComponent>(0);
        __builder.CloseComponent();
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();
    }
}


[Route("/AddNote")]
public class NewNote : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<NewNoteComponent>(0);
        __builder.CloseComponent();
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();
    }
}

[Route("/AddPassword")]
public class NewPassword : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<NewPasswordComponent>(0);
        __builder.CloseComponent();
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();
    }
}
