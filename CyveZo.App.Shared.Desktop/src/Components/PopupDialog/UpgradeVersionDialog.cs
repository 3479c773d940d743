/*
 * Shows a modal upgrade prompt whose visibility comes from an event on the injected
 * LogOnViewModel's UpgradeVersionDialog object, not from component parameters. OnInitialized
 * subscribes UpdateUpgradeDialogState, which moves onto the renderer's context, stores the flag in
 * IsVisible and asks for a re-render, and Dispose removes that handler. While visible,
 * BuildRenderTree draws a backdrop, a card, a title and either a two-button or one-button action
 * row, chosen by how many entries AvailablePopupButtons holds. Every button, the X and the
 * backdrop end in Button_OkClicked or Button_CancelClicked, which close the dialog object and
 * write SelectedButton and PopupResult back to UpgradeVersionViewModel.
 */
using CyveZo.App.Shared.ViewModels;
using Microsoft.AspNetCore.Components;

namespace CyveZo.App.Shared.Desktop.Components.PopupDialog;

public class UpgradeVersionDialog : ComponentBase, IDisposable
{
    /// <summary>
    /// All data the dialog shows and every result it reports go through this shared view model; the
    /// component keeps no copy besides the visibility flag.
    /// </summary>
    [Inject] private LogOnViewModel LogOnViewModel { get; set; } = default!;
    /// <summary>
    /// Starts false, so only the style block renders until the visibility event first reports true;
    /// it is written only inside UpdateUpgradeDialogState.
    /// </summary>
    private bool IsVisible;

    /// <summary>
    /// The numeric sequence arguments identify each frame position for Blazor's diffing and must
    /// stay fixed and unique per position; the two action-row branches use separate ranges (25 to
    /// 40 and 41 to 47) so switching between them is diffed as different content.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        if (this.IsVisible)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "upd-backdrop");
            // A click on the dimmed area outside the card counts as Cancel.
            __builder.AddAttribute(2, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new System.Action(this.Button_CancelClicked)));


            __builder.OpenElement(3, "div");
            __builder.AddAttribute(4, "class", "upd-card");
            __builder.AddAttribute(5, "role", "dialog");
            __builder.AddAttribute(6, "aria-modal", "true");
            __builder.AddAttribute(7, "aria-labelledby", "upd-title");
            // Stops clicks inside the card from bubbling to the backdrop's handler; without it any
            // click on the card, including on its text, would also cancel the dialog.
            Microsoft.AspNetCore.Components.Web.WebRenderTreeBuilderExtensions.AddEventStopPropagationAttribute(__builder, 8, "onclick", true);


            __builder.OpenElement(9, "button");
            __builder.AddAttribute(10, "type", "button");
            __builder.AddAttribute(11, "class", "upd-close");
            // The X in the corner takes the same path as the Cancel button, so dismissing never
            // records Ok.
            __builder.AddAttribute(12, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new System.Action(this.Button_CancelClicked)));
            __builder.AddAttribute(13, "aria-label", "Dismiss");
            // The icon is hidden from assistive technology; the button's accessible name comes
            // from the aria-label above.
            __builder.AddMarkupContent(14, @"<svg width=""14"" height=""14"" viewBox=""0 0 24 24"" fill=""none"" stroke=""currentColor"" stroke-width=""2.5"" stroke-linecap=""round"" aria-hidden=""true""><line x1=""18"" y1=""6"" x2=""6"" y2=""18""></line>
                    <line x1=""6"" y1=""6"" x2=""18"" y2=""18""></line></svg>");
            __builder.CloseElement();


            __builder.AddMarkupContent(15, "\r\n\r\n            ");
            __builder.AddMarkupContent(16, @"<div class=""upd-icon-wrap"" aria-hidden=""true""><svg width=""28"" height=""28"" viewBox=""0 0 24 24"" fill=""none"" stroke=""currentColor"" stroke-width=""1.8"" stroke-linecap=""round"" stroke-linejoin=""round""><polyline points=""16 3 21 3 21 8""></polyline>
                    <line x1=""4"" y1=""20"" x2=""21"" y2=""3""></line>
                    <polyline points=""21 16 21 21 16 21""></polyline>
                    <line x1=""15"" y1=""15"" x2=""21"" y2=""21""></line></svg></div>

            ");


            __builder.OpenElement(17, "span");
            __builder.AddAttribute(18, "class", "upd-badge");
            __builder.AddContent(19, CyveZo.Content.Resource.UpdateAvailableTitle);

            __builder.CloseElement();
            __builder.AddMarkupContent(20, "\r\n\r\n            ");


            __builder.OpenElement(21, "h2");
            // This id is the target of the card's aria-labelledby, so screen readers announce the
            // title as the dialog's name; the two values must stay equal.
            __builder.AddAttribute(22, "id", "upd-title");
            __builder.AddAttribute(23, "class", "upd-title");
            __builder.AddContent(24, LogOnViewModel.UpgradeVersionViewModel.Title);

            __builder.CloseElement();
            // Chooses the layout by button count: with 2 entries the body text plus Cancel and
            // upgrade buttons appear; with 1 (or 0) only a centred OK button is shown and there is
            // no body text or Cancel button, leaving the X and backdrop as the only ways to
            // cancel.
            if (LogOnViewModel.UpgradeVersionViewModel.AvailablePopupButtons.Length > 1)
            {

                __builder.OpenElement(25, "p");
                __builder.AddAttribute(26, "class", "upd-body");
                __builder.AddContent(27, CyveZo.Content.Resource.UpgradeVersionDialogText);
                __builder.CloseElement();

                __builder.OpenElement(28, "div");
                __builder.AddAttribute(29, "class", "upd-actions");


                __builder.OpenElement(30, "button");
                __builder.AddAttribute(31, "type", "button");
                __builder.AddAttribute(32, "class", "upd-btn upd-btn--ghost");
                // Secondary choice on the left, labelled with UpgradeVersionDialogText2, recording
                // Cancel.
                __builder.AddAttribute(33, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new System.Action(this.Button_CancelClicked)));
                __builder.AddContent(34, CyveZo.Content.Resource.UpgradeVersionDialogText2);
                __builder.CloseElement();

                __builder.AddMarkupContent(35, "\r\n                    ");


                __builder.OpenElement(36, "button");
                __builder.AddAttribute(37, "type", "button");
                __builder.AddAttribute(38, "class", "upd-btn upd-btn--primary");
                // Primary choice on the right, labelled with UpgradeVersionDialogText1, recording
                // Ok.
                __builder.AddAttribute(39, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new System.Action(this.Button_OkClicked)));
                __builder.AddContent(40, CyveZo.Content.Resource.UpgradeVersionDialogText1);
                __builder.CloseElement();

                __builder.CloseElement();
            }
            else
            {

                __builder.OpenElement(41, "div");
                __builder.AddAttribute(42, "class", "upd-actions upd-actions--center");


                // In the single-button layout the only button records Ok and uses the generic OK
                // label rather than the upgrade wording.
                __builder.OpenElement(43, "button");
                __builder.AddAttribute(44, "type", "button");
                __builder.AddAttribute(45, "class", "upd-btn upd-btn--primary");
                __builder.AddAttribute(46, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new System.Action(this.Button_OkClicked)));
                __builder.AddContent(47, CyveZo.Content.Resource.ButtonOkText);
                __builder.CloseElement();

                __builder.CloseElement();
            }
            // Closes the card and then, below, the backdrop; each CloseElement must pair with an
            // earlier OpenElement in reverse order or the render tree is malformed.
            __builder.CloseElement();

            __builder.CloseElement();
        }

        // Placed outside the visibility check so the stylesheet stays in the tree even while
        // hidden; the dark-theme rules apply when the html element carries data-theme set to dark.
        __builder.AddMarkupContent(48, @"<style>
    /* ── Backdrop ─────────────────────────────────────────────── */
    .upd-backdrop {
        position: fixed;
        inset: 0;
        z-index: 800;
        background: rgba(15, 23, 42, .55);
        backdrop-filter: blur(3px);
        display: grid;
        place-items: center;
        padding: 24px;
        animation: updBackdropIn .15s ease-out;
    }

    @keyframes updBackdropIn {
        from { opacity: 0; }
        to   { opacity: 1; }
    }

    /* ── Card ─────────────────────────────────────────────────── */
    .upd-card {
        position: relative;
        width: 100%;
        max-width: 380px;
        background: #fff;
        border-radius: 18px;
        box-shadow: 0 28px 72px rgba(0, 0, 0, .22);
        padding: 36px 28px 28px;
        display: flex;
        flex-direction: column;
        align-items: center;
        gap: 10px;
        text-align: center;
        animation: updCardIn .22s cubic-bezier(.4, 0, .2, 1);
    }

    @keyframes updCardIn {
        from { opacity: 0; transform: translateY(10px) scale(.97); }
        to   { opacity: 1; transform: translateY(0)    scale(1);   }
    }

    /* ── Close button ─────────────────────────────────────────── */
    .upd-close {
        position: absolute;
        top: 14px;
        right: 14px;
        width: 28px;
        height: 28px;
        border: none;
        background: transparent;
        border-radius: 7px;
        color: #9ca3af;
        cursor: pointer;
        display: grid;
        place-items: center;
        transition: background .13s, color .13s;
    }
    .upd-close:hover { background: #f3f4f6; color: #374151; }

    /* ── Icon circle ──────────────────────────────────────────── */
    .upd-icon-wrap {
        width: 60px;
        height: 60px;
        border-radius: 50%;
        background: rgba(72, 119, 44, .10);
        color: #48772C;
        display: grid;
        place-items: center;
        margin-bottom: 4px;
    }

    /* ── Badge ────────────────────────────────────────────────── */
    .upd-badge {
        display: inline-block;
        padding: 3px 10px;
        border-radius: 999px;
        background: rgba(72, 119, 44, .10);
        color: #2f5618;
        font-size: 11px;
        font-weight: 700;
        letter-spacing: .04em;
        text-transform: uppercase;
    }

    /* ── Title ────────────────────────────────────────────────── */
    .upd-title {
        margin: 2px 0 0;
        font-size: 18px;
        font-weight: 800;
        color: #111827;
        line-height: 1.3;
    }

    /* ── Body copy ────────────────────────────────────────────── */
    .upd-body {
        margin: 0;
        font-size: 13.5px;
        color: #6b7280;
        line-height: 1.6;
        max-width: 300px;
    }

    /* ── Action row ───────────────────────────────────────────── */
    .upd-actions {
        display: flex;
        gap: 10px;
        width: 100%;
        margin-top: 8px;
    }

    .upd-actions--center { justify-content: center; }

    /* ── Buttons ──────────────────────────────────────────────── */
    .upd-btn {
        flex: 1;
        height: 42px;
        border-radius: 11px;
        font-size: 13.5px;
        font-weight: 700;
        border: 1.5px solid transparent;
        cursor: pointer;
        transition: background .15s, color .15s, border-color .15s;
        display: inline-flex;
        align-items: center;
        justify-content: center;
    }

    .upd-btn--primary {
        background: #48772C;
        color: #fff;
        border-color: #48772C;
    }
    .upd-btn--primary:hover { background: #3f6826; border-color: #3f6826; }

    .upd-btn--ghost {
        background: #fff;
        color: #374151;
        border-color: #d1d5db;
    }
    .upd-btn--ghost:hover { background: #f9fafb; border-color: #9ca3af; }

    /* ── Dark theme ───────────────────────────────────────────── */
    html[data-theme=""dark""] .upd-card {
        background: #1c2530;
        box-shadow: 0 28px 72px rgba(0, 0, 0, .55);
    }

    html[data-theme=""dark""] .upd-close {
        color: #7a8494;
    }
    html[data-theme=""dark""] .upd-close:hover {
        background: #232e3b;
        color: #e8ecf1;
    }

    html[data-theme=""dark""] .upd-icon-wrap {
        background: rgba(127, 204, 92, .15);
        color: #b8e89a;
    }

    html[data-theme=""dark""] .upd-badge {
        background: rgba(127, 204, 92, .14);
        color: #b8e89a;
    }

    html[data-theme=""dark""] .upd-title { color: #f3f4f6; }
    html[data-theme=""dark""] .upd-body  { color: #b5bcc7; }

    html[data-theme=""dark""] .upd-btn--primary {
        background: #7fcc5c;
        color: #0f1a07;
        border-color: #7fcc5c;
    }
    html[data-theme=""dark""] .upd-btn--primary:hover {
        background: #9be076;
        border-color: #9be076;
    }

    html[data-theme=""dark""] .upd-btn--ghost {
        background: #1c2530;
        color: #e8ecf1;
        border-color: #3a4554;
    }
    html[data-theme=""dark""] .upd-btn--ghost:hover {
        background: #232e3b;
        border-color: #7a8494;
    }
</style>");
    }

    /// <summary>
    /// Subscribes to the dialog's visibility event; Dispose removes the handler.
    /// </summary>
    protected override void OnInitialized()
    {
        // Base call first, then the subscription, so the component receives visibility changes
        // from this point on; any change raised before it runs is not seen.
        base.OnInitialized();
        // Wires the view model's visibility event to this instance; the matching removal is in
        // Dispose.
        LogOnViewModel.UpgradeVersionDialog.OnDialogVisibilityChanged += UpdateUpgradeDialogState;
    }

    public void Dispose()
    {
        // Removes the handler so the view model stops holding and calling this instance after it
        // leaves the UI; it must name the same method that OnInitialized added.
        LogOnViewModel.UpgradeVersionDialog.OnDialogVisibilityChanged -= UpdateUpgradeDialogState;
    }

    public void Button_OkClicked()
    {
        // Closes the dialog object before recording the choice, then sets the selected button and
        // result to Ok; anything reacting to Close sees the previous values of SelectedButton and
        // PopupResult.
        LogOnViewModel.UpgradeVersionDialog.Close();
        LogOnViewModel.UpgradeVersionViewModel.SelectedButton = Core.UI.PopupButtons.Ok;
        LogOnViewModel.UpgradeVersionViewModel.PopupResult = Utility.DialogResult.Ok;
    }

    public void Button_CancelClicked()
    {
        // Shared by the backdrop, the X and the Cancel button; it closes the dialog object and
        // records Cancel as both the selected button and the result.
        LogOnViewModel.UpgradeVersionDialog.Close();
        LogOnViewModel.UpgradeVersionViewModel.SelectedButton = Core.UI.PopupButtons.Cancel;
        LogOnViewModel.UpgradeVersionViewModel.PopupResult = Utility.DialogResult.Cancel;
    }

    private void UpdateUpgradeDialogState(bool canShowUpgradeDialog)
    {
        // The event can be raised from code outside the renderer, and StateHasChanged must run on
        // the renderer's dispatcher, so the update is queued through InvokeAsync; the returned
        // task is not awaited, so the handler returns before the re-render happens.
        InvokeAsync(() =>
        {
            // Stores the reported flag, true to show and false to hide, and the following
            // StateHasChanged re-runs BuildRenderTree so the dialog appears or disappears.
            IsVisible = canShowUpgradeDialog;
            StateHasChanged();
        });
    }
}
