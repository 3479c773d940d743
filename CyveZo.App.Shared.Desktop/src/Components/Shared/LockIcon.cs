/*
 * Renders a small inline padlock icon inside a span, with the caller's CSS class on the span.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CyveZo.App.Shared.Desktop.Components.Shared;

/// <summary>
/// The padlock shown on entries the plan does not allow.
/// </summary>
public class LockIcon : ComponentBase
{
    /// <summary>
    /// Empty by default, which gives the span an empty class attribute.
    /// </summary>
    [Parameter]
    public string CssClass { get; set; } = string.Empty;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "span");
        builder.AddAttribute(1, "class", CssClass);
        // The SVG is added as raw markup and drawn in currentColor, so it takes the surrounding
        // text colour; aria-hidden keeps screen readers from reading it.
        builder.AddMarkupContent(2, "<svg width=\"11\" height=\"11\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" aria-hidden=\"true\"><rect x=\"3\" y=\"11\" width=\"18\" height=\"11\" rx=\"2\"></rect><path d=\"M7 11V7a5 5 0 0110 0v4\"></path></svg>");
        builder.CloseElement();
    }
}
