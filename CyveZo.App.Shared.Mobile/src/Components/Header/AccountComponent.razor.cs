/*
 * Renders the account page at /account by hand through a RenderTreeBuilder. The page has a back
 * link to the root, a profile card drawn from the injected ProfileViewModel, account actions, a
 * sign-out link and the shared Footer. Most buttons pass their click straight to a
 * ProfileViewModel method, and the component itself only keeps flags that decide which extra
 * blocks appear. Initialization asks the view model for the account status, and after the first
 * render a JavaScript check records whether the screen is wide. The delete dialog follows
 * IsVisible: ShowDeletePopup turns it on only when the view model allows it, and CloseDeletePopup
 * turns it off and clears the typed passphrase.
 */
using System;
using System.Threading.Tasks;
using CyveZo.Api.Model;
using CyveZo.App.Shared.Mobile.Components.Main;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Resource = CyveZo.Content.Resource;

namespace CyveZo.App.Shared.Mobile.Components.Header
{
    [Route("/account")]
    public class AccountComponent : ComponentBase
    {
        /// <summary>
        /// When true, an extra div holding a KeyManagement element is emitted below the main page;
        /// ShowKyPopup flips it together with hideclass.
        /// </summary>
        bool ShowKyPop = false;
        /// <summary>
        /// Prefixed to the outer div's class list; ShowKyPopup sets it to "hide-acc-popup" while
        /// ShowKyPop is true and back to empty otherwise.
        /// </summary>
        string hideclass = string.Empty;

        /// <summary>
        /// Set true by ShowDeletePopup and false by CloseDeletePopup; while it is true the
        /// delete-account modal is added to the render tree.
        /// </summary>
        public bool IsVisible { get; set; } = false;

        [Inject]
        private NavigationManager NavigationManager { get; set; } = default!;

        [Inject]
        private IJSRuntime JSRuntime { get; set; } = default!;

        [Inject]
        private ViewModels.ProfileViewModel ProfileViewModel { get; set; } = default!;

        /// <summary>
        /// Filled once after the first render from a JavaScript query, and stays false if that
        /// query throws.
        /// </summary>
        bool IsWideScreen { get; set; } = false;

        /// <summary>
        /// Starts true and is cleared after the first render's screen check, whether or not the
        /// check succeeded.
        /// </summary>
        bool IsLoading { get; set; } = true;

        /// <summary>
        /// Sequence numbers are fixed per source position rather than per rendered item, which is
        /// what the renderer diffs on. The paid and free branches below use their own distinct
        /// numbers, so switching between them is seen as different content.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", hideclass + " padding-size");

            builder.OpenElement(2, "div");
            builder.OpenComponent<NavLink>(3);
            builder.AddComponentParameter(4, "class", "mb-title flex-start");
            builder.AddComponentParameter(5, "href", "/");
            // The NavLink's ChildContent holds a back-arrow image followed by the localized
            // account label.
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(title =>
            {
                title.AddMarkupContent(7, "<img class=\"main-back-arrow\" src alt=\"go-back-img\">\r\n            ");
                title.OpenElement(8, "span");
                title.AddAttribute(9, "class", "acc-txt");
                title.AddContent(10, Resource.AccountLabel);
                title.CloseElement();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(11, "\r\n    ");

            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "body-max-height");

            builder.OpenElement(14, "div");
            builder.AddAttribute(15, "class", "acc-subs");
            builder.OpenElement(16, "div");
            builder.AddAttribute(17, "class", "accnt-prfl");
            builder.OpenElement(18, "h3");
            builder.AddAttribute(19, "class", "txt-clr");
            builder.AddContent(20, (ProfileViewModel.UserEmail ?? "").PadRight(2).Substring(0, 2).ToUpper());
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(21, "\r\n            ");
            builder.OpenElement(22, "h3");
            builder.AddAttribute(23, "class", "subs-txt txt-clr");
            builder.AddContent(24, ProfileViewModel.SubscriptionLevel.ToString());
            builder.CloseElement();
            builder.AddMarkupContent(25, "\r\n            ");
            builder.OpenElement(26, "div");
            builder.AddAttribute(27, "style", "text-align:center;");
            builder.OpenElement(28, "div");
            builder.AddMarkupContent(29, "<img class src=\"images/default/IcoMssg.svg\" alt=\"go-back-img\">\r\n                    ");
            builder.OpenElement(30, "span");
            builder.AddAttribute(31, "class", "grey-clr font-bold text-overlfow");
            builder.AddAttribute(32, "style", "max-width:90%;");
            builder.AddContent(33, ProfileViewModel.UserEmail);
            builder.CloseElement();
            builder.CloseElement();

            // Any level other than Free gets the expiry line and a cancel button wired to the view
            // model; Free gets an upgrade button that navigates to the purchase page instead.
            if (ProfileViewModel.SubscriptionLevel != SubscriptionLevel.Free)
            {
                builder.OpenElement(34, "div");
                builder.AddMarkupContent(35, "<img class src=\"images/default/IcoClndr.svg\" alt=\"go-back-img\">\r\n                        ");
                builder.OpenElement(36, "span");
                builder.AddAttribute(37, "class", "grey-clr font-bold");
                builder.AddAttribute(38, "style", "padding-left: 5px;");
                builder.AddContent(39, "expire in ");
                builder.OpenElement(40, "span");
                builder.AddAttribute(41, "class", "txt-clr");
                // The AddContent(object) overload renders the day count as text.
                builder.AddContent(42, ProfileViewModel.DaysLeft);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(43, "\r\n                    ");
                builder.OpenElement(44, "button");
                builder.AddAttribute(45, "class", "can-subs");
                // The callback is created with this as its receiver, so the component re-renders
                // after the view model method returns.
                builder.AddAttribute(46, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ProfileViewModel.CancelSubscription));
                builder.AddContent(47, Resource.CancelSubscriptionPrompt);
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(48, "button");
                builder.AddAttribute(49, "class", "font-bold acnt-upg");
                builder.AddAttribute(50, "style", " width: 154px;height: 37px; text-align: center; margin: 10px auto;");
                builder.AddAttribute(51, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, RedirectToPurchasePage));
                builder.AddContent(52, Resource.UpgradeNowText);
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(53, "\r\n        ");

            builder.OpenElement(54, "div");
            builder.AddAttribute(55, "class", "manage-acc-sec left-align");
            builder.AddMarkupContent(56, "<hr>\r\n            ");
            builder.OpenElement(57, "div");
            // Changing the password is left entirely to the view model; only the clickable row is
            // built here.
            builder.AddAttribute(58, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ProfileViewModel.ChangePassword));
            builder.AddMarkupContent(59, "<img class src=\"images/default/IcoRstPsswrd.svg\" alt=\"go-back-img\">");
            builder.OpenElement(60, "span");
            builder.AddContent(61, Resource.ButtonChangePasswordText);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(62, "\r\n            <hr>\r\n            ");
            builder.OpenElement(63, "div");
            // The lambda awaits the asynchronous clear, so the receiver's follow-up render also
            // comes after it completes.
            builder.AddAttribute(64, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await ProfileViewModel.ClearAllSettingsAndRestartAsync()));
            builder.AddMarkupContent(65, "<img class src=\"images/default/IcoClrSttngs.svg\" alt=\"go-back-img\"> ");
            builder.OpenElement(66, "span");
            builder.AddContent(67, Resource.OptionsClearAllSettingsAndExitToolStripMenuItemText);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(68, "\r\n            <hr>\r\n            ");
            builder.OpenElement(69, "span");
            builder.AddAttribute(70, "class", "dlt-dsbl");
            // Clicking the delete text does not open the dialog directly; ShowDeletePopup first
            // asks the view model.
            builder.AddAttribute(71, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowDeletePopup));
            builder.AddContent(72, Resource.PromptDeleteCyveZoIdText);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(73, "\r\n        ");

            builder.OpenElement(74, "div");
            builder.OpenComponent<NavLink>(75);
            builder.AddComponentParameter(76, "class", "button border nav-link");
            builder.AddComponentParameter(77, "href", "/");
            // The NavLink receives both the root href and an onclick that awaits SignOut on the
            // view model.
            builder.AddComponentParameter(78, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await ProfileViewModel.SignOut()));
            builder.AddAttribute(79, "ChildContent", (RenderFragment)(signOut =>
            {
                signOut.OpenElement(80, "span");
                signOut.AddContent(81, Resource.PromptSignOut);
                signOut.CloseElement();
            }));
            builder.CloseComponent();
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(82, "\r\n");

            builder.OpenElement(83, "div");
            if (ShowKyPop)
            {
                builder.OpenElement(84, "div");
                builder.OpenElement(85, "KeyManagement");
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();

            // The modal is only part of the tree while IsVisible is true, so closing it removes
            // its markup entirely rather than hiding it.
            if (IsVisible)
            {
                builder.OpenElement(86, "div");
                builder.AddAttribute(87, "id", "modal-dialog-delete");
                builder.AddAttribute(88, "class", "modalDialog");
                builder.OpenElement(89, "div");
                builder.AddAttribute(90, "style", "text-align: left; width: 80%;margin: 35% auto;");

                builder.OpenElement(91, "div");
                builder.AddAttribute(92, "class", "modal-header text-center");
                builder.AddAttribute(93, "style", "display:block; font-weight:600;");
                builder.OpenElement(94, "span");
                builder.AddContent(95, Resource.PromptDeleteCyveZoIdText);
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(96, "\r\n            ");

                builder.OpenElement(97, "div");
                builder.AddAttribute(98, "class", "modal-body");
                builder.OpenElement(99, "div");
                builder.AddAttribute(100, "class", "popup-instructions");
                builder.AddMarkupContent(101, "\r\n                    This will delete your CyveZo ID permanently from the system.\r\n                    ");
                builder.OpenElement(102, "span");
                builder.AddAttribute(103, "class", "red");
                // The cast to MarkupString inserts this resource text as raw HTML instead of
                // escaping it.
                builder.AddContent(104, (MarkupString)Resource.DeleteAccountMailBodyIntro);
                builder.CloseElement();
                builder.AddMarkupContent(105, "<br><br>\r\n                    ");
                builder.AddContent(106, Resource.SettingsDeleteUserPasswordPrompt);
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(107, "\r\n            ");

                builder.OpenElement(108, "div");
                builder.AddAttribute(109, "class", "info-row");
                builder.AddAttribute(110, "style", "margin-top:15px;");
                builder.OpenElement(111, "input");
                builder.AddAttribute(112, "type", "password");
                builder.AddAttribute(113, "class", "form-control");
                builder.AddAttribute(114, "placeholder", Resource.PassphrasePrompt);
                // This is two-way binding written by hand. The value is formatted from
                // PassphraseText, onchange writes the typed text back through CreateBinder, and
                // SetUpdatesAttributeName tells the renderer that the browser itself changes
                // value.
                builder.AddAttribute(115, "value", BindConverter.FormatValue(ProfileViewModel.PassphraseText));
                builder.AddAttribute(116, "onchange", EventCallback.Factory.CreateBinder(this, (string value) => ProfileViewModel.PassphraseText = value, ProfileViewModel.PassphraseText));
                builder.SetUpdatesAttributeName("value");
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(117, "\r\n            ");

                builder.OpenElement(118, "div");
                builder.AddAttribute(119, "class", "modal-footer");
                builder.AddAttribute(120, "style", "display:flex; justify-content:center; gap:12px;");
                builder.OpenElement(121, "button");
                builder.AddAttribute(122, "class", "button font-medium btn-small");
                builder.AddAttribute(123, "style", "background-color:#e53935; color:white; height:30px;");
                // Deletion is left to the view model; this button only awaits DeleteUserAccount.
                builder.AddAttribute(124, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await ProfileViewModel.DeleteUserAccount()));
                builder.AddContent(125, Resource.ButtonDeleteText);
                builder.CloseElement();
                builder.AddMarkupContent(126, "\r\n                ");
                builder.OpenElement(127, "button");
                builder.AddAttribute(128, "class", "btn-small font-medium button cancel");
                builder.AddAttribute(129, "style", "height:30px;");
                builder.AddAttribute(130, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseDeletePopup));
                builder.AddContent(131, Resource.ButtonCancelText);
                builder.CloseElement();
                builder.CloseElement();

                builder.CloseElement();
                builder.CloseElement();
            }

            builder.OpenElement(132, "footer");
            builder.OpenComponent<Footer>(133);
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// Calls AccountStatus on the view model once per component instance, after base
        /// initialization and before the first render.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();

            ProfileViewModel.AccountStatus();
        }

        /// <summary>
        /// The screen-width check runs only on the first render, and an exception is written to the
        /// console instead of propagating. The finally block clears IsLoading either way, and no
        /// re-render is requested here.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                try
                {
                    IsWideScreen = await UI.Utility.Utility.IsWideScreenAsync(JSRuntime);
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"Error determining screen width: {ex.Message}");
                }
                finally
                {
                    IsLoading = false;
                }
            }
        }

        /// <summary>
        /// Bound to the upgrade button shown for the Free level.
        /// </summary>
        private void RedirectToPurchasePage()
        {
            NavigationManager.NavigateTo("/PremiumSubscription");
        }

        /// <summary>
        /// Toggles the key-management block and the outer div's hide class in one step, so the two
        /// always match.
        /// </summary>
        private void ShowKyPopup()
        {
            ShowKyPop = !ShowKyPop;
            hideclass = ShowKyPop ? "hide-acc-popup" : "";
        }

        /// <summary>
        /// The dialog opens only when PerformRedirection returns true; on false nothing changes.
        /// </summary>
        private void ShowDeletePopup()
        {
            if (ProfileViewModel.PerformRedirection())
            {
                IsVisible = true;
                UpdateState();
            }
        }

        /// <summary>
        /// Clears the passphrase so a reopened dialog starts empty; the click's automatic re-render
        /// then removes the modal.
        /// </summary>
        private void CloseDeletePopup()
        {
            IsVisible = false;
            ProfileViewModel.PassphraseText = string.Empty;
        }

        /// <summary>
        /// The task returned by InvokeAsync is not awaited, so the caller continues before the
        /// render has happened.
        /// </summary>
        private void UpdateState()
        {
            // Syncing state change to UI thread context
            InvokeAsync(() =>
            {
                StateHasChanged();
            });
        }
    }
}
