/*
 * Renders a modal dialog that shares access to selected files or folders with users or groups. It
 * is built from explicit render-tree calls that read an injected share-key view model. Most state
 * lives in that view model: rendering reads its flags and lists, and clicks, typing and form
 * submits are forwarded to its methods. Three view-model events are subscribed in OnInitialized,
 * marshalled through InvokeAsync to trigger re-renders, and removed in Dispose. Nothing is drawn
 * until the dialog-visibility event sets IsVisible. After the first render, a JavaScript check
 * decides whether the footer Apply button appears.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace CyveZo.App.Shared.Desktop.Components.Home;

/// <summary>
/// Implements IDisposable so that the three event handlers attached in OnInitialized can be
/// detached. Otherwise the view model's events would keep referencing this component and keep
/// requesting renders after it is gone.
/// </summary>
public class ShareKeyComponent : ComponentBase, IDisposable
{
    /// <summary>
    /// Used only once, in OnAfterRenderAsync, to ask the browser whether the screen counts as wide.
    /// </summary>
    [Inject]
    private IJSRuntime JSRuntime { get; set; }

    /// <summary>
    /// Source of all dialog data and actions. The component never copies its lists, so every render
    /// reflects the view model's current values.
    /// </summary>
    [Inject]
    private CyveZo.App.Shared.ViewModels.ShareKeyViewModel ShareKeyViewModel { get; set; }

    /// <summary>
    /// Gates the whole render tree. It is written only by UpdateShareKeyDialogStateChanged, so
    /// closing the dialog through Close hides it only once the view model raises its visibility
    /// event.
    /// </summary>
    private bool IsVisible;
    private ElementReference inputRef;
    /// <summary>
    /// CSS pixel strings for the context menu's top/left, set by ShowContextMenu and read when the
    /// menu renders. The defaults put the menu at the corner until a button has been clicked.
    /// </summary>
    private string posX = "0px";
    private string posY = "0px";
    /// <summary>
    /// Caps how many selected-file chips are drawn. Any remainder is summarised in a single "+N"
    /// chip.
    /// </summary>
    private const int MaxFilesToShow = 3;

    /// <summary>
    /// Icon class for the file chip currently being rendered. GetIconForFile overwrites it for each
    /// file, so it only holds a meaningful value just after that call.
    /// </summary>
    private string Icon { get; set; }

    /// <summary>
    /// The integer passed to each builder call is a sequence number that the renderer uses to diff
    /// trees. Each number must stay tied to its source position and rise in source order, and loop
    /// bodies reuse the same numbers on every iteration. Renumbering or reordering calls changes
    /// how updates are matched.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // When hidden, the component emits nothing at all, including the sync and warning popups
        // further down.
        if (!IsVisible)
            return;

        // Computed once per render for the "+N" chip. With 5 selected items this is 5 − 3 = 2,
        // giving "+2". With 2 items it is −1, and no chip is shown. A null selection counts as 0.
        int extraFiles = (ShareKeyViewModel.SelectedFilesOrFolders?.Count() ?? 0) - MaxFilesToShow;

        // Clicking the dimmed backdrop closes the dialog. Clicks inside the modal never reach this
        // handler because the modal stops propagation.
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", "skd-backdrop");
        __builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));

        __builder.OpenElement(3, "div");
        __builder.AddAttribute(4, "class", "skd-modal");
        // Relative positioning makes the busy overlay's absolute inset:0 cover exactly the modal
        // box.
        __builder.AddAttribute(5, "style", "position:relative");
        __builder.AddAttribute(6, "role", "dialog");
        __builder.AddAttribute(7, "aria-modal", "true");
        __builder.AddAttribute(8, "aria-labelledby", "skd-title");
        // Any click inside the modal that inner elements do not stop closes the context menu and
        // the suggestion list. The stop-propagation flag that follows keeps the same click from
        // reaching the backdrop's Close.
        __builder.AddAttribute(9, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HideOpenPopups));
        __builder.AddEventStopPropagationAttribute(10, "onclick", true);

        // Busy overlay
        if (ShareKeyViewModel.IsInitializing)
        {
            // While the view model initialises, a translucent layer with a spinner and wait
            // message covers the modal. It blocks clicks on the controls underneath and shows a
            // wait cursor.
            __builder.OpenElement(11, "div");
            __builder.AddAttribute(12, "style", "position:absolute;inset:0;z-index:60;display:flex;flex-direction:column;gap:12px;align-items:center;justify-content:center;background:rgba(255,255,255,.72);border-radius:inherit;cursor:wait;");
            __builder.OpenElement(13, "div");
            // The spinner's border colour depends on the subscription level: Business gets one
            // colour and every other level gets the other.
            __builder.AddAttribute(14, "style", $"width:34px;height:34px;border:3px solid {(ShareKeyViewModel.SubscriptionLevel == Api.Model.SubscriptionLevel.Business ? "#374151" : "#7fcc5c")};border-top-color:transparent;border-radius:50%;animation:skd-init-spin .8s linear infinite;");
            __builder.CloseElement();
            __builder.AddMarkupContent(15, "\n                    ");
            __builder.OpenElement(16, "span");
            __builder.AddAttribute(17, "style", "font-size:13px;color:#4b5563;");
            __builder.AddContent(18, Content.Resource.ProgressIndicatorWaitMessage);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(19, "\n                ");
            // The spin animation's keyframes are emitted inline with the overlay, so they exist
            // only while the overlay is rendered.
            __builder.AddMarkupContent(20, "<style>@keyframes skd-init-spin { to { transform: rotate(360deg); } }</style>");
        }

        // Header
        __builder.OpenElement(21, "header");
        __builder.AddAttribute(22, "class", "skd-header");
            __builder.AddMarkupContent(23, "<div class=\"skd-header-icon\" aria-hidden=\"true\"><svg width=\"22\" height=\"22\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\"><circle cx=\"7.5\" cy=\"15.5\" r=\"3.5\"/><path d=\"M10 13l10-10\"/><path d=\"M17 6l3 3\"/><path d=\"M14 9l3 3\"/></svg></div>\n                ");
        __builder.OpenElement(24, "div");
        __builder.AddAttribute(25, "class", "skd-header-text");
            __builder.OpenElement(26, "h2");
            __builder.AddAttribute(27, "id", "skd-title");
            __builder.AddAttribute(28, "class", "skd-title");
            __builder.AddContent(29, Content.Resource.ShareAccessTitle);
            __builder.CloseElement();
            __builder.AddMarkupContent(30, "\n                    ");
            __builder.OpenElement(31, "p");
            __builder.AddAttribute(32, "class", "skd-sub");
        // The subtitle text depends on the subscription level. Business accounts see the access
        // description wrapped in a span, and all other levels see the key-information text.
        if (ShareKeyViewModel.SubscriptionLevel == Api.Model.SubscriptionLevel.Business)
        {
            __builder.OpenElement(33, "span");
                __builder.AddContent(34, Content.Resource.ShareAccessDescription);
            __builder.CloseElement();
        }
        else
        {
            __builder.AddContent(35, Content.Resource.ShareKeyInformationText);
        }
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(36, "\n                ");
        __builder.OpenElement(37, "button");
        __builder.AddAttribute(38, "type", "button");
        __builder.AddAttribute(39, "class", "skd-close");
        // The header close button, the backdrop and the footer Cancel button all route to the same
        // Close handler.
        __builder.AddAttribute(40, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
        __builder.AddAttribute(41, "aria-label", "Close");
        __builder.AddMarkupContent(42, "×");
        __builder.CloseElement();
        __builder.CloseElement();

        // Business banner
        if (ShareKeyViewModel.SubscriptionLevel == Api.Model.SubscriptionLevel.Business)
        {
            // For Business subscriptions only, a note offers two link-style buttons. Their clicks
            // go straight to the view model's learn-more and create-group navigation methods.
            __builder.OpenElement(43, "div");
            __builder.AddAttribute(44, "class", "skd-biz-banner");
            __builder.AddAttribute(45, "role", "note");
                __builder.AddMarkupContent(46, "<svg width=\"18\" height=\"18\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" aria-hidden=\"true\"><circle cx=\"9\" cy=\"7\" r=\"3\"/><path d=\"M3 21v-2a4 4 0 014-4h4a4 4 0 014 4v2\"/><circle cx=\"17\" cy=\"6\" r=\"2\"/><path d=\"M21 21v-2a4 4 0 00-3-3.86\"/></svg>\n                    ");
                __builder.OpenElement(47, "span");
                __builder.AddAttribute(48, "class", "skd-biz-banner-text");
                __builder.AddContent(49, Content.Resource.GroupInfoText);
                    __builder.AddMarkupContent(50, "\n                        ");
                    __builder.OpenElement(51, "strong");
                    __builder.AddContent(52, Content.Resource.GroupFeatureText);
                    __builder.CloseElement();
                    __builder.AddMarkupContent(53, "\n                        ");
                    __builder.AddContent(54, Content.Resource.YetText);
                    __builder.AddMarkupContent(55, "\n                        ");
                    __builder.OpenElement(56, "button");
                    __builder.AddAttribute(57, "type", "button");
                    __builder.AddAttribute(58, "class", "skd-link");
                    __builder.AddAttribute(59, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShareKeyViewModel.GoToLearmoreLink));
                    __builder.AddContent(60, Content.Resource.LearnMoreLinkLabel);
                    __builder.CloseElement();
                    __builder.AddMarkupContent(61, "\n                        ");
                    __builder.AddContent(62, Content.Resource.GroupInfoText1);
                    __builder.AddMarkupContent(63, "\n                        ");
                    __builder.OpenElement(64, "button");
                    __builder.AddAttribute(65, "type", "button");
                    __builder.AddAttribute(66, "class", "skd-link");
                    __builder.AddAttribute(67, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShareKeyViewModel.GoToCreateGroupLink));
                    __builder.AddContent(68, Content.Resource.CreateGroupInfoTexts);
                    __builder.CloseElement();
                __builder.CloseElement();
            __builder.CloseElement();
        }

        // Body
        __builder.OpenElement(69, "div");
        __builder.AddAttribute(70, "class", "skd-body");

        // Selected files chips
        if (ShareKeyViewModel.SelectedFilesOrFolders != null && ShareKeyViewModel.SelectedFilesOrFolders.Any())
        {
            // The chip row appears only when at least one file or folder is selected, so an empty
            // selection leaves no gap.
            __builder.OpenElement(71, "div");
            __builder.AddAttribute(72, "class", "skd-files");
            __builder.AddAttribute(73, "aria-label", "Selected files");

            // Only the first MaxFilesToShow items get chips. The rest are counted into extraFiles
            // above.
            foreach (var file in ShareKeyViewModel.SelectedFilesOrFolders.Take(MaxFilesToShow))
            {
                // Besides returning the display name, this call sets the Icon field that the icon
                // span reads a few lines later. The two uses must stay in this order within the
                // same iteration.
                var name = GetIconForFile(file);
                // The remove lambda captures the original path, not the display name. For a folder
                // the display name is its full path, and for a missing path it is empty, so only
                // the original path identifies the item reliably.
                var filePath = file;

                __builder.OpenElement(74, "div");
                __builder.AddAttribute(75, "class", "skd-file-chip");
                __builder.AddAttribute(76, "title", name);

                __builder.OpenElement(77, "span");
                __builder.AddAttribute(78, "class", $"skd-file-chip-icon {Icon}");
                __builder.AddAttribute(79, "aria-hidden", "true");
                __builder.CloseElement();
                __builder.AddMarkupContent(80, "\n                                ");

                __builder.OpenElement(81, "span");
                __builder.AddAttribute(82, "class", "skd-file-chip-name");
                __builder.AddContent(83, name);
                __builder.CloseElement();
                __builder.AddMarkupContent(84, "\n                                ");

                __builder.OpenElement(85, "button");
                __builder.AddAttribute(86, "type", "button");
                __builder.AddAttribute(87, "class", "skd-file-chip-remove");
                __builder.AddAttribute(88, "title", "Remove file");
                __builder.AddAttribute(89, "aria-label", "Remove file");
                // Removing a chip passes the path exactly as the view model listed it, so the view
                // model can match it against its own collection.
                __builder.AddAttribute(90, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                    ShareKeyViewModel.RemoveSelectedFile(filePath)));
                // Stopping propagation keeps the modal's HideOpenPopups handler from also running
                // for this click.
                __builder.AddEventStopPropagationAttribute(91, "onclick", true);
                __builder.AddMarkupContent(92, "\n                                    ×\n                                ");
                __builder.CloseElement();

                __builder.CloseElement();
            }

            // Shown only when more items exist than chips. Both the title and the text read "+N",
            // with N from extraFiles.
            if (extraFiles > 0)
            {
                __builder.OpenElement(93, "div");
                __builder.AddAttribute(94, "class", "skd-file-chip skd-file-chip--more");
                __builder.AddAttribute(95, "title", $"+{extraFiles} more");
                __builder.AddMarkupContent(96, "\n                                +");
                __builder.AddContent(97, extraFiles);
                __builder.CloseElement();
            }

            __builder.CloseElement();
        }

        // Add recipient section
        __builder.OpenElement(98, "section");
        __builder.AddAttribute(99, "class", "skd-section");

        __builder.OpenElement(100, "label");
        __builder.AddAttribute(101, "class", "skd-label");
        __builder.AddAttribute(102, "for", "skd-input");
        __builder.AddContent(103, Content.Resource.AddUserPromptText);
        __builder.CloseElement();

        // The error banner appears only for a non-empty view-model message and uses role alert so
        // assistive technology announces it.
        if (!string.IsNullOrEmpty(ShareKeyViewModel.ErrorMessage))
        {
            __builder.OpenElement(104, "div");
            __builder.AddAttribute(105, "class", "skd-error");
            __builder.AddAttribute(106, "role", "alert");
                __builder.AddMarkupContent(107, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" aria-hidden=\"true\"><circle cx=\"12\" cy=\"12\" r=\"10\"/>\n                                <line x1=\"12\" y1=\"8\" x2=\"12\" y2=\"12\"/>\n                                <line x1=\"12\" y1=\"16\" x2=\"12.01\" y2=\"16\"/></svg>\n                            ");
            __builder.OpenElement(108, "span");
            __builder.AddContent(109, ShareKeyViewModel.ErrorMessage);
            __builder.CloseElement();
            __builder.CloseElement();
        }

        // Wrapping the input and Add button in a form lets pressing Enter in the input submit
        // through AddShareKeyUserAsync, the same path as clicking Add.
        __builder.OpenElement(110, "form");
        __builder.AddAttribute(111, "class", "skd-add-row");
        __builder.AddAttribute(112, "onsubmit", EventCallback.Factory.Create(this, AddShareKeyUserAsync));
        // Prevents the browser's default form submission, which would otherwise navigate or reload
        // the page.
        __builder.AddEventPreventDefaultAttribute(113, "onsubmit", true);

        __builder.OpenElement(114, "div");
        __builder.AddAttribute(115, "class", "skd-input-wrap");
        // Stops clicks inside the input area from reaching the modal. Otherwise HideOpenPopups
        // would immediately hide the suggestions that the input's own click has just opened.
        __builder.AddEventStopPropagationAttribute(116, "onclick", true);
                __builder.AddMarkupContent(117, "<svg class=\"skd-input-icon\" width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" aria-hidden=\"true\"><path d=\"M4 4h16a2 2 0 012 2v12a2 2 0 01-2 2H4a2 2 0 01-2-2V6a2 2 0 012-2z\"/>\n                                <polyline points=\"22 6 12 13 2 6\"/></svg>\n                            ");

                __builder.OpenElement(118, "input");
                __builder.AddAttribute(119, "id", "skd-input");
                __builder.AddAttribute(120, "type", "text");
                __builder.AddAttribute(121, "class", "skd-input");
                __builder.AddAttribute(122, "autocomplete", "off");
                __builder.AddAttribute(123, "autocapitalize", "none");
                __builder.AddAttribute(124, "spellcheck", "false");
                __builder.AddAttribute(125, "placeholder", "someone@example.com");
                // One-way value binding. The view model's KeySharingUserEmail is updated by
                // SuggestUsers on every input event, and the input shows that value again on the
                // next render.
                __builder.AddAttribute(126, "value", ShareKeyViewModel.KeySharingUserEmail);
                // Runs on every keystroke, so the suggestion list is refreshed as the user types.
                __builder.AddAttribute(127, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, SuggestUsers));
                // Both focusing and clicking the input open suggestions. Clicking covers the case
                // where the input already has focus, for example after Escape hid the list.
                __builder.AddAttribute(128, "onfocus", EventCallback.Factory.Create<FocusEventArgs>(this, ShowSuggestions));
                __builder.AddAttribute(129, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowSuggestions));
                __builder.AddAttribute(130, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, HandleKeyDown));
                __builder.AddAttribute(131, "aria-autocomplete", "list");
                __builder.AddAttribute(132, "aria-controls", "share-key-suggestion-popup");
                __builder.AddAttribute(133, "aria-expanded", ShareKeyViewModel.ShowUserSuggestion);
                // Captures the rendered input element into inputRef each time the element
                // reference is assigned.
                __builder.AddElementReferenceCapture(134, __value => { inputRef = __value; });
                __builder.CloseElement();

        // Suggestions popup
        if (ShareKeyViewModel.ShowUserSuggestion)
        {
            // The popup stops click propagation for the same reason as the input wrapper:
            // selecting or clicking inside it must not trigger the modal's hide-popups handler
            // first.
            __builder.OpenElement(135, "ul");
            __builder.AddAttribute(136, "class", "skd-suggestions");
            __builder.AddAttribute(137, "id", "share-key-suggestion-popup");
            __builder.AddAttribute(138, "role", "listbox");
            __builder.AddEventStopPropagationAttribute(139, "onclick", true);

            // The comparison with true treats a null suggestion list the same as an empty one, so
            // both fall through to the "no matching users" item.
            if (ShareKeyViewModel.SuggestedUnSharedUsers?.Any() == true)
            {
                foreach (var suggestion in ShareKeyViewModel.SuggestedUnSharedUsers)
                {
                    // An entry counts as a group when its GroupName is non-empty. For such entries
                    // the group name replaces the email as the label.
                    var isGroup = !string.IsNullOrEmpty(suggestion.GroupName);
                    // For example, GroupName "Team" yields the label "Team". An entry with no
                    // group and a null email yields an empty label, which InitialOf turns into
                    // "?".
                    var email = isGroup ? suggestion.GroupName : (suggestion.UserEmail ?? "");

                    __builder.OpenElement(140, "li");
                    __builder.AddAttribute(141, "class", "skd-suggestion");
                    __builder.AddAttribute(142, "role", "option");
                    // Each option's lambda captures its own suggestion, so a click selects exactly
                    // the entry that was rendered.
                    __builder.AddAttribute(143, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SelectSuggestion(suggestion)));

                    __builder.OpenElement(144, "span");
                    __builder.AddAttribute(145, "class", $"skd-suggestion-avatar {(isGroup ? "skd-suggestion-avatar--group" : "")}");
                    if (isGroup)
                        __builder.AddMarkupContent(146, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" aria-hidden=\"true\"><circle cx=\"9\" cy=\"7\" r=\"3\"/>\n                                                        <path d=\"M3 21v-2a4 4 0 014-4h4a4 4 0 014 4v2\"/>\n                                                        <circle cx=\"17\" cy=\"6\" r=\"2\"/>\n                                                        <path d=\"M21 21v-2a4 4 0 00-3-3.86\"/></svg>");
                    else
                        __builder.AddContent(147, InitialOf(email));
                    __builder.CloseElement();
                    __builder.AddMarkupContent(148, "\n                                            ");

                    __builder.OpenElement(149, "span");
                    __builder.AddAttribute(150, "class", "skd-suggestion-text");
                    __builder.AddContent(151, email);
                    __builder.CloseElement();

                    if (isGroup)
                    {
                        __builder.OpenElement(152, "span");
                        __builder.AddAttribute(153, "class", "skd-suggestion-tag");
                        __builder.AddContent(154, Content.Resource.GroupTitle);
                        __builder.CloseElement();
                    }

                    __builder.CloseElement();
                }
            }
            else
            {
                // The placeholder option is marked aria-disabled and has no click handler, so
                // choosing it does nothing.
                __builder.OpenElement(155, "li");
                __builder.AddAttribute(156, "class", "skd-suggestion skd-suggestion--empty");
                __builder.AddAttribute(157, "role", "option");
                __builder.AddAttribute(158, "aria-disabled", "true");
                __builder.OpenElement(159, "span");
                __builder.AddAttribute(160, "class", "skd-suggestion-text");
                __builder.AddContent(161, Content.Resource.NoMatchingUsersFoundText);
                __builder.AddContent(162, ".");
                __builder.CloseElement();
                __builder.CloseElement();
            }

            __builder.CloseElement();
        }

        __builder.CloseElement();

        __builder.AddMarkupContent(163, "\n                        ");
        __builder.OpenElement(164, "button");
        __builder.AddAttribute(165, "type", "submit");
        __builder.AddAttribute(166, "class", "skd-btn skd-btn--primary");
        // Because the attribute value is a bool, the renderer includes disabled only when it is
        // true and omits the attribute when false.
        __builder.AddAttribute(167, "disabled", ShareKeyViewModel.DisableAddUserButton);
        __builder.AddContent(168, Content.Resource.AddPromptText);
        __builder.CloseElement();

        __builder.CloseElement(); // form
        __builder.CloseElement(); // section

        __builder.AddMarkupContent(169, "\n\n                ");

        // Shared users section
        __builder.OpenElement(170, "section");
        __builder.AddAttribute(171, "class", "skd-section");

        __builder.OpenElement(172, "div");
        __builder.AddAttribute(173, "class", "skd-list-head");
        __builder.OpenElement(174, "h3");
        __builder.AddAttribute(175, "class", "skd-list-title");
        // The resource string is a format with a count placeholder. A null user list is shown as
        // 0.
        __builder.AddContent(176, string.Format(Content.Resource.SharedKeyUserListTitle, ShareKeyViewModel.ShareKeyUserList?.Count ?? 0));
        __builder.CloseElement();
        __builder.CloseElement();

        if (ShareKeyViewModel.ShareKeyUserList != null && ShareKeyViewModel.ShareKeyUserList.Any())
        {
            __builder.OpenElement(177, "ul");
            __builder.AddAttribute(178, "class", "skd-recipient-list");
            __builder.AddAttribute(179, "id", "sharedUserList");

            foreach (var user in ShareKeyViewModel.ShareKeyUserList)
            {
                // Computed once per recipient and used for both the avatar initial and the visible
                // name.
                var name = GetUserDisplayName(user);
                __builder.OpenElement(180, "li");
                __builder.AddAttribute(181, "class", "skd-recipient");

                __builder.OpenElement(182, "span");
                __builder.AddAttribute(183, "class", "skd-recipient-avatar");
                __builder.AddAttribute(184, "aria-hidden", "true");
                __builder.AddContent(185, InitialOf(name));
                __builder.CloseElement();
                __builder.AddMarkupContent(186, "\n                                    ");

                __builder.OpenElement(187, "span");
                __builder.AddAttribute(188, "class", "skd-recipient-name");
                __builder.AddContent(189, name);
                __builder.CloseElement();
                __builder.AddMarkupContent(190, "\n                                    ");

                __builder.OpenElement(191, "button");
                __builder.AddAttribute(192, "type", "button");
                __builder.AddAttribute(193, "class", "skd-recipient-menu-btn");
                __builder.AddAttribute(194, "aria-label", "Recipient options");
                // Passes the click's viewport coordinates so the menu can open next to the clicked
                // button.
                __builder.AddAttribute(195, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this,
                    e => ShowContextMenu(e, user.UserEmail)));
                // Without stopping propagation, the modal's HideOpenPopups would run on the same
                // click and close the menu that ShowContextMenu just opened.
                __builder.AddEventStopPropagationAttribute(196, "onclick", true);
                        __builder.AddMarkupContent(197, "<svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"currentColor\" aria-hidden=\"true\"><circle cx=\"5\" cy=\"12\" r=\"1.6\"/>\n                                            <circle cx=\"12\" cy=\"12\" r=\"1.6\"/>\n                                            <circle cx=\"19\" cy=\"12\" r=\"1.6\"/></svg>");
                __builder.CloseElement();

                __builder.CloseElement();
            }

            __builder.CloseElement();
        }
        else
        {
            // When there are no recipients, an empty-state message with a hint replaces the list.
            // It appears whether the list is null or empty.
            __builder.OpenElement(198, "div");
            __builder.AddAttribute(199, "class", "skd-empty");
                __builder.AddMarkupContent(200, "<svg width=\"36\" height=\"36\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"1.6\" stroke-linecap=\"round\" stroke-linejoin=\"round\" aria-hidden=\"true\"><circle cx=\"12\" cy=\"8\" r=\"4\"/>\n                                <path d=\"M4 21v-1a6 6 0 016-6h4a6 6 0 016 6v1\"/></svg>\n                                ");
            __builder.OpenElement(201, "p");
            __builder.AddAttribute(202, "class", "skd-empty-title");
            __builder.AddContent(203, Content.Resource.NoSharedUsersMessage);
            __builder.CloseElement();
            __builder.AddMarkupContent(204, "\n                                ");
            __builder.OpenElement(205, "p");
            __builder.AddAttribute(206, "class", "skd-empty-sub");
            __builder.AddContent(207, Content.Resource.AddEmailHint);
            __builder.CloseElement();
            __builder.CloseElement();
        }

        // Context menu
        if (ShareKeyViewModel.ContextMenu)
        {
            // The menu position comes from posX/posY as set by ShowContextMenu. Any later click in
            // the modal that is not stopped closes it through HideContextMenu.
            __builder.OpenElement(208, "div");
            __builder.AddAttribute(209, "class", "skd-context-menu");
            __builder.AddAttribute(210, "style", $"top: {posY}; left: {posX};");
            __builder.AddAttribute(211, "role", "menu");

            __builder.OpenElement(212, "button");
            __builder.AddAttribute(213, "type", "button");
            __builder.AddAttribute(214, "class", "skd-context-item");
            __builder.AddAttribute(215, "role", "menuitem");
            // Refresh is handed straight to the view model without an email. The recipient for
            // this menu is the one passed to contextMenuPopup when it opened.
            __builder.AddAttribute(216, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShareKeyViewModel.RefreshShare));
                    __builder.AddMarkupContent(217, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" aria-hidden=\"true\"><polyline points=\"23 4 23 10 17 10\"/>\n                                    <polyline points=\"1 20 1 14 7 14\"/>\n                                    <path d=\"M3.51 9a9 9 0 0114.85-3.36L23 10M1 14l4.64 4.36A9 9 0 0020.49 15\"/></svg>\n                                ");
            __builder.OpenElement(218, "span");
            __builder.AddContent(219, Content.Resource.RefreshPromptText);
            __builder.CloseElement();
            __builder.CloseElement();

            __builder.AddMarkupContent(220, "\n                            ");
            __builder.OpenElement(221, "button");
            __builder.AddAttribute(222, "type", "button");
            __builder.AddAttribute(223, "class", "skd-context-item skd-context-item--danger");
            __builder.AddAttribute(224, "role", "menuitem");
            // Likewise takes no recipient argument and relies on the view model's state from
            // contextMenuPopup.
            __builder.AddAttribute(225, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ShareKeyViewModel.RemoveSharedKey()));
                    __builder.AddMarkupContent(226, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" aria-hidden=\"true\"><polyline points=\"3 6 5 6 21 6\"/>\n                                    <path d=\"M19 6l-1.5 14a2 2 0 01-2 2H8.5a2 2 0 01-2-2L5 6\"/>\n                                    <path d=\"M10 11v6M14 11v6\"/>\n                                    <path d=\"M9 6V4a2 2 0 012-2h2a2 2 0 012 2v2\"/></svg>\n                                ");
            __builder.OpenElement(227, "span");
            __builder.AddContent(228, Content.Resource.UnSharePromptText);
            __builder.CloseElement();
            __builder.CloseElement();

            __builder.CloseElement();
        }

        __builder.CloseElement(); // section

        __builder.CloseElement(); // body

        __builder.AddMarkupContent(229, "\n\n            ");

        // Footer
        __builder.OpenElement(230, "footer");
        __builder.AddAttribute(231, "class", "skd-footer");
            __builder.OpenElement(232, "button");
            __builder.AddAttribute(233, "type", "button");
            __builder.AddAttribute(234, "class", "skd-btn skd-btn--ghost");
            __builder.AddAttribute(235, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
            __builder.AddContent(236, Content.Resource.ButtonCancelText);
            __builder.CloseElement();

        // The Apply button is rendered only when OnAfterRenderAsync has reported a wide screen.
        // Until that first-render check finishes, or if it fails, the footer shows Cancel only.
        if (ShareKeyViewModel.IsWideScreen)
        {
            __builder.OpenElement(237, "button");
            __builder.AddAttribute(238, "type", "button");
            __builder.AddAttribute(239, "class", "skd-btn skd-btn--primary");
            // Disabled whenever the view model does not enable applying, and also during
            // initialisation, so Apply cannot be pressed under the busy overlay.
            __builder.AddAttribute(240, "disabled", !ShareKeyViewModel.EnableApplyButton || ShareKeyViewModel.IsInitializing);
            // The async lambda lets the event callback await ApplyShareKeys, so the renderer
            // refreshes after it completes.
            __builder.AddAttribute(241, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await ShareKeyViewModel.ApplyShareKeys()));
            __builder.AddContent(242, Content.Resource.ApplyLabel);
            __builder.CloseElement();
        }
        __builder.CloseElement();

        __builder.CloseElement(); // skd-modal

        __builder.CloseElement(); // backdrop

        // Sync popup
        if (ShareKeyViewModel.SyncPopup)
        {
            // Rendered after the main backdrop is closed, so the popup is a sibling of the dialog.
            // Clicking its own backdrop or "No thanks" calls CloseSyncPopup.
            __builder.OpenElement(243, "div");
            __builder.AddAttribute(244, "class", "skd-mini-backdrop");
            __builder.AddAttribute(245, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShareKeyViewModel.CloseSyncPopup));

            __builder.OpenElement(246, "div");
            __builder.AddAttribute(247, "class", "skd-mini-modal");
            __builder.AddEventStopPropagationAttribute(248, "onclick", true);

            __builder.OpenElement(249, "h3");
            __builder.AddAttribute(250, "class", "skd-mini-title");
            __builder.AddContent(251, Content.Resource.SyncContactsText);
            __builder.CloseElement();
            __builder.AddMarkupContent(252, "\n                ");

            __builder.OpenElement(253, "p");
            __builder.AddAttribute(254, "class", "skd-mini-text");
            // Casting to MarkupString makes the resource text render as raw HTML instead of
            // encoded text, so any tags inside it take effect.
            __builder.AddContent(255, (MarkupString)string.Format(Content.Resource.AccessYourContactsPhoneText));
            __builder.CloseElement();
            __builder.AddMarkupContent(256, "\n                ");

            __builder.OpenElement(257, "div");
            __builder.AddAttribute(258, "class", "skd-mini-actions");
            __builder.OpenElement(259, "button");
            __builder.AddAttribute(260, "type", "button");
            __builder.AddAttribute(261, "class", "skd-btn skd-btn--ghost");
            __builder.AddAttribute(262, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShareKeyViewModel.CloseSyncPopup));
            __builder.AddContent(263, Content.Resource.NoThanksButton);
            __builder.CloseElement();
                        __builder.AddMarkupContent(264, "\n                        ");
                        __builder.OpenElement(265, "button");
                        __builder.AddAttribute(266, "type", "button");
                        __builder.AddAttribute(267, "class", "skd-btn skd-btn--primary");
                        __builder.AddContent(268, Content.Resource.AllowButton);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement(); // modal
            __builder.CloseElement(); // backdrop
        }

        // Warning popup
        if (ShareKeyViewModel.WarngPopup)
        {
            // Like the sync popup, this sits outside the main dialog. Its backdrop and its single
            // button both call closeWarngPopup.
            __builder.OpenElement(269, "div");
            __builder.AddAttribute(270, "class", "skd-mini-backdrop");
            __builder.AddAttribute(271, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShareKeyViewModel.closeWarngPopup));

            __builder.OpenElement(272, "div");
            __builder.AddAttribute(273, "class", "skd-mini-modal");
            __builder.AddEventStopPropagationAttribute(274, "onclick", true);

            __builder.OpenElement(275, "h3");
            __builder.AddAttribute(276, "class", "skd-mini-title");
            __builder.AddContent(277, Content.Resource.OhnoText);
            __builder.CloseElement();
            __builder.AddMarkupContent(278, "\n                ");

            __builder.OpenElement(279, "p");
            __builder.AddAttribute(280, "class", "skd-mini-text");
            // Rendered as raw markup, so formatting tags in the resource are honoured.
            __builder.AddContent(281, (MarkupString)string.Format(Content.Resource.ShareNotEncryptedText));
            __builder.CloseElement();
            __builder.AddMarkupContent(282, "\n                ");

            __builder.OpenElement(283, "div");
            __builder.AddAttribute(284, "class", "skd-mini-actions");
            __builder.AddAttribute(285, "style", "justify-content:center");
            __builder.OpenElement(286, "button");
            __builder.AddAttribute(287, "type", "button");
            __builder.AddAttribute(288, "class", "skd-btn skd-btn--primary");
            __builder.AddAttribute(289, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShareKeyViewModel.closeWarngPopup));
            __builder.AddContent(290, Content.Resource.ButtonCloseText);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement(); // modal
            __builder.CloseElement(); // backdrop
        }
    }

    /// <summary>
    /// Subscribes to the dialog-visibility event, the logon view model's UI-state event and the
    /// share-key view model's own update event. Each handler only requests a render, and the
    /// visibility handler also sets IsVisible.
    /// </summary>
    protected override void OnInitialized()
    {
        base.OnInitialized();
        ShareKeyViewModel.LogOnViewModel.ShareKeyDialog.OnDialogVisibilityChanged += UpdateShareKeyDialogStateChanged;
        ShareKeyViewModel.LogOnViewModel.OnUIStateChanged += UpdateStateChanged;
        ShareKeyViewModel.OnUpdateViewState += OnViewStateChanged;
    }

    /// <summary>
    /// Uses InvokeAsync because the event may be raised off the renderer's synchronisation context,
    /// and StateHasChanged must run on that context.
    /// </summary>
    private void OnViewStateChanged()
    {
        InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// Detaches exactly the three handlers attached in OnInitialized, through the same object paths
    /// used there.
    /// </summary>
    public void Dispose()
    {
        if (ShareKeyViewModel != null!)
        {
            ShareKeyViewModel.LogOnViewModel.ShareKeyDialog.OnDialogVisibilityChanged -= UpdateShareKeyDialogStateChanged;
            ShareKeyViewModel.LogOnViewModel.OnUIStateChanged -= UpdateStateChanged;
            ShareKeyViewModel.OnUpdateViewState -= OnViewStateChanged;
        }
    }

    /// <summary>
    /// JavaScript interop runs only after the first render, once the component is attached to the
    /// page. Later renders skip the check, so IsWideScreen is evaluated once per component
    /// instance.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            try
            {
                ShareKeyViewModel.IsWideScreen = await CyveZo.App.Shared.Desktop.Data.Utility.IsWideScreenAsync(JSRuntime);
            }
            catch (Exception ex)
            {
                // A failed width check is only logged. IsWideScreen keeps its previous value and
                // the dialog still works without the Apply button.
                Console.WriteLine("Error determining screen width: " + ex.Message);
            }
            finally
            {
                // Runs whether or not detection succeeded, so the footer re-renders with the newly
                // known screen width.
                StateHasChanged();
            }
        }
    }

    /// <summary>
    /// The flag is set inside InvokeAsync together with StateHasChanged, so the field change and
    /// the render it drives both happen on the renderer's context.
    /// </summary>
    private void UpdateShareKeyDialogStateChanged(bool isVisible)
    {
        InvokeAsync(() =>
        {
            IsVisible = isVisible;
            StateHasChanged();
        });
    }

    /// <summary>
    /// Re-renders on any UI-state change of the logon view model, marshalled the same way as the
    /// other handlers.
    /// </summary>
    private void UpdateStateChanged() => InvokeAsync(StateHasChanged);

    /// <summary>
    /// Prefers the group name and falls back to the email only when GroupName is null.
    /// </summary>
    private string GetUserDisplayName(CyveZo.App.Shared.Models.ShareKeyUser user) => user.GroupName ?? user.UserEmail;

    private static string InitialOf(string text)
    {
        if (string.IsNullOrWhiteSpace(text)) return "?";
        return text.Trim().Substring(0, 1).ToUpperInvariant();
    }

    /// <summary>
    /// Only asks the view model to exit and reset. The dialog disappears when the view model's
    /// visibility event later sets IsVisible to false.
    /// </summary>
    private void Close()
    {
        ShareKeyViewModel.ExitShareKeyWithReset();
    }

    /// <summary>
    /// Checks the file system on every render. An existing file yields its file name, an existing
    /// folder yields its full path, and a path that is neither yields an empty name. In that last
    /// case Icon is cleared, so the chip shows no icon class.
    /// </summary>
    private string GetIconForFile(string file)
    {
        string fileName = File.Exists(file) ? Path.GetFileName(file)
                        : Directory.Exists(file) ? new DirectoryInfo(file).FullName
                        : string.Empty;

        if (string.IsNullOrEmpty(fileName)) { Icon = string.Empty; return string.Empty; }

        // The icon class is derived from the display name, so for files it depends on the name and
        // extension rather than the full path.
        Icon = CyveZo.App.Shared.Utility.UIHelperUtility.GetIcon(fileName);
        return fileName;
    }

    /// <summary>
    /// The suggestion list is hidden before the add runs, so the popup does not stay open over the
    /// result while the view model works.
    /// </summary>
    private async Task AddShareKeyUserAsync()
    {
        HideSuggestions();
        await ShareKeyViewModel.AddShareKeyUser();
    }

    /// <summary>
    /// Null group or email values are passed as empty strings, so the view model always receives
    /// two non-null arguments. The list closes afterwards.
    /// </summary>
    private void SelectSuggestion(CyveZo.App.Shared.Models.ShareKeyUser suggestion)
    {
        ShareKeyViewModel.SelectSuggestion(suggestion.GroupName ?? string.Empty, suggestion.UserEmail ?? string.Empty);
        HideSuggestions();
    }

    /// <summary>
    /// Only Escape is handled, compared exactly by key name. Other keys, including Enter, fall
    /// through to the input's normal behaviour and the form's submit.
    /// </summary>
    private void HandleKeyDown(KeyboardEventArgs e)
    {
        if (string.Equals(e.Key, "Escape", StringComparison.Ordinal))
            HideSuggestions();
    }

    /// <summary>
    /// Trims before deciding: an empty or whitespace-only entry shows the full list of
    /// not-yet-shared users, and anything else runs a search with the trimmed text.
    /// </summary>
    private Task ShowSuggestions()
    {
        var enteredValue = ShareKeyViewModel.KeySharingUserEmail?.Trim() ?? string.Empty;
        if (enteredValue.Length == 0)
            ShareKeyViewModel.ShowUnSharedUsersSuggestionPopup();
        else
            ShareKeyViewModel.PerformSearchSuggestions(enteredValue);

        return Task.CompletedTask;
    }

    /// <summary>
    /// Stores the trimmed text back into the view model on every keystroke, so " ann " is kept as
    /// "ann". The same empty-versus-search choice as ShowSuggestions is then made on that value.
    /// </summary>
    private Task SuggestUsers(ChangeEventArgs e)
    {
        var enteredValue = e.Value?.ToString()?.Trim() ?? string.Empty;
        ShareKeyViewModel.KeySharingUserEmail = enteredValue;

        if (enteredValue.Length == 0)
            ShareKeyViewModel.ShowUnSharedUsersSuggestionPopup();
        else
            ShareKeyViewModel.PerformSearchSuggestions(enteredValue);

        return Task.CompletedTask;
    }

    /// <summary>
    /// Marked JSInvokable so JavaScript holding a .NET reference to this component can close the
    /// list. It returns early when nothing is shown, which avoids a needless render.
    /// </summary>
    [JSInvokable]
    public void HideSuggestions()
    {
        if (!ShareKeyViewModel.ShowUserSuggestion) return;
        ShareKeyViewModel.HideUnSharedUsersSuggestionPopup();
        InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// Called for unhandled clicks anywhere inside the modal, so one click closes both the context
    /// menu and the suggestion list.
    /// </summary>
    private void HideOpenPopups()
    {
        HideContextMenu();
        HideSuggestions();
    }

    /// <summary>
    /// Places the menu 140px to the left of the click but never closer than 8px to the viewport's
    /// left edge, and 6px below the click. For example, ClientX 400 gives left 260px, while ClientX
    /// 100 gives −40, which is clamped to 8px.
    /// </summary>
    private void ShowContextMenu(MouseEventArgs e, string email)
    {
        posX = $"{Math.Max(e.ClientX - 140, 8)}px";
        posY = $"{e.ClientY + 6}px";
        ShareKeyViewModel.contextMenuPopup(email);
    }

    /// <summary>
    /// Writes the flag only when the menu is actually open, so clicks with no menu showing leave
    /// the view model untouched.
    /// </summary>
    private void HideContextMenu()
    {
        if (ShareKeyViewModel.ContextMenu)
            ShareKeyViewModel.ContextMenu = false;
    }
}
