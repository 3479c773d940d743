/*
 * Shows an upgrade prompt with a close link and a Premium button while LogOnModel.UpgradeDialog
 * reports itself visible. Visibility is stored locally from OnDialogVisibilityChanged.
 * OnUpdateViewState only triggers a re-render. Closing calls UpgradeDialog.Close, and the popup is
 * hidden only when a visibility event arrives with false. Both subscriptions are added in
 * OnInitializedAsync and removed in Dispose.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using CyveZo.App.Shared.Mobile.ViewModels;
using CyveZo.Core;
using CyveZo.Core.UI;
using CyveZo.App.Shared.ViewModels;

namespace CyveZo.App.Shared.Mobile.Components.PopupDialog
{
    public class Upgrade : ComponentBase, IDisposable
    {
        [Inject]
        private NavigationManager NavigationManager { get; set; }

        [Inject]
        private IJSRuntime JSRuntime { get; set; }

        [Inject]
        private LogOnViewModel LogOnModel { get; set; }

        /// <summary>
        /// This changes only in UpdateUpgradeDialogState, so no click hides the popup directly.
        /// </summary>
        private bool isPopupVisible = false;

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            if (isPopupVisible)
            {
                __builder.OpenElement(0, "div");
                __builder.AddAttribute(1, "id", "upg-sub-popup");
                __builder.AddAttribute(2, "class", "modalDialog");

                __builder.OpenElement(3, "div");
                __builder.AddAttribute(4, "id", "UpgradeSubPopup");
                __builder.AddAttribute(5, "class", "upg-sub-popup");

                __builder.OpenElement(6, "div");

                __builder.OpenElement(7, "a");
                // The javascript:void(0) href keeps the anchor from navigating, so only the
                // onclick handler acts.
                __builder.AddAttribute(8, "href", "javascript:void(0)");
                __builder.AddAttribute(9, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ClosePopup));
                __builder.AddAttribute(10, "class", "close grn-clr hgh-fnt");
                __builder.AddAttribute(11, "style", "position: absolute;top: 10px;right: 10px;cursor: pointer;color:green;");
                __builder.AddContent(12, "X");
                __builder.CloseElement(); // Close <a>

                __builder.AddMarkupContent(13, @"

                <img class=""img-upgrdpup"" src=""/images/free/ImgUpgrdPup.svg"" alt=""upgrade-icon""><br>
                ");

                __builder.AddMarkupContent(14, @"<label class=""grn-clr hgh-fnt"">Upgrade your plan!</label><br>
                ");

                __builder.AddMarkupContent(15, @"<label class=""mbl-unlck-txt"">
                    Unlock the amazing features we designed to empower your file security with our
                    <span style=""font-weight:800;"">Subscriptions right now!</span></label>
                ");

                __builder.OpenElement(16, "div");
                __builder.AddAttribute(17, "style", "display:flex; justify-content:space-evenly; margin-top:10px;");

                __builder.OpenElement(18, "button");
                __builder.AddAttribute(19, "class", "upgrd-btn text-size grn-bg whte-clr");
                __builder.AddAttribute(20, "style", "color:white");
                __builder.AddAttribute(21, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, UpgradePremium));
                __builder.AddContent(22, "Premium");
                __builder.CloseElement(); // Close Premium button

                __builder.CloseElement(); // Close the container
                __builder.CloseElement(); // Close upg-sub-dialog-body
                __builder.CloseElement(); // Close UpgradeSubPopup
                __builder.CloseElement(); // Close upg-sub-popup
            }
        }

        protected override Task OnInitializedAsync()
        {
            // Both handlers are attached before the base call, so events raised at any point after
            // initialization reach this component.
            LogOnModel.UpgradeDialog.OnDialogVisibilityChanged += UpdateUpgradeDialogState;
            LogOnModel.OnUpdateViewState += UpdateState;
            return base.OnInitializedAsync();
        }

        public void Dispose()
        {
            LogOnModel.UpgradeDialog.OnDialogVisibilityChanged -= UpdateUpgradeDialogState;
            LogOnModel.OnUpdateViewState -= UpdateState;
        }

        /// <summary>
        /// Updating the flag and rendering are marshalled together through InvokeAsync, because the
        /// dialog event may be raised off the renderer's context.
        /// </summary>
        private void UpdateUpgradeDialogState(bool canShowUpgradeDialog)
        {
            InvokeAsync(() =>
            {
                isPopupVisible = canShowUpgradeDialog;
                StateHasChanged();
            });
        }

        private void ClosePopup()
        {
            LogOnModel.UpgradeDialog.Close();
        }

        /// <summary>
        /// The dialog is asked to close before navigating. forceLoad false keeps routing
        /// client-side without a page reload, and replace false adds a new history entry.
        /// </summary>
        public void UpgradePremium()
        {
            ClosePopup();
            NavigationManager.NavigateTo("/PremiumSubscription", forceLoad: false, replace: false);
        }

        public void UpgradeBusiness()
        {
            // The {0} placeholder is not filled here and goes to
            // BrowseUtility.RedirectToAccountWebUrl as written, with the user's email appended as
            // the email query value. The dialog is closed only after the redirect call returns.
            BrowseUtility.RedirectToAccountWebUrl("{0}HomeUser/Login?reqFrom=Business&email=" + LogOnModel.LogOnAccountModel.UserEmail);
            ClosePopup();
        }

        /// <summary>
        /// This re-renders with the current isPopupVisible and never changes visibility itself.
        /// </summary>
        private void UpdateState()
        {
            InvokeAsync(() =>
            {
                StateHasChanged();
            });
        }
    }
}
