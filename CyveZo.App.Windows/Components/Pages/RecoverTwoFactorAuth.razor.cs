/*
 * Renders nothing: BuildRenderTree adds no frames, and without a Route attribute the component has
 * no URL.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CyveZo.App.Windows.Components.Pages;

public class RecoverTwoFactorAuth : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
    }
}
