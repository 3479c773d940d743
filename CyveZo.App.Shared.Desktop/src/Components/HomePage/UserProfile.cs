/*
 * Renders the signed-in user's row: avatar, email and a chevron that opens a profile menu. The
 * open state lives in PopupService, and the user's email, initials, colour and plan come from
 * UserService. The component re-renders on change events from both services. Menu entries come
 * from ProfileViewModel, and a chosen entry is passed back to the view model to run. When that
 * call returns true, the SubscriptionDetails child, captured by reference at render time, is
 * shown. The view model must be initialized before its Account is read to seed the user service.
 */
using CyveZo.App.Shared.Desktop.Data;
using CyveZo.App.Shared.Desktop.Models;
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.Desktop.ViewModels;
using CyveZo.App.Shared.Services;
using CyveZo.Common;
using CyveZo.Core;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.HomePage;

public class UserProfile : ComponentBase, IDisposable
{
    /// <summary>
    /// This is compared against KeyboardEventArgs.Key, which carries the key name rather than a key
    /// code.
    /// </summary>
    const string EnterKey = "Enter";

    #region Injected Services

    [Inject]
    private ProfileViewModel profileViewModel { get; set; } = default!;
    [Inject]
    private PopupService popupService { get; set; } = default!;
    [Inject]
    private UserService userService { get; set; } = default!;


    #endregion

    /// <summary>
    /// This is set by the component reference capture after the first render and stays null before
    /// then. Menu actions can only be triggered once the menu has rendered, which comes after that
    /// capture.
    /// </summary>
    private SubscriptionDetails _subDetails;

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        // The active modifier and the chevron's open modifier both follow
        // popupService.ProfileMenuOpen. The row's appearance therefore tracks the shared popup
        // state, not local state.
        __builder.AddAttribute(1, "class", "user-row " + ((popupService.ProfileMenuOpen) ? "user-row--active" : ""));
        __builder.AddAttribute(2, "role", "button");
        __builder.AddAttribute(3, "tabindex", "0");
        __builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, new Action(ToggleMenu)));
        // The role and tabindex make the div focusable, so keyboard users can open the menu with
        // Enter through OnRowKeyDown.
        __builder.AddAttribute(5, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, new Action<KeyboardEventArgs>(OnRowKeyDown)));
        __builder.OpenElement(6, "div");
        __builder.AddAttribute(7, "class", "avatar");
        __builder.AddAttribute(8, "style", "background:" + userService.UserAvatarColor());
        __builder.AddContent(9, userService.UserInitials());
        __builder.CloseElement();
        __builder.AddMarkupContent(10, "\r\n    ");
        __builder.OpenElement(11, "div");
        __builder.AddAttribute(12, "class", "user-details");
        __builder.OpenElement(13, "span");
        __builder.AddAttribute(14, "class", "user-name");
        __builder.AddContent(15, userService.UserEmail);
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(16, "\r\n    ");
        __builder.OpenElement(17, "span");
        __builder.AddAttribute(18, "class", "profile-chevron " + ((popupService.ProfileMenuOpen) ? "profile-chevron--open" : ""));
        __builder.AddAttribute(19, "aria-hidden", "true");
        __builder.AddMarkupContent(20, "<svg width=\"13\" height=\"13\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.5\"><polyline points=\"18 15 12 9 6 15\"></polyline></svg>");
        __builder.CloseElement();
        __builder.CloseElement();
        if (popupService.ProfileMenuOpen)
        {
            __builder.OpenElement(21, "div");
            __builder.AddAttribute(22, "class", "profile-menu");
            // Clicks inside the open menu are stopped here, so they do not bubble to enclosing
            // elements.
            global::Microsoft.AspNetCore.Components.Web.WebRenderTreeBuilderExtensions.AddEventStopPropagationAttribute(__builder, 23, "onclick", true);
            __builder.OpenElement(24, "div");
            __builder.AddAttribute(25, "class", "profile-menu-header");
            __builder.OpenElement(26, "div");
            __builder.AddAttribute(27, "class", "pm-avatar");
            __builder.AddAttribute(28, "style", "background:" + userService.UserAvatarColor());
            __builder.AddContent(29, userService.UserInitials());
            __builder.CloseElement();
            __builder.AddMarkupContent(30, "\r\n            ");
            __builder.OpenElement(31, "div");
            __builder.AddAttribute(32, "class", "pm-info");
            __builder.OpenElement(33, "span");
            __builder.AddAttribute(34, "class", "pm-name");
            __builder.AddContent(35, userService.UserEmail);
            __builder.CloseElement();
            __builder.AddMarkupContent(36, "\r\n                ");
            __builder.OpenElement(37, "span");
            __builder.AddAttribute(38, "class", "pm-plan-badge");
            __builder.AddContent(39, userService.SubscriptionLevel);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(40, "\r\n\r\n        <div class=\"pm-divider\"></div>");
            // Divider entries produce only a rule and no button. Every other entry becomes a
            // clickable pm-item.
            foreach (ProfileMenuItem item in profileViewModel.GetProfileMenuItems())
            {
                if (item.IsDivider)
                {
                    __builder.AddMarkupContent(41, "<div class=\"pm-divider\"></div>");
                }
                else
                {
                    // Each click lambda binds its own copy of the item, so it always acts on the
                    // entry it was rendered for.
                    ProfileMenuItem capturedItem = item;
                    __builder.OpenElement(42, "button");
                    __builder.AddAttribute(43, "class", "pm-item " + ((item.IsDanger) ? "pm-item--danger" : ""));
                    __builder.AddAttribute(44, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => this.OnProfileMenuAction(capturedItem)));
                    __builder.OpenElement(45, "span");
                    __builder.AddAttribute(46, "class", "pm-item-icon");
                    __builder.AddAttribute(47, "aria-hidden", "true");
                    // IconSvg is wrapped in MarkupString, so it is inserted as raw markup rather
                    // than HTML-encoded text.
                    __builder.AddContent(48, new MarkupString(item.IconSvg));
                    __builder.CloseElement();
                    __builder.AddMarkupContent(49, "\r\n                    ");
                    __builder.OpenElement(50, "div");
                    __builder.AddAttribute(51, "class", "pm-item-text");
                    __builder.OpenElement(52, "span");
                    __builder.AddAttribute(53, "class", "pm-item-label");
                    __builder.AddContent(54, item.Label);
                    __builder.CloseElement();
                    // The sub-label and badge spans are emitted only for non-empty strings, so a
                    // missing value leaves no empty element behind.
                    if (!string.IsNullOrEmpty(item.SubLabel))
                    {
                        __builder.OpenElement(55, "span");
                        __builder.AddAttribute(56, "class", "pm-item-sub");
                        __builder.AddContent(57, item.SubLabel);
                        __builder.CloseElement();
                    }
                    __builder.CloseElement();
                    if (!string.IsNullOrEmpty(item.Badge))
                    {
                        __builder.OpenElement(58, "span");
                        __builder.AddAttribute(59, "class", "pm-item-badge");
                        __builder.AddContent(60, item.Badge);
                        __builder.CloseElement();
                    }
                    __builder.CloseElement();
                }
            }
            __builder.CloseElement();
        }
        // SubscriptionDetails is always rendered, whether or not the menu is open. This keeps the
        // captured reference available to OnProfileMenuAction.
        __builder.OpenComponent<SubscriptionDetails>(61);
        __builder.AddComponentReferenceCapture(62, new Action<object>(__value => _subDetails = (SubscriptionDetails)__value));
        __builder.CloseComponent();
    }

    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
        // The view model is initialized before the try block because its Account.SubscriptionLevel
        // is read when seeding the user service.
        await profileViewModel.InitializeAsync();
        try
        {
            // UserService is seeded from the default encryption identity only when it has no email
            // yet and the identity provides one. Any exception in this lookup is dropped, so the
            // event subscriptions below still run.
            string email = Resolve.KnownIdentities?.DefaultEncryptionIdentity?.UserEmail?.Address ?? string.Empty;
            if (string.IsNullOrWhiteSpace(userService.UserEmail) && !string.IsNullOrWhiteSpace(email))
                userService.InitializeData(profileViewModel.Account.SubscriptionLevel, email);
        }
        catch { }
        // The subscriptions are made only after initialization finishes. Dispose removes the same
        // two handlers.
        popupService.OnChange += UpdatePageState;
        userService.OnChange += UpdatePageState;
    }

    public void Dispose()
    {
        popupService.OnChange -= UpdatePageState;
        userService.OnChange -= UpdatePageState;
    }
    /// <summary>
    /// InvokeAsync is used because service events may fire outside the renderer's context.
    /// </summary>
    void UpdatePageState() => InvokeAsync(StateHasChanged);

    void ToggleMenu()
    {
        // Clicking the row also toggles the main menu when it is hidden. The Enter key path below
        // toggles only the profile menu.
        if (Data.Utility.IsMainMenuHidden)
            Data.Utility.ToggleMainMenu();
        popupService.ToggleProfileMenu();
    }

    void OnRowKeyDown(KeyboardEventArgs e) { if (e.Key == EnterKey) popupService.ToggleProfileMenu(); }

    private async Task OnProfileMenuAction(ProfileMenuItem item)
    {
        // Every popup closes before the action runs, so the subscription dialog opens with nothing
        // else showing.
        popupService.CloseAllPopups();
        // The view model's boolean result decides whether the captured SubscriptionDetails is
        // shown. When it returns false, the action finishes with no further UI.
        if (await profileViewModel.ExecuteMenuActionAsync(item))
            _subDetails.Show();
    }
}
