/*
 * Shows a modal upgrade prompt only while PopupService.PaidGateOpen is true. Its headline,
 * description, perks, button label and extra CSS class come from PaidFeaturegateService. The
 * component subscribes to PopupService.OnChange so it re-renders whenever the gate opens or
 * closes, and unsubscribes in Dispose. Clicking the backdrop, the cancel button or the upgrade
 * button calls ClosePaidGate. The upgrade button then also navigates client-side to the plan page.
 */
using System;
using CyveZo.App.Shared.Desktop.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.Shared
{
    public class PaidGateDialog: ComponentBase, IDisposable
    {
        [Inject]
        private NavigationManager navigationManager { get; set; } = null!;
        [Inject]
        private PaidFeaturegateService paidFeaturegateService { get; set; } = null!;
        [Inject]
        private PopupService popupService { get; set; } = null!;
        protected override void OnInitialized()
        {
            popupService.OnChange += OnPopupStateChanged;
        }

        public void Dispose()
        {
            popupService.OnChange -= OnPopupStateChanged;
        }

        private void OnPopupStateChanged()
        {
            // The OnChange event can be raised outside the renderer's dispatcher, so the re-render
            // is queued through InvokeAsync.
            InvokeAsync(StateHasChanged);
        }
        private void Close()
        {
            popupService.ClosePaidGate();
        }

        private void OpenUpgradePage()
        {
            // The gate is closed before navigation so the open flag is already cleared when the
            // plan page loads.
            popupService.ClosePaidGate();

            // forceLoad is false, so routing stays in-app without a full page reload. replace is
            // false, so a history entry is added.
            navigationManager.NavigateTo("/planAndPay", false, false);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // When the gate is closed, the render tree is left empty and no backdrop or modal
            // exists in the page.
            if (!popupService.PaidGateOpen)
            {
                return;
            }

            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "paid-gate-backdrop");
            // A click on the dimmed backdrop outside the modal closes the gate.
            builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "paid-gate-modal " + paidFeaturegateService.TargetCssClass);
            builder.AddAttribute(5, "role", "dialog");
            builder.AddAttribute(6, "aria-modal", "true");
            builder.AddAttribute(7, "aria-labelledby", "paid-gate-title");
            // Stopping propagation here keeps clicks inside the modal from bubbling up to the
            // backdrop's handler, which would otherwise close the dialog on every inner click.
            builder.AddEventStopPropagationAttribute(8, "onclick", true);
            builder.AddMarkupContent(9, "<div class=\"pgm-icon\"><svg width=\"28\" height=\"28\" viewBox=\"0 0 24 24\" fill=\"none\"><circle cx=\"12\" cy=\"12\" r=\"10\" fill=\"#fbbf24\"></circle>\r\n                    <path d=\"M12 6v6l4 2\" stroke=\"white\" stroke-width=\"2\" stroke-linecap=\"round\"></path></svg></div>\r\n\r\n            ");

            builder.OpenElement(10, "h3");
            builder.AddAttribute(11, "id", "paid-gate-title");
            builder.AddAttribute(12, "class", "pgm-title");
            // TargetHeadline is used as a format string, with PaidGateFeature filling {0}. For
            // example, "Unlock {0}" with "Reports" renders "Unlock Reports".
            builder.AddContent(13, string.Format(paidFeaturegateService.TargetHeadline, paidFeaturegateService.PaidGateFeature));
            builder.CloseElement();
            builder.AddMarkupContent(14, "\r\n\r\n            ");

            builder.OpenElement(15, "p");
            builder.AddAttribute(16, "class", "pgm-desc");
            builder.AddContent(17, paidFeaturegateService.PaidGateDescription);
            builder.CloseElement();

            string[] perks = paidFeaturegateService.PaidGatePerks;
            // The perks block is omitted entirely when the array is null or empty, so no empty
            // features container is rendered.
            if (perks != null && perks.Length > 0)
            {
                builder.OpenElement(18, "div");
                builder.AddAttribute(19, "class", "pgm-features");
                foreach (string perk in paidFeaturegateService.PaidGatePerks)
                {
                    builder.OpenElement(20, "span");
                    builder.AddAttribute(21, "class", "pgm-perk");
                    // The check mark is added as raw markup, while the perk text after it goes
                    // through AddContent and is HTML-encoded.
                    builder.AddMarkupContent(22, "✓ ");
                    builder.AddContent(23, perk);
                    builder.CloseElement();
                }
                builder.CloseElement();
            }

            builder.OpenElement(24, "button");
            builder.AddAttribute(25, "class", "pgm-upgrade-btn");
            builder.AddAttribute(26, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OpenUpgradePage));
            builder.AddContent(27, paidFeaturegateService.TargetCtaLabel);
            builder.CloseElement();
            builder.AddMarkupContent(28, "\r\n\r\n            ");

            builder.OpenElement(29, "button");
            builder.AddAttribute(30, "class", "pgm-cancel");
            builder.AddAttribute(31, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
            builder.AddContent(32, "Maybe later");
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
