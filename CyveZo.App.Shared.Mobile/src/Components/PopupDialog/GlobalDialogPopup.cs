/*
 * Renders a global modal dialog whose title, message, buttons and optional "don't show again"
 * checkbox all come from the LogOnViewModel on the injected GlobalDialogViewModel. Visibility is
 * held locally and changes only when GlobalPopupDialog raises OnDialogVisibilityChanged. The bool
 * it passes is stored, and a re-render is scheduled on the renderer's context. OK, Cancel and
 * checkbox changes are forwarded to the view model, and the component never hides itself, so
 * closing depends on a later visibility event with false. The event subscription is added in
 * OnInitialized and removed in Dispose.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using CyveZo.App.Shared.Mobile.ViewModels;
using CyveZo.Core.UI;
using System;
using System.Linq;
using CyveZo.App.Shared.ViewModels;

namespace CyveZo.App.Shared.Mobile.Components.PopupDialog
{
    public class GlobalDialogPopup : ComponentBase, IDisposable
    {
        [Inject]
        GlobalDialogViewModel versionViewModel { get; set; }

        /// <summary>
        /// This starts false, so nothing but the style block renders until the first visibility
        /// event arrives.
        /// </summary>
        private bool IsVisible = false;

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            if (IsVisible)
            {
                __builder.OpenElement(0, "div");
                __builder.AddAttribute(1, "id", "modal-dialog6");
                __builder.AddAttribute(2, "class", "modalDialog");

                __builder.OpenElement(3, "div");
                __builder.AddAttribute(4, "class", "global-popup");
                __builder.AddAttribute(5, "style", "text-align: left; width: 85%;");

                __builder.OpenElement(6, "div");
                __builder.AddAttribute(7, "class", "modal-header");

                __builder.OpenElement(8, "label");
                __builder.AddAttribute(9, "for", "title");
                __builder.AddAttribute(10, "class", "modal-title");
                // Title and message are read from GlobalViewModel on each render, so their values
                // at render time are shown, not their values when the dialog opened.
                __builder.AddContent(11, versionViewModel.LogOnViewModel.GlobalViewModel.Title);
                __builder.CloseElement(); // Close <label>
                __builder.CloseElement(); // Close .modal-header

                __builder.AddMarkupContent(12, @"
            ");
                __builder.OpenElement(13, "div");
                __builder.AddAttribute(14, "class", "modal-body");

                // <p> element
                __builder.OpenElement(15, "div");
                __builder.AddAttribute(16, "class", "label-text-1");
                __builder.OpenElement(17, "p");
                __builder.AddAttribute(18, "style");
                __builder.AddContent(19, versionViewModel.LogOnViewModel.GlobalViewModel.MessageText);
                __builder.CloseElement(); // Close <p>
                __builder.CloseElement();
                __builder.AddMarkupContent(20, @"
                ");
                __builder.OpenElement(21, "div");
                __builder.AddAttribute(22, "class", "modal-footer");

                // Each button is rendered only when PopupButtons contains its value; if the list
                // holds neither OK nor Cancel, the footer renders empty.
                if (versionViewModel.LogOnViewModel.PopupButtons.Contains(PopupButtons.Ok))
                {
                    __builder.OpenElement(23, "button");
                    __builder.AddAttribute(24, "class", "button font-medium success btn-small");
                    __builder.AddAttribute(25, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Button_OkClicked));
                    __builder.AddContent(26, CyveZo.Content.Resource.ButtonOkText);
                    __builder.CloseElement();
                }

                if (versionViewModel.LogOnViewModel.PopupButtons.Contains(PopupButtons.Cancel))
                {
                    __builder.OpenElement(27, "button");
                    __builder.AddAttribute(28, "class", "btn-small font-medium button cancel");
                    __builder.AddAttribute(29, "style", "height: 40px;");
                    __builder.AddAttribute(30, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Button_CancelClicked));
                    __builder.AddContent(31, CyveZo.Content.Resource.ButtonCancelText);
                    __builder.CloseElement();
                }
                __builder.CloseElement();

                // The checkbox row appears only when the options differ from None. It sits inside
                // modal-body after the footer.
                if (versionViewModel.LogOnViewModel.GlobalViewModel.DontShowAgainOptions != Common.DoNotShowAgainOptions.None)
                {
                    __builder.OpenElement(32, "div");

                    __builder.OpenElement(33, "label");

                    __builder.OpenElement(34, "input");
                    __builder.AddAttribute(35, "class", "check-box");
                    __builder.AddAttribute(36, "type", "checkbox");
                    // The checked state is bound one way from IsCheckboxDontShowThisAgain, so the
                    // user's change reaches the view model only through this handler.
                    __builder.AddAttribute(37, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, (e) => ToggleCheckbox(e)));
                    __builder.AddAttribute(38, "checked", versionViewModel.IsCheckboxDontShowThisAgain);
                    __builder.CloseElement(); // Close <input>

                    __builder.AddContent(39, CyveZo.Content.Resource.DontShowAgainCheckBoxText);

                    __builder.CloseElement(); // Close <label>

                    __builder.CloseElement(); // Close dialog-buttons div
                }

                __builder.CloseElement(); // Close .modal-body
                __builder.CloseElement(); // Close .global-popup
                __builder.CloseElement(); // Close .modalDialog
            }

            __builder.AddMarkupContent(40, @"<style>
    .label-text-1 {
        font-size: 14px;
        white-space: pre-wrap;
        text-align: left;
        max-height: 350px;
        overflow-y: auto;
        margin-bottom: 20px;
    }

    .global-popup {
        width: 80%;
        max-width: 400px;
        margin: 0 auto;
        background: #fff;
        padding: 20px;
        box-sizing: border-box;
        border-radius: 8px;
    }

    .modal-body {
        max-height: 350px;
        overflow-y: auto;
    }
</style>");
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            versionViewModel.LogOnViewModel.GlobalPopupDialog.OnDialogVisibilityChanged += UpdateUpgradeVersionDialogState;
        }

        public void Dispose()
        {
            versionViewModel.LogOnViewModel.GlobalPopupDialog.OnDialogVisibilityChanged -= UpdateUpgradeVersionDialogState;
        }

        private void ToggleCheckbox(ChangeEventArgs e)
        {
            // A checkbox change delivers a boolean Value; a null or non-boolean value would make
            // this cast throw.
            versionViewModel.IsCheckboxDontShowThisAgain = (bool)e.Value;
        }

        /// <summary>
        /// The visibility event may come from outside the renderer's context, so the flag update
        /// and StateHasChanged both run inside InvokeAsync. The returned task is not awaited, so
        /// this method returns before the render happens.
        /// </summary>
        private void UpdateUpgradeVersionDialogState(bool isVisible)
        {
            InvokeAsync(() =>
            {
                IsVisible = isVisible;
                StateHasChanged();
            });
        }

        /// <summary>
        /// The mouse event arguments are ignored, and the OK action is left entirely to the view
        /// model.
        /// </summary>
        private void Button_OkClicked(Microsoft.AspNetCore.Components.Web.MouseEventArgs e)
        {
            versionViewModel.Button_OkClicked();
        }

        /// <summary>
        /// As with OK, Cancel only forwards to the view model, and visibility changes only through
        /// the dialog event.
        /// </summary>
        private void Button_CancelClicked(Microsoft.AspNetCore.Components.Web.MouseEventArgs e)
        {
            versionViewModel.Button_CancelClicked();
        }
    }
}
