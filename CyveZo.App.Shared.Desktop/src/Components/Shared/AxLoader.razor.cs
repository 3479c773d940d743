using CyveZo.App.Shared.Desktop.Models;
using Microsoft.AspNetCore.Components;

namespace CyveZo.App.Shared.Desktop.Components.Shared;

public partial class AxLoader : ComponentBase
{
    /// <summary>
    /// Controls which loading state to render.
    /// </summary>
    [Parameter] 
    public LoaderMode Mode { get; set; }

    /// <summary>
    /// Optional status line under the loader. Useful launch/sign-in states.
    /// Falls back to a small "Just a moment" when Mode is FullPage and no message is given.
    /// </summary>
    [Parameter] 
    public string? Message { get; set; }

    /// <summary>
    /// Any Mode other than FullPage, including the default value, renders the inline body variant.
    /// </summary>
    private string ModeClass => Mode switch
    {
        LoaderMode.FullPage => "axl--fullpage",
        _ => "axl--body"
    };

    /// <summary>
    /// Assistive-tech label for the spinner. Defaults to "Loading".
    /// </summary>
    [Parameter] 
    public string AriaLabel { get; set; } = "Loading";
}
