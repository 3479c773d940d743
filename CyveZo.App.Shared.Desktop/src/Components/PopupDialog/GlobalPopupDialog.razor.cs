/*
 * Renders a general alert modal as a Blazor component. Its title, HTML message, optional "don't
 * show again" checkbox and its Ok and Cancel buttons all come from the injected
 * GlobalDialogViewModel through its LogOnViewModel. Visibility is driven only by the
 * OnDialogVisibilityChanged event, subscribed in OnInitialized and removed in Dispose. Clicks go
 * back to the view model's Button_OkClicked or Button_CancelClicked. A backdrop click or the ×
 * button is handled as Cancel when a Cancel button is offered, and as Ok otherwise.
 */
using System;
using System.Linq;
using CyveZo.Common;
using CyveZo.Content;
using CyveZo.Core.UI;
using CyveZo.App.Shared.ViewModels;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.PopupDialog
{
    public class GlobalPopupDialog : ComponentBase, IDisposable
    {
        /// <summary>
        /// Starts false, so the modal stays unrendered until the visibility event sets it to true.
        /// </summary>
        private bool IsVisible { get; set; }

        [Inject]
        private GlobalDialogViewModel versionViewModel { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (!IsVisible)
            {
                return;
            }

            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "axd-backdrop");
            // A click on the dimmed backdrop dismisses the dialog through OnBackdropClick.
            builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnBackdropClick));

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "axd-modal axd-modal--narrow");
            builder.AddAttribute(5, "role", "alertdialog");
            builder.AddAttribute(6, "aria-modal", "true");
            builder.AddAttribute(7, "aria-labelledby", "gdlg-title");
            // Stops clicks inside the modal from bubbling up to the backdrop, which would
            // otherwise dismiss the dialog on any inner click.
            builder.AddEventStopPropagationAttribute(8, "onclick", true);

            builder.OpenElement(9, "header");
            builder.AddAttribute(10, "class", "axd-header");
            builder.AddMarkupContent(11, "<div class=\"axd-header-icon\" aria-hidden=\"true\"><svg width=\"20\" height=\"20\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\"><circle cx=\"12\" cy=\"12\" r=\"10\"></circle>\r\n                        <line x1=\"12\" y1=\"8\" x2=\"12\" y2=\"12\"></line>\r\n                        <line x1=\"12\" y1=\"16\" x2=\"12.01\" y2=\"16\"></line></svg></div>\r\n                ");

            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "axd-header-text");
            builder.OpenElement(14, "h2");
            builder.AddAttribute(15, "id", "gdlg-title");
            builder.AddAttribute(16, "class", "axd-title");
            builder.AddContent(17, versionViewModel.LogOnViewModel.GlobalViewModel.Title);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(18, "\r\n                ");

            builder.OpenElement(19, "button");
            builder.AddAttribute(20, "type", "button");
            builder.AddAttribute(21, "class", "axd-close");
            // The × button has its own handler, so it still fires even though propagation stops at
            // the modal. It uses the same Cancel-or-Ok choice as the backdrop.
            builder.AddAttribute(22, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnBackdropClick));
            builder.AddAttribute(23, "aria-label", "Close");
            builder.AddMarkupContent(24, "×");
            builder.CloseElement();

            builder.CloseElement();
            builder.AddMarkupContent(25, "\r\n\r\n            ");

            builder.OpenElement(26, "div");
            builder.AddAttribute(27, "class", "axd-body gdlg-body");
            builder.OpenElement(28, "div");
            builder.AddAttribute(29, "class", "gdlg-message");
            // The cast to MarkupString makes Blazor insert MessageText as raw HTML instead of
            // escaping it, so any tags in the message are rendered.
            builder.AddContent(30, (MarkupString)versionViewModel.LogOnViewModel.GlobalViewModel.MessageText);
            builder.CloseElement();

            // The checkbox appears only when the view model requests a don't-show-again option.
            if (versionViewModel.LogOnViewModel.GlobalViewModel.DontShowAgainOptions != DoNotShowAgainOptions.None)
            {
                builder.OpenElement(31, "label");
                builder.AddAttribute(32, "class", "gdlg-dontshow");
                builder.OpenElement(33, "input");
                builder.AddAttribute(34, "type", "checkbox");
                builder.AddAttribute(35, "class", "gdlg-dontshow-check");
                builder.AddAttribute(36, "checked", versionViewModel.IsCheckboxDontShowThisAgain);
                // The checked attribute is bound one way. ToggleCheckbox writes the user's change
                // back to the view model, which feeds the next render.
                builder.AddAttribute(37, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, ToggleCheckbox));
                builder.CloseElement();
                builder.AddMarkupContent(38, "\r\n                        ");
                builder.OpenElement(39, "span");
                builder.AddContent(40, Resource.DontShowAgainCheckBoxText);
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.AddMarkupContent(41, "\r\n\r\n            ");

            builder.OpenElement(42, "footer");
            builder.AddAttribute(43, "class", "axd-footer");
            // PopupButtons is a sequence searched with LINQ Contains. When both buttons are
            // present, Cancel is rendered before Ok.
            if (versionViewModel.LogOnViewModel.PopupButtons.Contains<PopupButtons>(PopupButtons.Cancel))
            {
                builder.OpenElement(44, "button");
                builder.AddAttribute(45, "type", "button");
                builder.AddAttribute(46, "class", "axd-btn axd-btn--ghost");
                builder.AddAttribute(47, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Button_CancelClicked));
                builder.AddContent(48, Resource.ButtonCancelText);
                builder.CloseElement();
            }
            if (versionViewModel.LogOnViewModel.PopupButtons.Contains<PopupButtons>(PopupButtons.Ok))
            {
                builder.OpenElement(49, "button");
                builder.AddAttribute(50, "type", "button");
                builder.AddAttribute(51, "class", "axd-btn axd-btn--primary");
                builder.AddAttribute(52, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Button_OkClicked));
                builder.AddContent(53, Resource.ButtonOkText);
                builder.CloseElement();
            }
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            //Hook up the event after the component is initialized,
            //so that we can update the dialog state as events are raised from lowlevel service class.
            versionViewModel.LogOnViewModel.GlobalPopupDialog.OnDialogVisibilityChanged += UpdateUpgradeVersionDialogState;
        }

        /// <summary>
        /// Detaches the handler so the view model no longer calls into this component after
        /// disposal.
        /// </summary>
        public void Dispose()
        {
            versionViewModel.LogOnViewModel.GlobalPopupDialog.OnDialogVisibilityChanged -= UpdateUpgradeVersionDialogState;
        }

        private void ToggleCheckbox(ChangeEventArgs e)
        {
            // For a checkbox change event, Blazor supplies a bool in e.Value, so the cast reflects
            // the new checked state.
            versionViewModel.IsCheckboxDontShowThisAgain = (bool)e.Value;
        }

        private void UpdateUpgradeVersionDialogState(bool isVisible)
        {
            // Runs on the renderer's synchronization context, because the event may be raised from
            // a background service thread.
            InvokeAsync(() =>
            {
                IsVisible = isVisible;
                StateHasChanged();
            });
        }

        private void Button_OkClicked(MouseEventArgs e)
        {
            versionViewModel.Button_OkClicked();
        }

        private void Button_CancelClicked(MouseEventArgs e)
        {
            versionViewModel.Button_CancelClicked();
        }

        private void OnBackdropClick()
        {
            // With buttons {Ok, Cancel}, dismissing counts as Cancel. With only {Ok}, it counts as
            // Ok, so every dismissal still reports a result to the view model.
            if (versionViewModel.LogOnViewModel.PopupButtons.Contains<PopupButtons>(PopupButtons.Cancel))
            {
                versionViewModel.Button_CancelClicked();
            }
            else
            {
                versionViewModel.Button_OkClicked();
            }
        }
    }
}
