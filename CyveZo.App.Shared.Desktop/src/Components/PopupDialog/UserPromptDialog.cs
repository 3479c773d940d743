/*
 * Shows a modal prompt whose icon, message and button labels are read from UserPromptViewModel on
 * every render, while a visibility flag decides whether anything is rendered at all. The flag
 * changes only through the handler that OnInitialized subscribes to the visibility event of
 * LogOnViewModel.UserPromptDialog, and Dispose removes that same handler. Every click, on the
 * close element or on either button, goes through CloseDialog, which records a DialogResult in
 * PageResult and then asks the dialog to close. The markup disappears only when the visibility
 * event later reports false.
 */
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.ViewModels;

namespace CyveZo.App.Shared.Desktop.Components.PopupDialog;

/// <summary>
/// General prompt with an icon, a message and one or two buttons; content comes from
/// UserPromptViewModel while visibility is driven by LogOnViewModel.UserPromptDialog.
/// </summary>
public class UserPromptDialog : Microsoft.AspNetCore.Components.ComponentBase, System.IDisposable
{
    [Microsoft.AspNetCore.Components.Inject]
    private UserPromptViewModel UserPromptViewModel { get; set; } = default!;

    [Microsoft.AspNetCore.Components.Inject]
    private LogOnViewModel LogOnViewModel { get; set; } = default!;

    /// <summary>
    /// Starts false, so the component renders nothing until the visibility event first reports
    /// true; it is written only inside the InvokeAsync callback.
    /// </summary>
    private bool IsVisible;
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // When hidden, no markup at all is emitted, so the prompt leaves nothing in the page while
        // it is closed.
        if (this.IsVisible)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "id", "modal-dialog5");
            __builder.AddAttribute(2, "class", "modalDialog");


            __builder.OpenElement(3, "div");
            __builder.AddAttribute(4, "id", "UpgradePopup");
            __builder.AddAttribute(5, "class", "upg-popup text-center");


            // The close element is a div with a click handler, and its click counts as Cancel.
            __builder.OpenElement(6, "div");
            __builder.AddAttribute(7, "class", "close-img");
            __builder.AddAttribute(8, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new System.Action(this.Button_CancelClicked)));
            __builder.CloseElement();

            __builder.AddMarkupContent(9, "\r\n            ");


            __builder.OpenElement(10, "div");

            __builder.OpenElement(11, "img");
            __builder.AddAttribute(12, "style", "margin: 0px 0px 0px 40px !important;");
            // The icon path and the message below are read from the view model on every render, so
            // a change to them shows only after this component renders again.
            __builder.AddAttribute(13, "src", this.UserPromptViewModel.PromptIcon);
            __builder.AddAttribute(14, "alt", "upgrade-icon");
            __builder.CloseElement();

            __builder.AddMarkupContent(15, "<br>\r\n                ");

            __builder.OpenElement(16, "p");
            __builder.AddAttribute(17, "style", "padding-top:15px;");

            __builder.OpenElement(18, "strong");
            __builder.AddContent(19, UserPromptViewModel.UserPrompt);
            __builder.CloseElement();
            __builder.CloseElement();
            // With two or more actions, the first is OK and the second is Cancel; extra entries
            // are ignored. Fewer than two shows a fixed OK label instead of any action text.
            if (UserPromptViewModel.PromptActions.Length > 1)
            {

                __builder.OpenElement(20, "div");
                __builder.AddAttribute(21, "class", "modal-footer");
                __builder.AddAttribute(22, "style", "padding-top:15px;");

                __builder.OpenElement(23, "input");
                __builder.AddAttribute(24, "type", "button");
                __builder.AddAttribute(25, "class", "btn-large font-medium free-color whte-clr");
                __builder.AddAttribute(26, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new System.Action(this.Button_OkClicked)));
                // Only the labels come from PromptActions, and the handlers are fixed: for actions
                // Yes and No, Yes records Ok and No records Cancel, whatever the text says.
                // Indexes 0 and 1 are in range because this branch requires at least two entries.
                __builder.AddAttribute(27, "value", this.UserPromptViewModel.PromptActions[0]);
                __builder.AddAttribute(28, "style", "text-align: center;padding: 10px 0px;border-color: transparent !important;");
                __builder.CloseElement();

                __builder.AddMarkupContent(29, "\r\n                        ");

                __builder.OpenElement(30, "input");
                __builder.AddAttribute(31, "type", "button");
                __builder.AddAttribute(32, "class", "btn-large font-medium whte-bg");
                __builder.AddAttribute(33, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new System.Action(this.Button_CancelClicked)));
                __builder.AddAttribute(34, "value", this.UserPromptViewModel.PromptActions[1]);
                __builder.CloseElement();
                __builder.CloseElement();

            }
            else
            {

                __builder.OpenElement(35, "div");
                __builder.AddAttribute(36, "class", "modal-footer");
                __builder.AddAttribute(37, "style", "padding-top:15px;");

                __builder.OpenElement(38, "button");
                __builder.AddAttribute(39, "class", "button font-medium success btn-small");
                __builder.AddAttribute(40, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new System.Action(this.Button_OkClicked)));
                // This single-button layout uses a resource label rather than any PromptActions
                // text, even when exactly one action is supplied.
                __builder.AddContent(41, CyveZo.Content.Resource.ButtonOkText);
                __builder.CloseElement();
                __builder.CloseElement();
            }
            __builder.CloseElement();

            __builder.CloseElement();

            __builder.CloseElement();
        }
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();
        // The injected LogOnViewModel is already set by the time OnInitialized runs, and the
        // handler stays attached until Dispose removes it.
        LogOnViewModel.UserPromptDialog.OnDialogVisibilityChanged += UpdateUpgradeDialogState;
    }

    public void Dispose()
    {
        LogOnViewModel.UserPromptDialog.OnDialogVisibilityChanged -= UpdateUpgradeDialogState;
    }

    public void Button_OkClicked()
    {
        // OK from either layout, including the single-button one, records DialogResult.Ok.
        CloseDialog(DialogResult.Ok);
    }

    public void Button_CancelClicked()
    {
        // Both the close element and the second action button record Cancel.
        CloseDialog(DialogResult.Cancel);
    }

    /// <summary>
    /// Marshals the visibility change onto the renderer's context, because the event can come from
    /// another thread.
    /// </summary>
    private void UpdateUpgradeDialogState(bool canShowUpgradeDialog)
    {
        InvokeAsync(() =>
        {
            // The flag is set inside the callback so that it changes on the renderer's context
            // together with the re-render it triggers.
            IsVisible = canShowUpgradeDialog;
            StateHasChanged();
        });
    }

    private void UpdateState()
    {
        InvokeAsync(() => StateHasChanged());
    }

    /// <summary>
    /// The result is stored before Close, so anything triggered by Close already sees the final
    /// PageResult. This is the opposite order from the upgrade dialog.
    /// </summary>
    private void CloseDialog(DialogResult result)
    {
        UserPromptViewModel.PageResult = result;
        LogOnViewModel.UserPromptDialog.Close();
    }
}
