/*
 * Maps "/findfiles" to the shared FindFilesComponent and renders only that component, with no
 * parameters or markup of its own.
 */
using CyveZo.App.Shared.Desktop.Components.Pages;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CyveZo.App.Windows.Components.Pages;

[Route("/findfiles")]
public class FindFilesPage : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<FindFilesComponent>(0);
        builder.CloseComponent();
    }
}
