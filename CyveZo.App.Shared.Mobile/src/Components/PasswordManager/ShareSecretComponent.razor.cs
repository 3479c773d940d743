/*
 * Renders a mobile page where the user shares the current secret with people or groups, sets a
 * visibility level, manages who already has access and applies the share. OnInitialized builds a
 * ShareSecretViewModel around the injected SecretService, subscribes to its view-state event, and
 * sends the user to /error when no current secret is held. Typing in the email field drives
 * suggestion searches through the view model. A script registered with a DotNetObjectReference
 * calls HideSuggestions back when a click lands outside the suggestion popup. The render tree
 * reads its state from the view model on each render, and Apply either reports failure or returns
 * to the view page that matches the secret's type.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.App.Shared.ViewModels.Secret;
using SecretType = CyveZo.Api.Model.Secret.SecretType;
using SecretService = CyveZo.App.Shared.Helpers.SecretService;
using CyveZo.App.Shared.Services.Interface;
using Resource = CyveZo.Content.Resource;
using SecretShareVisibility = CyveZo.Core.UI.SecretShareVisibility;


namespace CyveZo.App.Shared.Mobile.Components.PasswordManager
{
    /// <summary>
    /// The route carries no parameters, so the secret being shared comes from
    /// SecretService.CurrentSecret rather than from the URL.
    /// </summary>
    [Route("/shareSecret")]
    public class ShareSecretComponent : ComponentBase
    {
        /// <summary>
        /// Assigned in OnInitialized, which runs before the first render, so the members below use
        /// the null-forgiving operator on it.
        /// </summary>
        private ShareSecretViewModel? shareSecretViewModel;
        private bool isCyveZoUser = true;
        /// <summary>
        /// Filled by the element reference capture on the email input and handed to the
        /// registerOutsideClick script together with the suggestion list's id.
        /// </summary>
        private ElementReference inputRef;
        /// <summary>
        /// One-shot flag: only the first click on the email input opens the sync popup, and nothing
        /// in this component sets it back to true.
        /// </summary>
        private bool isFirstClick = true;
        #region Injections

        [Inject]
        private IJSRuntime JSRuntime { get; set; } = default!;
        [Inject]
        private IStatusAlertService alertNotification { get; set; } = default!;
        [Inject]
        private NavigationManager navigationManager { get; set; } = default!;
        [Inject]
        private SecretService secretService { get; set; } = default!;
        #endregion

        #region Context menu
        /// <summary>
        /// Flipped by contextMenuPopup; the Unshare menu in the render tree is shown from the view
        /// model's CanContextMenuOpened, not from this flag.
        /// </summary>
        private bool contextMenu { get; set; }

        private void contextMenuPopup()
        {
            contextMenu = !contextMenu;
        }
        #endregion

        /// <summary>
        /// Viewport coordinates of the last click on a user's menu icon, used as the fixed left and
        /// top of the context menu; a click at ClientX 120, ClientY 340 gives the style
        /// "position:fixed; left:120px; top:340px;".
        /// </summary>
        private double popupX;
        private double popupY;

        #region Popup
        /// <summary>
        /// Visibility flags for the save, sync and warning popups; each is set true by its show or
        /// open method and false by its close method.
        /// </summary>
        private bool savePopup { get; set; }
        private bool SyncPopup { get; set; }
        private bool WarngPopup { get; set; }
        private void showsuccessPopup()
        {
            savePopup = true;
        }
        private void closesuccessPopup()
        {
            savePopup = false;
        }
        private void openSyncPopup()
        {
            SyncPopup = true;
        }
        private void closeSyncPopup()
        {
            SyncPopup = false;
        }
        /// <summary>
        /// Later clicks leave SyncPopup as it is, even after closeSyncPopup has hidden it, because
        /// isFirstClick is already false.
        /// </summary>
        private void showSyncPopup()
        {
            if (isFirstClick)
            {
                openSyncPopup();
                isFirstClick = false;
            }
        }

        private void showWarngPopup()
        {
            WarngPopup = true;
        }
        private void closeWarngPopup()
        {
            WarngPopup = false;
        }

        /// <summary>
        /// Closing is left to a page script named closeSharePopup; if no such function is defined,
        /// InvokeVoidAsync throws a JSException.
        /// </summary>
        private async Task closeSharePopup()
        {
            await JSRuntime.InvokeVoidAsync("closeSharePopup");
        }
      
        #endregion

        /// <summary>
        /// The position is stored before the user is handed to the view model, so the context menu
        /// drawn on the following render sits at the click point.
        /// </summary>
        private void OnMenuClick(MouseEventArgs e, SecretSharedUserViewModel user)
        {
            popupX = e.ClientX;
            popupY = e.ClientY;
            // The Unshare entry calls RemoveSelectedSharedUser without an argument, so the user
            // passed here is the only link between the clicked row and that action.
            shareSecretViewModel!.UpdatedSelectedUser(user);
        }

        /// <summary>
        /// Only Enter with non-blank text adds an address; a value such as "   " is ignored, as is
        /// any other key.
        /// </summary>
        private void HandleKeyDown(KeyboardEventArgs e)
        {
            if (e.Key == "Enter" && !string.IsNullOrWhiteSpace(shareSecretViewModel!.SecretSharingUserEmail))
            {
                shareSecretViewModel.AddUserToSharedListAsync();  
            }
        }

        /// <summary>
        /// Called on focus and on every input event, and each call registers the outside-click
        /// handler again with a fresh DotNetObjectReference to this component.
        /// </summary>
        private async Task ShowSuggestions()
        {
            // IsNullOrEmpty treats a space-only value as search text, so " " runs PerformSearch("
            // ") instead of showing the full unshared list.
            if (!string.IsNullOrEmpty(shareSecretViewModel!.SecretSharingUserEmail))
            {
                shareSecretViewModel.PerformSearch(shareSecretViewModel!.SecretSharingUserEmail);
            }
            else
            {
                // With empty text, the suggestions are the users the secret isn't yet shared with,
                // so focusing the empty field lists them before anything is typed.
                shareSecretViewModel.ShowUnSharedUsersSuggestionPopup();
            }

            // The second argument matches the id given to the suggestion list in BuildRenderTree,
            // and the reference lets the script reach HideSuggestions.
            await JSRuntime.InvokeVoidAsync("registerOutsideClick", inputRef, "share-secret-suggestion-popup", DotNetObjectReference.Create(this));
        }

        /// <summary>
        /// The bound text is first set from the live input value, so ShowSuggestions and a later
        /// Enter see the current text. The search after it uses the lowercased input value and
        /// runs last, so its result is what stays shown.
        /// </summary>
        private async Task SuggestUsers(ChangeEventArgs e)
        {
            shareSecretViewModel!.SecretSharingUserEmail = e.Value?.ToString() ?? string.Empty;
            await ShowSuggestions();
            shareSecretViewModel!.PerformSearch(e.Value?.ToString()?.ToLower() ?? string.Empty);
        }
        /// <summary>
        /// Marked JSInvokable so the outside-click script can call it. StateHasChanged is needed
        /// because a call made from JavaScript doesn't re-render the component by itself.
        /// </summary>
        [JSInvokable]
        public void HideSuggestions()
        {
            shareSecretViewModel!.HideUnSharedUsersSuggestionPopup();
            StateHasChanged();
        }

        /// <summary>
        /// Builds the page in this order: header with back button, error text, email input with
        /// suggestions, add button, visibility select, current-secret summary, shared-user list
        /// with its menu, context menu, then Apply and Cancel. Sequence numbers are fixed per
        /// position so the diff can match elements between renders, and loop bodies reuse the same
        /// numbers on each pass.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<global::CyveZo.App.Shared.Mobile.Components.Shared.ProcessIndicatorComponent>(0);
            __builder.CloseComponent();
            __builder.AddMarkupContent(1, "\r\n");
            __builder.OpenElement(2, "div");
            __builder.AddAttribute(3, "id", "sharekey");
            // Any click that reaches the page root closes the context menu; the per-user menu icon
            // stops propagation so its own click doesn't close the menu it opens.
            __builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await HideContextMenu()));
            __builder.OpenElement(5, "div");
            __builder.OpenElement(6, "div");
            __builder.AddAttribute(7, "style", "margin-top:20px; display:flex; width:100%;");
            __builder.OpenElement(8, "h1");
            __builder.OpenElement(9, "button");
            __builder.AddAttribute(10, "class", "mb-title flex-start");
            __builder.AddAttribute(11, "style", "background-color: white;");
            // The back button goes to the current secret's view page without applying any change.
            __builder.AddAttribute(12, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, NavigateToView));
            __builder.AddMarkupContent(13, "<img class=\"back-arrow padding\" src=\"\" alt>\r\n                    ");
            __builder.OpenElement(14, "span");
            __builder.AddAttribute(15, "class", "goback-text");
            __builder.AddContent(16, Resource.PromptSharedWith);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            // The null-conditional here tolerates a missing view model, while the rest of the
            // method relies on OnInitialized having assigned it.
            if (!string.IsNullOrEmpty(shareSecretViewModel?.ErrorMessage))
            {
                __builder.OpenElement(17, "div");
                __builder.AddAttribute(18, "class", "error-message");
                __builder.AddContent(19, shareSecretViewModel.ErrorMessage);
                __builder.CloseElement();
            }
            __builder.OpenElement(20, "div");
            __builder.OpenElement(21, "div");
            __builder.AddAttribute(22, "style", " display:flex; align-content: center; width: 100%;");
            __builder.OpenElement(23, "input");
            __builder.AddAttribute(24, "type", "text");
            __builder.AddAttribute(25, "id", "new-member-email");
            // A click is handled alongside focus: the first tap opens the sync popup, and focus
            // opens the suggestions.
            __builder.AddAttribute(26, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => showSyncPopup()));
            __builder.AddAttribute(27, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, SuggestUsers));
            // Focus alone shows suggestions, so entering the field with no text still lists the
            // unshared users.
            __builder.AddAttribute(28, "onfocus", EventCallback.Factory.Create<FocusEventArgs>(this, ShowSuggestions));
            __builder.AddAttribute(29, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, HandleKeyDown));
            __builder.AddAttribute(30, "placeholder", "someone@email.example");
            __builder.AddAttribute(31, "class", "add-share-secret-mail");
            __builder.AddAttribute(32, "style", "outline:none;");
            // This is the hand-written form of @bind: the value is written on change. SuggestUsers
            // also writes SecretSharingUserEmail on input, so it follows typing before the field
            // commits.
            __builder.AddAttribute(33, "value", BindConverter.FormatValue(shareSecretViewModel!.SecretSharingUserEmail));
            __builder.AddAttribute(34, "onchange", EventCallback.Factory.CreateBinder(this, __value => shareSecretViewModel.SecretSharingUserEmail = __value, shareSecretViewModel.SecretSharingUserEmail));
            __builder.SetUpdatesAttributeName("value");
            // The capture runs on each render and keeps inputRef pointing at the live input for
            // the script call in ShowSuggestions.
            __builder.AddElementReferenceCapture(35, (__value) => { inputRef = __value; });
            __builder.CloseElement();
            // Both conditions must hold: with the flag on but no matches, no list is drawn at all.
            if (shareSecretViewModel.ShowUserSuggestion && shareSecretViewModel.SuggestedUnSharedUsers.Any())
            {
                __builder.OpenElement(36, "ul");
                __builder.AddAttribute(37, "class", "share-suggestion-list hide-popup-modal");
                __builder.AddAttribute(38, "id", "share-secret-suggestion-popup");
                // The foreach variable is a fresh copy on each pass, so every item's click lambda
                // captures its own suggestion.
                foreach (var suggestion in shareSecretViewModel.SuggestedUnSharedUsers)
                {
                    __builder.OpenElement(39, "li");
                    // The group name goes along with the address; entries without a group name are
                    // drawn as individuals in the branch below.
                    __builder.AddAttribute(40, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => shareSecretViewModel.SelectSuggestion(suggestion.GroupName, suggestion.UserEmail.Address)));
                    __builder.AddAttribute(41, "style", "margin-top: 5px;");
                    // Group entries show DisplayText with a group icon, and all other entries show
                    // UserEmail in small text with a contact icon.
                    if (!string.IsNullOrEmpty(suggestion.GroupName))
                    {
                        __builder.OpenElement(42, "span");
                        __builder.AddContent(43, suggestion.DisplayText);
                        __builder.CloseElement();
                        __builder.AddMarkupContent(44, "\r\n                                <img src=\"images/business/IcoGrp.svg\" alt=\"Group Icon\" style=\"float: right;margin: 4px 10px;\">");
                    }
                    else
                    {
                        __builder.OpenElement(45, "span");
                        __builder.AddAttribute(46, "style", "font-size:small;");
                        // The row shows UserEmail as rendered text, while a click on it passes
                        // UserEmail.Address to SelectSuggestion.
                        __builder.AddContent(47, suggestion.UserEmail);
                        __builder.CloseElement();
                        __builder.AddMarkupContent(48, "\r\n                                <img class=\"contact-icon\" src=\"\" alt=\"Individual Icon\" style=\"float: right;margin: 4px 10px;\">");
                    }
                    __builder.AddMarkupContent(49, "<hr style=\"margin:0.5rem 0;\">");
                    __builder.CloseElement();
                }
                __builder.CloseElement();
            }
            __builder.OpenElement(50, "input");
            __builder.AddAttribute(51, "type", "button");
            __builder.AddAttribute(52, "class", "add-button");
            // Unlike the Enter path, this component makes no blank-text check before the call, so
            // the view model receives whatever SecretSharingUserEmail holds.
            __builder.AddAttribute(53, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, shareSecretViewModel.AddUserToSharedListAsync));
            __builder.AddAttribute(54, "style", "right: 15px;");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(55, "\r\n    ");
            __builder.OpenElement(56, "div");
            __builder.OpenElement(57, "select");
            __builder.AddAttribute(58, "style", "width: 100%; height: 35px; text-align: center; outline: none;");
            __builder.AddAttribute(59, "id", "shareVisibilityOptions");
            __builder.AddAttribute(60, "name", "Visibility");
            __builder.AddAttribute(61, "title", "Visibility");
            // Two-way binding of the select: the value is written as text, and the change binder
            // parses the chosen option back into VisibilityType.
            __builder.AddAttribute(62, "value", BindConverter.FormatValue(shareSecretViewModel.VisibilityType));
            __builder.AddAttribute(63, "onchange", EventCallback.Factory.CreateBinder(this, __value => shareSecretViewModel.VisibilityType = __value, shareSecretViewModel.VisibilityType));
            __builder.SetUpdatesAttributeName("value");
            // Enum.GetValues returns members in the enum's value order, and each option uses the
            // member's name as both value and label, so a member named X gives an option with
            // value and text X.
            foreach (SecretShareVisibility option in Enum.GetValues(typeof(SecretShareVisibility)))
            {
                __builder.OpenElement(64, "option");
                __builder.AddAttribute(65, "value", option);
                __builder.AddContent(66, option);
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(67, "\r\n\r\n    ");
            __builder.OpenElement(68, "div");
            __builder.AddAttribute(69, "class", "row");
            __builder.AddAttribute(70, "style", "display:block");
            __builder.OpenElement(71, "ul");
            __builder.AddAttribute(72, "class", "clean secrets-list");
            __builder.AddAttribute(73, "style", " list-style: none !important; display:flex; flex-wrap: wrap;");
            __builder.OpenElement(74, "li");
            __builder.OpenElement(75, "div");
            __builder.AddAttribute(76, "class", "password-box-mbl-share-secret font-bold");
            // With no current secret the summary box stays empty; OnInitialized also redirects to
            // /error in that case.
            if (secretService.CurrentSecret != null)
            {
                string secretIcon = string.Empty;
                string? secretDescription = string.Empty;

                // Each type reads its description from its own sub-object. A missing sub-object
                // yields a null description, and any other type leaves an empty icon class and an
                // empty description.
                switch (secretService.CurrentSecret.SecretType)
                {
                    case SecretType.password:
                        secretIcon = "passwords-icon";
                        secretDescription = secretService.CurrentSecret.Password?.SecretDesc;
                        break;
                    case SecretType.note:
                        secretIcon = "notes-icon";
                        secretDescription = secretService.CurrentSecret.Note?.SecretDesc;
                        break;
                    case SecretType.card:
                        secretIcon = "cards-icon";
                        secretDescription = secretService.CurrentSecret.Card?.SecretDesc;
                        break;
                }
                __builder.OpenElement(77, "img");
                __builder.AddAttribute(78, "class", secretIcon);
                __builder.AddAttribute(79, "height", "20px");
                __builder.AddAttribute(80, "src", "");
                __builder.AddAttribute(81, "alt", "secret-icon");
                __builder.CloseElement();
                __builder.AddMarkupContent(82, "\r\n                        ");
                __builder.OpenElement(83, "span");
                __builder.AddAttribute(84, "class", "slcted-scrt-size");
                __builder.AddContent(85, secretDescription);
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(86, "\r\n\r\n    ");
            __builder.OpenElement(87, "div");
            __builder.AddAttribute(88, "style", "padding-top: 10px;");
            __builder.OpenElement(89, "h3");
            __builder.AddAttribute(90, "class", "txt-clr font-bold");
            __builder.AddContent(91, "All users with access in selected files (");
            __builder.OpenElement(92, "span");
            __builder.AddAttribute(93, "id", "userCount");
            // The count in the heading follows the list, so three shared users read "(3)".
            __builder.AddContent(94, shareSecretViewModel.ShareSecretUserList?.Count());
            __builder.CloseElement();
            __builder.AddContent(95, ")");
            __builder.CloseElement();
            // An empty list still renders a div with the same id and scroll class, marked
            // empty-list, so the page keeps a sharedUserList element.
            if (shareSecretViewModel.ShareSecretUserList.Any())
            {
                __builder.OpenElement(96, "div");
                __builder.AddAttribute(97, "class", "file-box-secrets scroll-container ");
                __builder.AddAttribute(98, "id", "sharedUserList");
                __builder.AddAttribute(99, "style", "margin-right:0px;max-height: 300px;");
                foreach (SecretSharedUserViewModel user in shareSecretViewModel.ShareSecretUserList)
                {
                    __builder.OpenElement(100, "dl");
                    __builder.OpenElement(101, "dd");
                    __builder.AddAttribute(102, "class", "file-bgrnd");
                    __builder.AddAttribute(103, "style", "display: flex;");
                    // isCyveZoUser is always true in the code shown, so every row gets the
                    // CyveZo icon.
                    if (isCyveZoUser)
                    {
                        __builder.AddMarkupContent(104, "<img class=\"cyvezo-icons\" style=\"float:left; margin-top:5px;\" src=\"/images/default/CyveZo_Icon.svg\" alt=\"img\">");
                    }
                    else
                    {
                        __builder.AddMarkupContent(105, "<img class=\"contact-icon\" style=\"float:left;\" src=\"\" alt=\"img\">");
                    }
                    __builder.OpenElement(106, "div");
                    __builder.AddAttribute(107, "style", "display:flex; flex-direction:row; flex-grow:1; align-items: center; font-size: 12px; overflow: hidden;");
                    __builder.OpenElement(108, "span");
                    __builder.AddAttribute(109, "class", "shared-text");
                    __builder.AddAttribute(110, "style", "flex: 1; overflow: auto; text-overflow: ellipsis; max-width: 200px;white-space: nowrap;");
                    __builder.AddContent(111, user.DisplayText);
                    __builder.CloseElement();
                    __builder.AddMarkupContent(112, "\r\n                                ");
                    __builder.OpenElement(113, "span");
                    __builder.AddAttribute(114, "class", "share-visibility");
                    __builder.AddAttribute(115, "style", "flex: none; text-align: right; color: #666;margin-left: 45px;");
                    // The cast to object selects the object overload of AddContent, so Visibility
                    // is shown through its ToString.
                    __builder.AddContent(116, (object)user.Visibility);
                    __builder.CloseElement();
                    __builder.CloseElement();
                    __builder.AddMarkupContent(117, "\r\n                            ");
                    __builder.OpenElement(118, "img");
                    __builder.AddAttribute(119, "class", "menu-image");
                    __builder.AddAttribute(120, "src", "/images/Group160.svg");
                    __builder.AddAttribute(121, "alt", "img");
                    // Each row's lambda captures its own user, so the menu click selects the row
                    // that was tapped.
                    __builder.AddAttribute(122, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs e) => OnMenuClick(e, user)));
                    __builder.AddAttribute(123, "style", "float:right;width:30px;margin:0;");
                    // Stopping propagation keeps this click from reaching the root div, whose
                    // HideContextMenu would otherwise clear CanContextMenuOpened for the same
                    // click.
                    __builder.AddEventStopPropagationAttribute(124, "onclick", true);
                    __builder.CloseElement();
                    __builder.CloseElement();
                    __builder.CloseElement();
                }
                __builder.CloseElement();
            }
            else
            {
                __builder.AddMarkupContent(125, "<div class=\"file-box-secrets empty-list scroll-container \" id=\"sharedUserList\" style=\"margin-right:0px\"></div>");
            }
            // Shown while CanContextMenuOpened is true and placed at the coordinates stored by
            // OnMenuClick.
            if (shareSecretViewModel.CanContextMenuOpened)
            {
                __builder.OpenElement(126, "div");
                __builder.AddAttribute(127, "class", "hide-model-popup context-menu");
                __builder.AddAttribute(128, "style", "position:fixed; left:" + popupX + "px; top:" + popupY + "px;");
                __builder.OpenElement(129, "dl");
                __builder.OpenElement(130, "dd");
                __builder.AddMarkupContent(131, "<img class=\"unshare-icon\" src=\"\" alt>\r\n                        ");
                __builder.OpenElement(132, "span");
                // This click isn't stopped, so after RemoveSelectedSharedUser runs it bubbles to
                // the root div, and HideContextMenu closes the menu.
                __builder.AddAttribute(133, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => shareSecretViewModel.RemoveSelectedSharedUser()));
                __builder.AddContent(134, "Unshare");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.AddMarkupContent(135, "<br>\r\n    ");
            __builder.OpenElement(136, "div");
            __builder.AddAttribute(137, "class", "shr-ky-ftr");
            __builder.OpenElement(138, "div");
            // When applying isn't enabled, a button with the same look and no click handler is
            // rendered, so tapping it does nothing.
            if (!shareSecretViewModel.EnableApplyButton)
            {
                __builder.OpenElement(139, "button");
                __builder.AddAttribute(140, "type", "button");
                __builder.AddAttribute(141, "class", "button success send-button-mbl");
                __builder.AddAttribute(142, "value", "Apply");
                __builder.AddAttribute(143, "style", "padding: 6px 0px;");
                __builder.AddContent(144, Resource.ApplyLabel);
                __builder.CloseElement();
            }
            else
            {
                __builder.OpenElement(145, "button");
                __builder.AddAttribute(146, "type", "button");
                __builder.AddAttribute(147, "class", "button success send-button-mbl");
                __builder.AddAttribute(148, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ApplyShare()));
                __builder.AddAttribute(149, "value", "Apply");
                __builder.AddAttribute(150, "style", "padding: 6px 0px;");
                __builder.AddContent(151, Resource.ApplyLabel);
                __builder.CloseElement();
            }
            // Cancel leaves through a NavLink to passwordmanager without applying anything, which
            // lands on the list instead of the secret's view page that the back button opens.
            __builder.OpenComponent<NavLink>(152);
            __builder.AddComponentParameter(153, "href", "passwordmanager");
            __builder.AddComponentParameter(154, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.OpenElement(155, "input");
                __builder2.AddAttribute(156, "type", "reset");
                __builder2.AddAttribute(157, "class", "button cancel cancel-button-mbl");
                __builder2.AddAttribute(158, "value", Resource.ButtonCancelText);
                __builder2.AddAttribute(159, "style", "margin-top: 10px;");
                __builder2.CloseElement();
            }
            ));
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
        }
        /// <summary>
        /// Only clears the flag; the re-render comes from the root div's EventCallback completing
        /// on this component.
        /// </summary>
        private async Task HideContextMenu()
        {
            shareSecretViewModel!.CanContextMenuOpened = false; 
        }

        /// <summary>
        /// On failure the error alert shows and the page stays open with its edits, so Apply can be
        /// pressed again. On success a confirmation shows before navigating away.
        /// </summary>
        private async Task ApplyShare()
        {
            if (!await shareSecretViewModel!.ApplyShareSecret())
            {
                alertNotification!.Error("Failed to share secret, Please try again!");
                return;
            }
            alertNotification.Success("Your secret has been shared!.");
            await NavigateToView();
        }

        /// <summary>
        /// Maps the secret type to its view route. A null secret or an unlisted type maps to an
        /// empty path, and the method then doesn't navigate.
        /// </summary>
        private async Task NavigateToView()
        {
            SecretViewModel? cDS = secretService.CurrentSecret;

            if (cDS is not null)
            {
                string skeyViewPath = cDS.SecretType switch
                {
                    SecretType.password => "/viewpassword",
                    SecretType.card => "/viewcard",
                    SecretType.note => "/viewnote",
                    _ => string.Empty
                };

                if (!string.IsNullOrEmpty(skeyViewPath))
                {
                    // Passing false for forceLoad navigates within the app instead of reloading
                    // the page.
                    navigationManager!.NavigateTo(skeyViewPath, false);
                }
            }
        }
        /// <summary>
        /// The view model is created and subscribed before the redirect check. Rendering still runs
        /// after a redirect, and the render tree's null check on CurrentSecret covers that case.
        /// </summary>
        protected override void OnInitialized()
        {
            shareSecretViewModel = new ShareSecretViewModel(secretService!);
            // The subscription lets the view model request re-renders after changes it makes
            // outside this component's event handlers.
            shareSecretViewModel.OnUpdateViewState += UpdateStateChanged;
            if (secretService.CurrentSecret == null)
                navigationManager.NavigateTo("/error", false);
        }

        /// <summary>
        /// InvokeAsync runs StateHasChanged on the renderer's dispatcher, which it requires.
        /// Calling it directly from an event raised off that context throws an
        /// InvalidOperationException.
        /// </summary>
        private void UpdateStateChanged()
        {
            InvokeAsync(() => {
                StateHasChanged();
            });
        }
    }
}
