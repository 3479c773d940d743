/*
 * Shows a yes, skip or cancel prompt for the file named by the injected ConfirmWipeService, with a
 * checkbox bound to its ConfirmAll flag. It appears only while the service says it is visible. The
 * component only renders the service's state and forwards each click to Wipe, Skip or Cancel. It
 * re-renders on the service's OnChange, from the subscription in OnInitialized until the one in
 * Dispose is removed.
 */
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.PopupDialog;

/// <summary>
/// Asks before each file is wiped for good: wipe, skip the file, or cancel the rest; with
/// "confirm all" ticked, the answer holds for the rest.
/// </summary>
public class ConfirmWipeDialog : ComponentBase, IDisposable
{
    [Inject]
    private ConfirmWipeService ConfirmWipeService { get; set; } = default!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // A hidden dialog produces no markup at all, rather than a hidden element.
        if (!ConfirmWipeService.IsVisible)
        {
            return;
        }
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "modalDialog");
        builder.AddAttribute(2, "style", "display: block;");
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "upg-popup text-center confirm-wipe");
        builder.OpenElement(5, "strong");
        builder.AddContent(6, Resource.FileWipeText);
        builder.CloseElement();
        builder.OpenElement(7, "p");
        builder.AddContent(8, ConfirmWipeService.FileName);
        builder.CloseElement();
        builder.OpenElement(23, "label");
        builder.OpenElement(24, "input");
        builder.AddAttribute(25, "type", "checkbox");
        builder.AddAttribute(26, "checked", ConfirmWipeService.ConfirmAll);
        // The browser reports the checked state as a bool, so only true sets ConfirmAll; any other
        // value, null included, clears it.
        builder.AddAttribute(27, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => ConfirmWipeService.ConfirmAll = e.Value is true));
        builder.CloseElement();
        builder.AddContent(28, CyveZo.Content.Properties.Resources.ConfirmAllCheckBoxText);
        builder.CloseElement();
        builder.OpenElement(9, "div");
        builder.AddAttribute(10, "class", "modal-footer");
        // Each button uses four sequence numbers from its start (11–14, 15–18 and 19–22), so the
        // starts must stay four apart.
        AddButton(builder, 11, Resource.ButtonYesText, ConfirmWipeService.Wipe);
        AddButton(builder, 15, Resource.SkipText, ConfirmWipeService.Skip);
        AddButton(builder, 19, Resource.ButtonCancelText, ConfirmWipeService.Cancel);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Builds a button whose click calls the given action. The button element takes sequence, and
    /// its class, handler and text take sequence + 1 to sequence + 3.
    /// </summary>
    private void AddButton(RenderTreeBuilder builder, int sequence, string text, Action action)
    {
        builder.OpenElement(sequence, "button");
        builder.AddAttribute(sequence + 1, "class", "button font-medium btn-small");
        builder.AddAttribute(sequence + 2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, action));
        builder.AddContent(sequence + 3, text);
        builder.CloseElement();
    }

    protected override void OnInitialized()
    {
        ConfirmWipeService.OnChange += UpdateState;
    }

    public void Dispose()
    {
        ConfirmWipeService.OnChange -= UpdateState;
    }

    private void UpdateState()
    {
        // OnChange may fire off the renderer's context, so the render is queued through
        // InvokeAsync and its task is not awaited.
        InvokeAsync(StateHasChanged);
    }
}
