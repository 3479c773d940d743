/*
 * Renders a modal for switching between stored user profiles, and only while the popup service's
 * SwitchUserPopupOpen flag is set. On initialization it loads the profiles from the injected
 * SwitchUserViewModel, switches to the active one, and subscribes to change events from both the
 * view model and the popup service. Either event triggers a re-render through InvokeAsync. Each
 * list row selects its profile; its side button either switches to the active profile again or
 * removes an inactive one. An add button stays available while the number of non-empty emails is
 * below the view model's limit. Confirm waits for the view model before toggling the popup, and
 * Dispose detaches the handlers stored during initialization.
 */
using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;
using System;
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core.UI.ViewModel;
using System.Linq;
using CyveZo.Core.UI;
using System.ComponentModel.DataAnnotations;

namespace CyveZo.App.Shared.Desktop.Components.PopupDialog
{
    /// <summary>
    /// Implements IDisposable so the event subscriptions made in OnInitialized are removed when the
    /// renderer disposes the component.
    /// </summary>
    public class SwitchUserPopup : ComponentBase, IDisposable
    {
		[Inject]
		PopupService popupService { get; set; }

		[Inject]
		NavigationManager navigationManager { get; set; }

		[Inject]
		SwitchUserViewModel SwitchUserViewModel { get; set; }

		bool IsVisible { get; set; }

		/// <summary>
		/// Handlers are kept in fields so Dispose can unsubscribe the same delegate instances; a
		/// fresh lambda written in Dispose would be a different delegate, and -= would leave the
		/// original attached.
		/// </summary>
		private Action? _onUpdateViewState;
		private Action? _onPopupChange;
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // When the flag is false nothing is emitted, so the dialog appears or disappears on
            // the re-render that follows a popup service OnChange event.
            if (popupService.SwitchUserPopupOpen)
            {
                __builder.OpenElement(0, "div");
                __builder.AddAttribute(1, "class", "SwitchUser-backdrop");
                __builder.OpenElement(2, "div");
                __builder.AddAttribute(3, "class", "SwitchUser-popup");
                __builder.AddAttribute(4, "role", "dialog");
                __builder.AddAttribute(5, "aria-modal", "true");
                __builder.AddAttribute(6, "aria-labelledby", "switch-user-title");
                __builder.OpenElement(7, "div");
                __builder.AddAttribute(8, "class", "axd-header");
                __builder.AddAttribute(9, "style", "padding: 18px 22px 14px;");
                __builder.AddMarkupContent(10, "<div class=\"axd-header-icon axd-header-icon--prem\"><svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><path d=\"M17 21v-2a4 4 0 0 0-4-4H5a4 4 0 0 0-4 4v2\"></path>\r\n                        <circle cx=\"9\" cy=\"7\" r=\"4\"></circle>\r\n                        <path d=\"M23 21v-2a4 4 0 0 0-3-3.87\"></path>\r\n                        <path d=\"M16 3.13a4 4 0 0 1 0 7.75\"></path></svg></div>\r\n                ");
                __builder.OpenElement(11, "div");
                __builder.AddAttribute(12, "class", "axd-header-text");
                __builder.OpenElement(13, "p");
                __builder.AddAttribute(14, "id", "switch-user-title");
                __builder.AddAttribute(15, "class", "axd-title");
                __builder.AddContent(16, CyveZo.Content.Resource.SwitchUserButtonText);
                __builder.CloseElement();
                // Extra notice, shown while the popup service reports a duplicate email.
                if (popupService.UserAlreadyExist)
                {
                    __builder.AddMarkupContent(17, "<p class=\"axd-sub\">This email already exists in the user list.</p>");
                }
                __builder.OpenElement(18, "p");
                __builder.AddAttribute(19, "class", "axd-sub");
                // string.Format is given no arguments, so it only processes escaped braces, and a
                // placeholder such as {0} in the resource would throw FormatException. The
                // MarkupString cast makes the resource render as raw HTML instead of encoded text.
                __builder.AddContent(20, (Microsoft.AspNetCore.Components.MarkupString)string.Format(CyveZo.Content.Resource.SwitchUserPopupText));
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(21, "\r\n                ");
                __builder.OpenElement(22, "button");
                __builder.AddAttribute(23, "class", "axd-close");
                // The close button calls the same popup service toggle as the Cancel button.
                __builder.AddAttribute<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(24, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new System.Action(popupService.ToggleSwitchUserPopupOpen)));
                __builder.AddAttribute(25, "aria-label", "Close");
                __builder.AddContent(26, "×");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(27, "\r\n            ");
                __builder.OpenElement(28, "div");
                __builder.AddAttribute(29, "class", "switch-user-list");
                // Rows whose UserEmail equals "" are skipped, but a null email still passes. The
                // query is deferred, so Count and each ElementAt walk UserProfilesList again.
                var emailCollection = SwitchUserViewModel.UserProfilesList.Where(up => up.UserEmail != "");
                var emailCount = emailCollection.Count();
                for (var i = 0; i < emailCount; i++)
                {
                    // The profile is copied into a variable declared inside the loop so each click
                    // lambda captures its own row. Capturing i would share one variable, whose
                    // value equals emailCount once the loop ends.
                    var email = emailCollection.ElementAt(i);
                    __builder.OpenElement(30, "div");
                    // Produces "popup-select-emails active" for the active profile and
                    // "popup-select-emails " otherwise.
                    __builder.AddAttribute(31, "class", "popup-select-emails " + (email.Active ? "active" : ""));
                    __builder.OpenElement(32, "button");
                    __builder.AddAttribute(33, "class", "switch-user-profile");
                    __builder.AddAttribute(34, "type", "button");
                    // The subscription type is passed along, but SelectEmail forwards only the
                    // email to SwitchUser.
                    __builder.AddAttribute<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(35, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new System.Action(() =>
                    {
                        SelectEmail(email.UserEmail, email.SubsType);
                        return;
                    })));
                    __builder.OpenElement(36, "img");
                    __builder.AddAttribute(37, "class", "Switchuser " + (ActiveEmailIcon(email.SubsType)) + " " + (email.Active ? "active" : ""));
                    __builder.AddAttribute(38, "alt", email.SubsType);
                    __builder.CloseElement();
                    __builder.AddMarkupContent(39, "\r\n                            ");
                    __builder.OpenElement(40, "span");
                    __builder.AddAttribute(41, "class", "select-email");
                    __builder.AddContent(42, email.UserEmail);
                    __builder.CloseElement();
                    __builder.CloseElement();
                    // The active row gets a check button that calls SwitchUser with its own email
                    // again; every other row gets a remove button instead.
                    if (email.Active)
                    {
                        __builder.OpenElement(43, "button");
                        __builder.AddAttribute(44, "class", "switch-user-state switch-user-state--active");
                        __builder.AddAttribute(45, "type", "button");
                        __builder.AddAttribute(46, "title", "Selected profile");
                        __builder.AddAttribute<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(47, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new System.Action(() =>
                        {
                            SwitchUserViewModel.SwitchUser(email.UserEmail);
                            return;
                        })));
                        __builder.AddContent(48, "✓");
                        __builder.CloseElement();
                    }
                    else
                    {
                        __builder.OpenElement(49, "button");
                        __builder.AddAttribute(50, "class", "switch-user-state switch-user-state--remove");
                        __builder.AddAttribute(51, "type", "button");
                        __builder.AddAttribute(52, "title", "Remove user profile");
                        // Returning the view model's Task lets the EventCallback await the removal
                        // before Blazor re-renders, so the list reflects the result.
                        __builder.AddAttribute<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(53, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Func<Task>(() =>
                        {
                            return SwitchUserViewModel.RemoveUserProfileAsync(email.UserEmail);
                        })));
                        __builder.AddContent(54, "✕");
                        __builder.CloseElement();
                    }
                    __builder.CloseElement();
                }
                // For example, with a limit of 3, two non-empty emails show the add button and
                // three hide it; profiles with an empty email do not count.
                if (emailCount < SwitchUserViewModel.MaxUserProfileLimit)
                {
                    __builder.OpenElement(55, "button");
                    __builder.AddAttribute(56, "class", "popup-select-emails popup-select-emails--add");
                    __builder.AddAttribute(57, "type", "button");
                    __builder.AddAttribute<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(58, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new System.Func<System.Threading.Tasks.Task>(async () =>
                    {
                        await SwitchUserViewModel.OnNewEmail_Clicked(false);
                        return;
                    })));
                    __builder.AddMarkupContent(59, "<span class=\"switch-user-add-icon\"><img src=\"images/Icon-4.svg\" alt=\"\" /></span>\r\n                        ");
                    __builder.OpenElement(60, "span");
                    __builder.AddAttribute(61, "class", "select-email");
                    __builder.AddContent(62, CyveZo.Content.Resource.AddNewEmailText);
                    __builder.CloseElement();
                    __builder.CloseElement();
                }
                __builder.CloseElement();
                __builder.AddMarkupContent(63, "\r\n            ");
                __builder.OpenElement(64, "div");
                __builder.AddAttribute(65, "class", "switch-user-action-section");
                __builder.OpenElement(66, "button");
                __builder.AddAttribute(67, "class", "switch-user-action-btn confirm");
                __builder.AddAttribute(68, "type", "button");
                // Confirm goes through ConfirmSwitchUserAsync so the popup only toggles after the
                // view model's confirm step finishes.
                __builder.AddAttribute<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(69, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new System.Func<System.Threading.Tasks.Task>(async () =>
                {
                    await ConfirmSwitchUserAsync();
                    return;
                })));
                __builder.AddContent(70, CyveZo.Content.Resource.ButtonConfirmText);
                __builder.CloseElement();
                __builder.AddMarkupContent(71, "\r\n                ");
                __builder.OpenElement(72, "button");
                __builder.AddAttribute(73, "class", "switch-user-action-btn cancel");
                __builder.AddAttribute(74, "type", "button");
                __builder.AddAttribute<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(75, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new System.Action(popupService.ToggleSwitchUserPopupOpen)));
                __builder.AddContent(76, CyveZo.Content.Resource.ButtonCancelText);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
            }
        }

		/// <summary>
		/// Each handler is removed only if it was attached and then nulled, so a second Dispose
		/// call does nothing. If OnInitialized never ran, no service is touched.
		/// </summary>
		public void Dispose()
		{
			if (_onUpdateViewState != null)
			{
				SwitchUserViewModel.OnUpdateViewState -= _onUpdateViewState;
				_onUpdateViewState = null;
			}

			if (_onPopupChange != null)
			{
				popupService.OnChange -= _onPopupChange;
				_onPopupChange = null;
			}
		}

		/// <summary>
		/// Profiles must be initialized before the active one can be looked up. If none is active,
		/// nothing is selected, and SelectedProfileUserEmail keeps whatever value it had.
		/// </summary>
		protected override void OnInitialized()
		{
			SwitchUserViewModel.InitializeUserProfiles();

			var ue = SwitchUserViewModel.UserProfilesList.FirstOrDefault(ue => ue.Active);

			if (ue != null)
			{
				SwitchUserViewModel.SelectedProfileUserEmail = ue.UserEmail;
				SelectEmail(SwitchUserViewModel.SelectedProfileUserEmail, ue.SubsType);
			}

			// Action delegates cannot return the Task from UpdateState, so the re-render is
			// requested without waiting for it.
			_onUpdateViewState = () => { UpdateState(); };
			_onPopupChange = () => { UpdateState(); };

			// Subscriptions are added after the initial selection, so events raised during that
			// SwitchUser call do not reach this component.
			SwitchUserViewModel.OnUpdateViewState += _onUpdateViewState;
			popupService.OnChange += _onPopupChange;

			base.OnInitialized();
		}

		/// <summary>
		/// If OnConfirm_Clicked throws, the toggle is never reached and the popup stays open.
		/// </summary>
		private async Task ConfirmSwitchUserAsync()
		{
			await SwitchUserViewModel.OnConfirm_Clicked();
			popupService.ToggleSwitchUserPopupOpen();
		}

		/// <summary>
		/// The subsType parameter is accepted but not used; only the email goes to the view model.
		/// </summary>
		void SelectEmail(string userEmail, string subsType)
		{
			SwitchUserViewModel.SwitchUser(userEmail);
		}

		/// <summary>
		/// Returns the same CSS class for every subscription value.
		/// </summary>
		string ActiveEmailIcon(string subscription)
		{
			return "user-avatar";
		}

		/// <summary>
		/// Stores the flag first, then requests a re-render so any markup that reads it sees the
		/// new value.
		/// </summary>
		async Task UpdateAdvancedOptionsState(bool isVisible)
		{
			IsVisible = isVisible;
			await UpdateState();
		}

		/// <summary>
		/// InvokeAsync runs StateHasChanged on the renderer's synchronization context. This matters
		/// because service events may be raised from outside it, and StateHasChanged must run
		/// there.
		/// </summary>
		async Task UpdateState()
		{
			await InvokeAsync(StateHasChanged);
		}
	}
}
