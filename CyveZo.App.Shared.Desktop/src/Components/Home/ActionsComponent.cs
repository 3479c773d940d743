/*
 * Renders the home page's action panel through a hand-built Blazor render tree. It lays out a row
 * of action boxes for opening, encrypting, stopping encryption and sharing keys, plus
 * business-only master-key and group boxes, a clean-up box when files or folders are pending, and
 * a subscription area chosen by account tier. Visibility and enabled state come from the injected
 * ActionsViewModel and from Data.Utility.IsMainMenuHidden, and clicks go either to view-model
 * methods or to browser redirects. Every tooltip reads one shared pair of fields, isHovered and
 * hoveredElement, which ShowPopup and HidePopup set and BuildRenderTree compares by key. The panel
 * re-renders after each event callback and whenever the view model or Utility raises its change
 * event; OnInitialized subscribes to both and Dispose unsubscribes.
 */
using CyveZo.App.Shared.Desktop.Components.PopupDialog;
using CyveZo.App.Shared.Desktop.Data;
using CyveZo.App.Shared.Desktop.ViewModels.Home;
using CyveZo.App.Shared.Helpers;
using CyveZo.Content;
using CyveZo.Core;
using CyveZo.Core.Runtime;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace CyveZo.App.Shared.Desktop.Components.Home;

/// <summary>
/// Implements IDisposable so that Blazor calls Dispose when the component is removed, which is
/// where the event subscriptions made in OnInitialized are released.
/// </summary>
public class ActionsComponent : ComponentBase, IDisposable
{
    /// <summary>
    /// Used only by ToggleSection to call a function in the browser.
    /// </summary>
    [Inject]
    private IJSRuntime jsRunTime { get; set; } = null!;
    /// <summary>
    /// Supplies every flag the render tree branches on (enabled buttons, subscription tier, pending
    /// files) and the handlers the action boxes call; its OnUpdateViewState event drives
    /// re-rendering.
    /// </summary>
    [Inject]
    private ActionsViewModel homeActionModel { get; set; } = null!;
    /// <summary>
    /// Together with hoveredElement, records which single action box the pointer is over; only one
    /// tooltip can show at a time, because each ShowPopup call overwrites the key.
    /// </summary>
    public bool isHovered { get; set; } = false;
    /// <summary>
    /// Holds one of the keys passed to ShowPopup ("open", "secure", "stop", "share", "master key",
    /// "create groups", "clean"); each tooltip check in BuildRenderTree compares against the same
    /// literal, so renaming a key means changing both places.
    /// </summary>
    public string hoveredElement { get; set; } = string.Empty;

    public const string _ENABLEDTOOLSTRIPBACKCOLOR = "#FFFFFF";
    /// <summary>
    /// Subscribes here rather than in a constructor because injected properties are only set by the
    /// time OnInitialized runs.
    /// </summary>
    protected override void OnInitialized()
    {
        base.OnInitialized();
        Data.Utility.OnIsMainMenuHiddenChanged += UpdateState;
        homeActionModel.OnUpdateViewState += UpdateState;
    }

    public void Dispose()
    {
        // Removes exactly the handlers added in OnInitialized; without this the publishers would
        // keep a reference to the disposed component and keep asking it to re-render.
        Data.Utility.OnIsMainMenuHiddenChanged -= UpdateState;
        homeActionModel.OnUpdateViewState -= UpdateState;
    }

    /// <summary>
    /// The integer passed to each builder call is a sequence number that Blazor's diff uses to
    /// match frames across renders. Each call site needs its own constant number, increasing in
    /// source order, and a new element must get fresh numbers rather than reuse existing ones.
    /// Every OpenElement needs a matching CloseElement, or later content nests inside the wrong
    /// element.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Outer home-body wrapper; it stays open until the CloseElement after the subscription
        // area, so the ShareKeyComponent rendered afterwards sits outside it.
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "home-body");
        // Column holding the heading and the action row; it is closed right after the action row.
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "style", "display:block; margin-bottom: 28px; width:63%");
        builder.OpenElement(4, "h3");
        builder.AddAttribute(5, "class", "fle-nme fnt-sze");
        builder.AddContent(6, Resource.ActionsText);
        builder.CloseElement();
        builder.AddMarkupContent(7, "\n        ");
        // Flex row holding every action box and the optional info box; it is closed just before
        // the subscription area.
        builder.OpenElement(8, "div");
        builder.AddAttribute(9, "id", "help-wrapper");
        builder.AddAttribute(10, "class");
        builder.AddAttribute(11, "style", "display:flex;");

        builder.OpenElement(12, "div");
        builder.AddAttribute(13, "id", "help-open");
        builder.AddAttribute(14, "class", "act-box");
        // The open box has no disabled variant and calls OpenFile without arguments, whereas the
        // encrypt, share and clean-up boxes pass the MouseEventArgs through.
        builder.AddAttribute(15, "onclick", OnMouse(async () => await homeActionModel.OpenFile()));
        // Each box sets its own hover key on mouseover and clears it on mouseout; because the
        // callbacks are created with this component as receiver, Blazor re-renders after them and
        // the tooltip below appears or disappears.
        builder.AddAttribute(16, "onmouseover", OnMouse(() => ShowPopup("open")));
        builder.AddAttribute(17, "onmouseout", OnMouse(() => HidePopup()));
        builder.AddMarkupContent(18, "<img class=\"act-img opnscrd-act\" src alt=\"opnscrd-img\">\n                ");
        builder.OpenElement(19, "span");
        builder.AddAttribute(20, "class", "text-size");
        builder.AddContent(21, Resource.OpenEncryptedToolStripMenuItemText);
        builder.CloseElement();
        // The tooltip renders only while this box's key is the hovered one; for example, after
        // ShowPopup("open") this block renders and the other boxes' tooltips do not.
        if (isHovered && hoveredElement == "open")
        {
            builder.OpenElement(22, "div");
            builder.AddAttribute(23, "class", "home-hover text-center");
            builder.AddAttribute(24, "style", "background-color:#fff; max-height: 60px;");
            builder.OpenElement(25, "span");
            builder.AddAttribute(26, "class", "txt-clr font-medium");
            builder.AddContent(27, Resource.OpenToolStripButtonToolTipText);
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();

        // When encryption is not enabled, the box is drawn greyed out inside a popup container and
        // a click opens the upgrade dialog instead of encrypting; the else branch renders the
        // working box. Both branches reuse the id help-secure and the hover key "secure".
        if (!homeActionModel.EncryptButtonEnabled)
        {
            builder.OpenElement(28, "div");
            builder.AddAttribute(29, "id", "help-secure");
            builder.AddAttribute(30, "class", "popup-container");
            // Inside this branch the value is always true, so the attribute is always present
            // here.
            builder.AddAttribute(31, "disabled", !homeActionModel.EncryptButtonEnabled);
            builder.AddAttribute(32, "onclick", OnMouse(() => { homeActionModel.UpgradeDialog(); }));
            builder.AddAttribute(33, "onmouseover", OnMouse(() => ShowPopup("secure")));
            builder.AddAttribute(34, "onmouseout", OnMouse(() => HidePopup()));
            builder.OpenElement(35, "div");
            builder.AddAttribute(36, "class", "hover-trigger");
            builder.OpenElement(37, "div");
            builder.AddAttribute(38, "class", "act-box shre-box");
            builder.AddAttribute(39, "style", "background-color:#D9D9D9;");
            builder.AddMarkupContent(40, "<img class=\"act-img scr-act\" src alt=\"scr-img\">\n                            ");
            builder.OpenElement(41, "span");
            builder.AddAttribute(42, "class", "text-size");
            builder.AddContent(43, Resource.EncryptToolStripMenuItemText);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            // Hovering the disabled box shows an upgrade prompt with its own Upgrade button
            // instead of a plain tooltip.
            if (isHovered && hoveredElement == "secure")
            {
                builder.OpenElement(44, "div");
                builder.AddAttribute(45, "class", "popup-section");
                builder.OpenElement(46, "div");
                builder.AddAttribute(47, "class");
                builder.AddAttribute(48, "id", "upgrade-sec");
                builder.AddAttribute(49, "style", "background-color:#FFCBC9; padding:10px; text-align:center; border-radius:5px;");
                builder.OpenElement(50, "span");
                builder.AddAttribute(51, "style", "color: #CE3733;");
                // string.Format with no arguments only resolves brace escapes in the resource
                // text; the MarkupString cast makes the result render as raw HTML rather than
                // encoded text, so any tags in the resource take effect.
                builder.AddContent(52, (MarkupString)string.Format(Resource.UpgradeFeatureText));
                builder.CloseElement();
                builder.AddMarkupContent(53, "\n                                ");
                builder.OpenElement(54, "button");
                builder.AddAttribute(55, "class", "upgrd-btn font-medium btn-medium");
                builder.AddAttribute(56, "onclick", OnMouse(() => { homeActionModel.UpgradeDialog(); }));
                builder.AddAttribute(57, "style", "margin: 0 auto;");
                builder.AddContent(58, Resource.UpgradeText);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            // Closes the popup-container opened for the disabled encrypt box.
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(59, "div");
            builder.AddAttribute(60, "id", "help-secure");
            builder.AddAttribute(61, "class", "act-box");
            // The enabled box passes the click's MouseEventArgs to SecureFile, which selects the
            // Func<MouseEventArgs, Task> overload of OnMouse.
            builder.AddAttribute(62, "onclick", OnMouse(async e => await homeActionModel.SecureFile(e)));
            builder.AddAttribute(63, "onmouseover", OnMouse(() => ShowPopup("secure")));
            builder.AddAttribute(64, "onmouseout", OnMouse(() => HidePopup()));
            builder.AddMarkupContent(65, "<img class=\"act-img scr-act\" src alt=\"scr-img\">\n                    ");
            builder.OpenElement(66, "span");
            builder.AddAttribute(67, "class", "text-size");
            builder.AddContent(68, Resource.EncryptToolStripMenuItemText);
            builder.CloseElement();
            if (isHovered && hoveredElement == "secure")
            {
                builder.OpenElement(69, "div");
                builder.AddAttribute(70, "class", "home-hover text-center");
                builder.AddAttribute(71, "style", "background-color:#fff;");
                builder.OpenElement(72, "span");
                builder.AddAttribute(73, "class", "txt-clr font-medium");
                builder.AddContent(74, Resource.EncryptToolStripButtonToolTipText);
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
        }

        builder.OpenElement(75, "div");
        builder.AddAttribute(76, "id", "help-stop");
        builder.AddAttribute(77, "class", "act-box");
        // The stop-encrypting box is rendered unconditionally and has no upgrade branch.
        builder.AddAttribute(78, "onclick", OnMouse(async () => await homeActionModel.StopSecuringFile()));
        builder.AddAttribute(79, "onmouseover", OnMouse(() => ShowPopup("stop")));
        builder.AddAttribute(80, "onmouseout", OnMouse(() => HidePopup()));
        builder.AddMarkupContent(81, "<img class=\"act-img stpscr-act\" src alt=\"stpscr-img\">\n                ");
        builder.OpenElement(82, "span");
        builder.AddAttribute(83, "class", "text-size");
        builder.AddContent(84, Resource.DecryptToolStripMenuItemText);
        builder.CloseElement();
        if (isHovered && hoveredElement == "stop")
        {
            builder.OpenElement(85, "div");
            builder.AddAttribute(86, "class", "home-hover text-center");
            builder.AddAttribute(87, "style", "background-color:#fff;");
            builder.OpenElement(88, "span");
            builder.AddAttribute(89, "class", "txt-clr font-medium");
            builder.AddContent(90, Resource.DecryptButtonTooltipText);
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();

        // Same disabled/enabled split as the encrypt box, driven by KeyShareButtonEnabled, with
        // the id help-sharekey and the hover key "share".
        if (!homeActionModel.KeyShareButtonEnabled)
        {
            builder.OpenElement(91, "div");
            builder.AddAttribute(92, "id", "help-sharekey");
            builder.AddAttribute(93, "class", "popup-container");
            builder.AddAttribute(94, "disabled", !homeActionModel.KeyShareButtonEnabled);
            builder.AddAttribute(95, "onclick", OnMouse(() => { homeActionModel.UpgradeDialog(); }));
            builder.AddAttribute(96, "onmouseover", OnMouse(() => ShowPopup("share")));
            builder.AddAttribute(97, "onmouseout", OnMouse(() => HidePopup()));
            builder.OpenElement(98, "div");
            builder.AddAttribute(99, "class", "hover-trigger");
            builder.OpenElement(100, "div");
            builder.AddAttribute(101, "class", "act-box shre-box");
            builder.AddAttribute(102, "style", "background-color:#D9D9D9;");
            builder.AddMarkupContent(103, "<img class=\"act-img vwr-shrks-act\" src alt=\"shrks-img\">");
            builder.OpenElement(104, "span");
            builder.AddAttribute(105, "class", "text-size");
            builder.AddContent(106, Resource.ShareKeysToolStripMenuItemText);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            if (isHovered && hoveredElement == "share")
            {
                builder.OpenElement(107, "div");
                builder.AddAttribute(108, "class", "popup-section");
                builder.OpenElement(109, "div");
                builder.AddAttribute(110, "id", "upgrade-sec");
                builder.AddAttribute(111, "style", "background-color:#FFCBC9; padding:10px; text-align:center; border-radius:5px;");
                builder.OpenElement(112, "span");
                builder.AddAttribute(113, "style", "color:#CE3733;");
                builder.AddContent(114, (MarkupString)string.Format(Resource.UpgradeFeatureText));
                builder.CloseElement();
                builder.AddMarkupContent(115, "\n                                ");
                builder.OpenElement(116, "button");
                builder.AddAttribute(117, "class", "upgrd-btn font-medium btn-medium");
                builder.AddAttribute(118, "onclick", OnMouse(() => { homeActionModel.UpgradeDialog(); }));
                builder.AddAttribute(119, "style", "margin: 0 auto;");
                builder.AddContent(120, Resource.UpgradeText);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(121, "div");
            builder.AddAttribute(122, "id", "help-sharekey");
            builder.AddAttribute(123, "class", "act-box");
            // ShareKeys receives the click arguments, as SecureFile does above.
            builder.AddAttribute(124, "onclick", OnMouse(async e => await homeActionModel.ShareKeys(e)));
            builder.AddAttribute(125, "onmouseover", OnMouse(() => ShowPopup("share")));
            builder.AddAttribute(126, "onmouseout", OnMouse(() => HidePopup()));
            builder.AddMarkupContent(127, "<img class=\"act-img shrks-act\" src alt=\"shrks-img\">\n                    ");
            builder.OpenElement(128, "span");
            builder.AddAttribute(129, "class", "text-size");
            builder.AddContent(130, Resource.ShareKeysToolStripMenuItemText);
            builder.CloseElement();
            if (isHovered && hoveredElement == "share")
            {
                builder.OpenElement(131, "div");
                builder.AddAttribute(132, "class", "home-hover text-center");
                builder.AddAttribute(133, "style", "background-color:#fff;");
                builder.OpenElement(134, "span");
                builder.AddAttribute(135, "class", "txt-clr font-medium");
                builder.AddContent(136, Resource.KeySharingToolTip);
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
        }

        // Business accounts get an extra master-key box. The create-groups box also needs the main
        // menu to be hidden, so when the menu is shown only the master-key box appears.
        if (homeActionModel.HasBusiness)
        {
            builder.OpenElement(137, "div");
            builder.AddAttribute(138, "class", "act-box");
            builder.AddAttribute(139, "onmouseover", OnMouse(() => ShowPopup("master key")));
            builder.AddAttribute(140, "onmouseout", OnMouse(() => HidePopup()));
            // A method group is passed straight to OnMouse, so the overload chosen depends on the
            // view-model method's signature.
            builder.AddAttribute(141, "onclick", OnMouse(homeActionModel.NavigateToMasterKeyPage));
            builder.AddMarkupContent(142, "<img class=\"act-img mtrkey-act\" src alt=\"mtrkey-img\">");
            builder.OpenElement(143, "span");
            builder.AddAttribute(144, "class", "text-size");
            builder.AddContent(145, Resource.MasterKeyTitle);
            builder.CloseElement();
            if (isHovered && hoveredElement == "master key")
            {
                builder.OpenElement(146, "div");
                builder.AddAttribute(147, "class", "home-hover text-center");
                builder.AddAttribute(148, "style", "background-color:#fff;");
                builder.OpenElement(149, "span");
                builder.AddAttribute(150, "class", "txt-clr font-medium");
                builder.AddContent(151, Resource.GoToMasterkeyText);
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();

            if (Data.Utility.IsMainMenuHidden)
            {
                builder.OpenElement(152, "div");
                builder.AddAttribute(153, "class", "act-box");
                builder.AddAttribute(154, "onmouseover", OnMouse(() => ShowPopup("create groups")));
                builder.AddAttribute(155, "onmouseout", OnMouse(() => HidePopup()));
                builder.AddAttribute(156, "onclick", OnMouse(homeActionModel.NavigateToCreateGroupsPage));
                builder.AddMarkupContent(157, "<img class=\"act-img grp-act\" src alt=\"grp-img\">");
                builder.OpenElement(158, "span");
                builder.AddAttribute(159, "class", "text-size");
                builder.AddContent(160, Resource.CreateGroupsText);
                builder.CloseElement();
                if (isHovered && hoveredElement == "create groups")
                {
                    builder.OpenElement(161, "div");
                    builder.AddAttribute(162, "class", "home-hover text-center");
                    builder.AddAttribute(163, "style", "background-color:#fff;");
                    builder.OpenElement(164, "span");
                    builder.AddAttribute(165, "class", "txt-clr font-medium");
                    builder.AddContent(166, Resource.GoToGroupsText);
                    builder.CloseElement();
                    builder.CloseElement();
                }
                builder.CloseElement();
            }
        }

        // The clean-up box appears when either files or folders are pending. Its background uses
        // the --col-hglhgt CSS variable and falls back to #FFDA00 when that variable is unset.
        if (homeActionModel.AreFilesPending || homeActionModel.AreFoldersPending)
        {
            builder.OpenElement(167, "div");
            builder.AddAttribute(168, "id", "help-clean");
            builder.AddAttribute(169, "class", "act-box");
            builder.AddAttribute(170, "style", "background: var(--col-hglhgt, #FFDA00);");
            builder.AddAttribute(171, "onmouseover", OnMouse(() => ShowPopup("clean")));
            builder.AddAttribute(172, "onmouseout", OnMouse(() => HidePopup()));
            // Receives the click arguments, like the encrypt and share handlers.
            builder.AddAttribute(173, "onclick", OnMouse(async e => await homeActionModel.CleanAndRemoveOpenFilesButton_Click(e)));
            builder.AddMarkupContent(174, "<img class=\"act-img cln-act\" src alt=\"cln-img\">");
            builder.OpenElement(175, "span");
            builder.AddAttribute(176, "class", "text-size");
            builder.AddAttribute(177, "style", "color:black;");
            builder.AddContent(178, Resource.CleanUpPromptText);
            builder.CloseElement();
            if (isHovered && hoveredElement == "clean")
            {
                builder.OpenElement(179, "div");
                builder.AddAttribute(180, "class", "home-hover text-center");
                builder.AddAttribute(181, "style", "background-color:#fff;");
                builder.OpenElement(182, "span");
                builder.AddAttribute(183, "class", "txt-clr font-medium");
                builder.AddContent(184, Resource.CloseAndRemoveOpenFilesToolStripButtonToolTipText);
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
        }

        // Info box with feedback and getting-started rows, shown only for accounts with no
        // subscription while the main menu is hidden.
        if (Data.Utility.IsMainMenuHidden && homeActionModel.HasNoSubscription)
        {
            builder.OpenElement(185, "div");
            builder.AddAttribute(186, "class", "info-box");
            builder.AddAttribute(187, "style", "margin-top:21px; padding: 7px 5px;");
            builder.OpenElement(188, "table");
            builder.OpenElement(189, "tbody");
            builder.OpenElement(190, "tr");
            builder.AddMarkupContent(191, "<td rowspan=\"2\"><img class=\"icosrv\" src alt=\"grp-img\"></td>\n                                ");
            builder.OpenElement(192, "td");
            builder.AddAttribute(193, "class", "info-txt");
            builder.AddContent(194, Resource.TellUsWhatYouThinkText);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(195, "\n                            ");
            builder.OpenElement(196, "tr");
            // The whole row is clickable and opens the feedback popup through the view model.
            builder.AddAttribute(197, "onclick", OnMouse(homeActionModel.OpenFeedbackPopup));
            builder.OpenElement(198, "td");
            builder.AddAttribute(199, "class", "gt-stred-txt");
            builder.AddAttribute(200, "style", "cursor:pointer");
            builder.AddContent(201, Resource.SubmitNowText);
            builder.AddMarkupContent(202, " <img class=\"arwrgt-img\">");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(203, "\n                            ");
            builder.OpenElement(204, "tr");
            builder.AddMarkupContent(205, "<td rowspan=\"2\"><img class=\"icoidea\" src alt=\"grp-img\"></td>\n                                ");
            builder.OpenElement(206, "td");
            builder.AddAttribute(207, "class", "info-txt");
            builder.AddContent(208, Resource.SupportGetStartedVideoText);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(209, "\n                            ");
            builder.OpenElement(210, "tr");
            // The anchor has no href, so navigation happens only through its onclick handler,
            // OpenGuidesGetStartedPage.
            builder.OpenElement(211, "a");
            builder.AddAttribute(212, "style", "text-decoration:none;");
            builder.AddAttribute(213, "onclick", OnMouse(OpenGuidesGetStartedPage));
            builder.OpenElement(214, "td");
            builder.AddAttribute(215, "class", "gt-stred-txt");
            builder.AddAttribute(216, "style", "cursor:pointer");
            builder.AddContent(217, Resource.GetStartedLinkLabel);
            builder.AddMarkupContent(218, " <img class=\"arwrgt-img\">");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
        // Closes the flex action row; the next call closes the 63%-wide column, leaving only the
        // home-body wrapper open.
        builder.CloseElement();
        builder.CloseElement();

        // In the subscription area the first matching tier wins, so a business account never sees
        // the premium or upgrade content even if HasPremium is also true. When none of the three
        // flags is set, nothing renders here.
        if (homeActionModel.HasBusiness)
        {
            builder.OpenElement(219, "div");
            builder.AddAttribute(220, "class", "buy-someone-upg-bus-section");
            builder.OpenElement(221, "label");
            builder.AddAttribute(222, "class", "fle-nme fnt-sze");
            builder.AddAttribute(223, "style", "padding-bottom:20px;");
            builder.AddContent(224, Resource.ActiveSubscriptionsText);
            builder.CloseElement();
            builder.AddMarkupContent(225, "\n            ");
            builder.OpenElement(226, "div");
            builder.AddAttribute(227, "class", "actv-subs");
            builder.OpenElement(228, "div");
            builder.AddAttribute(229, "class", "center-column");
            builder.AddAttribute(230, "style", "flex-direction: column;padding: 10px;");
            builder.OpenElement(231, "button");
            builder.AddAttribute(232, "class", "subs-btn");
            builder.AddAttribute(233, "style", "background-color: rgba(73, 73, 73, 0.50); margin-bottom: 5px;");
            // The renewal and add-users buttons hand navigation to the view model.
            builder.AddAttribute(234, "onclick", OnMouse(homeActionModel.NavigateToBusinessRenewalPage));
            builder.AddContent(235, Resource.BusinessSubscriptionRenewMenu);
            builder.AddMarkupContent(236, "<img class=\"rnw-btn\" src alt=\"img\">");
            builder.CloseElement();
            builder.AddMarkupContent(237, "\n                    ");
            builder.OpenElement(238, "button");
            builder.AddAttribute(239, "class", "subs-btn");
            builder.AddAttribute(240, "style", "background-color: #000;  margin-bottom: 0px;");
            builder.AddAttribute(241, "onclick", OnMouse(homeActionModel.NavigateToBusinessTopupPage));
            builder.AddContent(242, Resource.AddUsersText);
            builder.AddMarkupContent(243, "<img class=\"add-usr\" src alt=\"img\">");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
        else if (homeActionModel.HasPremium)
        {
            // Premium accounts see offers to buy premium for someone else or to upgrade to
            // business. The header's two images start in opposite display states: the open image
            // is visible and the closed one is hidden.
            builder.OpenElement(244, "div");
            builder.AddAttribute(245, "class", "buy-someone-upg-bus-section");
            builder.OpenElement(246, "div");
            builder.AddAttribute(247, "style", "display:flex; min-width: 340px; gap: 10px;");
            builder.OpenElement(248, "label");
            builder.AddAttribute(249, "class", "fle-nme fnt-sze");
            builder.AddContent(250, Resource.PromptSubscription);
            builder.CloseElement();
            builder.AddMarkupContent(251, "\n                ");
            builder.OpenElement(252, "img");
            builder.AddAttribute(253, "class", "ico-hidden");
            builder.AddAttribute(254, "src", "");
            // Both images call ToggleSection, which passes the ids mySection, toggleImageClosed
            // and toggleImageOpen to the browser; those ids must match the id attributes rendered
            // here.
            builder.AddAttribute(255, "onclick", OnMouse(ToggleSection));
            builder.AddAttribute(256, "alt", "hand-img");
            builder.AddAttribute(257, "style", "display: none;");
            builder.AddAttribute(258, "id", "toggleImageClosed");
            builder.CloseElement();
            builder.AddMarkupContent(259, "\n                ");
            builder.OpenElement(260, "img");
            builder.AddAttribute(261, "class", "ico-eye");
            builder.AddAttribute(262, "src", "");
            builder.AddAttribute(263, "onclick", OnMouse(ToggleSection));
            builder.AddAttribute(264, "alt", "hand-img");
            builder.AddAttribute(265, "style", "display: block;");
            builder.AddAttribute(266, "id", "toggleImageOpen");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(267, "\n\n            ");
            builder.OpenElement(268, "div");
            // Target of ToggleSection; it starts visible as a two-column grid.
            builder.AddAttribute(269, "id", "mySection");
            builder.AddAttribute(270, "style", "display: grid; padding-top:8px;grid-template-columns: auto auto; gap: 24px;");
            builder.OpenElement(271, "div");
            builder.AddAttribute(272, "class", "sub-box");
            builder.AddAttribute(273, "style", "background-color: #48772C;");
            builder.OpenElement(274, "div");
            builder.AddAttribute(275, "style", "padding: 10px 12px; line-height:14px;");
            builder.OpenElement(276, "span");
            builder.AddAttribute(277, "class", "subs-plan");
            builder.AddAttribute(278, "style", "line-height:10px;");
            builder.AddContent(279, Resource.PremiumAccountLabel);
            builder.CloseElement();
            builder.AddMarkupContent(280, "\n                        <img class=\"plan-prm-icon\" src alt=\"premium-icon\">\n                        <br>\n                        ");
            builder.OpenElement(281, "span");
            builder.AddAttribute(282, "class", "sub-text");
            builder.AddContent(283, Resource.ForSomeoneElseText);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(284, "\n                    ");
            builder.OpenElement(285, "button");
            builder.AddAttribute(286, "onclick", OnMouse(OpenBuyForSomeOneElsePage));
            builder.AddAttribute(287, "class", "buy-button");
            builder.AddContent(288, Resource.BuyText);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(289, "\n                ");
            builder.OpenElement(290, "div");
            builder.AddAttribute(291, "class", "sub-box");
            builder.AddAttribute(292, "style", "background-color: #000000;");
            builder.OpenElement(293, "div");
            builder.AddAttribute(294, "style", "padding: 10px 12px; line-height:12px;");
            builder.OpenElement(295, "span");
            builder.AddAttribute(296, "class", "subs-plan");
            builder.AddAttribute(297, "style", "line-height:10px;");
            builder.AddContent(298, Resource.BusinessAccountLabel);
            builder.CloseElement();
            builder.AddMarkupContent(299, "\n                        <img class=\"plan-bus-icon\" src alt=\"premium-icon\">\n                        <br>\n                        ");
            builder.OpenElement(300, "span");
            builder.AddAttribute(301, "class", "sub-text");
            builder.AddContent(302, Resource.ForOrganisationsLabel);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(303, "\n                    ");
            builder.OpenElement(304, "button");
            builder.AddAttribute(305, "onclick", OnMouse(OpenCreateBusinessPage));
            builder.AddAttribute(306, "class", "buy-button");
            builder.AddContent(307, Resource.UpgradeText);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
        else if (homeActionModel.HasNoSubscription)
        {
            // Upgrade prompt for accounts with no subscription.
            builder.OpenElement(308, "div");
            builder.AddAttribute(309, "class", "upgrd-box");
            builder.AddAttribute(310, "style", "background-color: #FFCBC9;padding: 10px;");
            builder.AddMarkupContent(311, "<img class=\"img-upgrdpl\" src alt>\n            ");
            builder.OpenElement(312, "div");
            // Picks the headline from license and trial state. A view-only user eligible for a
            // trial gets the free-trial headline and TryNowLabel, and a view-only user not
            // eligible gets the upgrade headline and UpgradeNowText. A user without view-only who
            // is eligible keeps this default headline but still gets TryNowLabel, because the
            // button text checks eligibility alone.
            string unlockText = "Unlock <span>stronger & unlimited encryption</span> features!";
            // Eligibility and capability are read through
            // AxCServiceProviderExtension.LogOnViewModel, not through the injected view model.
            bool eligibleForFreeTrial = AxCServiceProviderExtension.LogOnViewModel.EligibleForFreeTrial;
            if (AxCServiceProviderExtension.LogOnViewModel.UserHas(LicenseCapability.ViewOnly))
            {
                unlockText = "Upgrade to unlock <span>Encryption & more features!</span>";
                if (eligibleForFreeTrial)
                {
                    unlockText = "With a Free Trial, Upgrade to unlock <span>Encryption & more features!</span>";
                }
            }
            string buttonText = eligibleForFreeTrial ? Resource.TryNowLabel : Resource.UpgradeNowText;
            builder.OpenElement(313, "label");
            builder.AddAttribute(314, "class", "unlck-txt");
            builder.AddAttribute(315, "style", "color:#CE3733");
            // Wrapped in MarkupString so the span tags in the headlines render as elements; unlike
            // the rest of the panel, this text is a literal and not a Resource string.
            builder.AddContent(316, new MarkupString(unlockText));
            builder.CloseElement();
            builder.AddMarkupContent(317, "\n                ");
            builder.OpenElement(318, "button");
            builder.AddAttribute(319, "class", "font-medium btn-large grn-bg whte-clr");
            builder.AddAttribute(320, "onclick", OnMouse(() => { homeActionModel.UpgradeDialog(); }));
            builder.AddAttribute(321, "style", "text-transform:capitalize;font-size: 14px;margin-top: 5px;");
            builder.AddContent(322, buttonText);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        // With the main menu hidden, business and premium accounts get the Suggestion component
        // and all others get the Subscription component; neither renders when the menu is shown.
        if (Data.Utility.IsMainMenuHidden)
        {
            if (homeActionModel.HasBusiness || homeActionModel.HasPremium)
            {
                builder.OpenComponent<Suggestion>(323);
                builder.CloseComponent();
            }
            else
            {
                builder.OpenComponent<Subscription>(324);
                builder.CloseComponent();
            }
        }
        // Closes the home-body wrapper opened at the start.
        builder.CloseElement();
        builder.AddMarkupContent(325, "\n\n");
        // Rendered on every pass, outside the home-body wrapper and regardless of account type.
        builder.OpenComponent<ShareKeyComponent>(326);
        builder.CloseComponent();
    }

    /// <summary>
    /// Wraps a synchronous handler as a mouse EventCallback with this component as receiver, so
    /// Blazor calls StateHasChanged after it runs; that re-render is what makes ShowPopup and
    /// HidePopup visible.
    /// </summary>
    private EventCallback<MouseEventArgs> OnMouse(Action action)
    {
        return EventCallback.Factory.Create<MouseEventArgs>(this, action);
    }

    /// <summary>
    /// Async variant for handlers that ignore the event arguments; the component re-renders after
    /// the synchronous part of the handler and again once the returned task completes.
    /// </summary>
    private EventCallback<MouseEventArgs> OnMouse(Func<Task> callback)
    {
        return EventCallback.Factory.Create<MouseEventArgs>(this, callback);
    }

    /// <summary>
    /// Async variant that forwards the MouseEventArgs to the handler; the encrypt, share and
    /// clean-up boxes use it.
    /// </summary>
    private EventCallback<MouseEventArgs> OnMouse(Func<MouseEventArgs, Task> callback)
    {
        return EventCallback.Factory.Create<MouseEventArgs>(this, callback);
    }

    /// <summary>
    /// Calls the browser function toggleSection with the section id and the two image ids rendered
    /// in the premium area. Any failure from the interop call, such as a JSException when the
    /// function is not defined, is rethrown as a plain Exception with the same message and the
    /// original as its inner exception.
    /// </summary>
    public async Task ToggleSection()
    {
        try
        {
            await jsRunTime.InvokeVoidAsync("toggleSection", "mySection", "toggleImageClosed", "toggleImageOpen");
        }
        catch (Exception exception)
        {
            throw new Exception(exception.Message, exception);
        }
    }

    /// <summary>
    /// Only sets state; the re-render that shows the tooltip comes from the EventCallback that
    /// invoked this method.
    /// </summary>
    public void ShowPopup(string element)
    {
        isHovered = true;
        hoveredElement = element;
    }

    /// <summary>
    /// Clears both fields, so no tooltip key matches on the next render.
    /// </summary>
    public void HidePopup()
    {
        isHovered = false;
        hoveredElement = string.Empty;
    }

    /// <summary>
    /// Handler for both subscribed events. InvokeAsync runs StateHasChanged on the component's
    /// dispatcher, so a notification raised off the render thread still re-renders the component;
    /// the returned task is not awaited, so the caller continues without waiting for the render.
    /// </summary>
    private void UpdateState()
    {
        this.InvokeAsync(() =>
        {
            StateHasChanged();
        });
    }

    private void OpenBuyForSomeOneElsePage()
    {
        // Hands RedirectToAccountWebUrl a path template that still contains its {0} placeholder;
        // this component does no formatting of its own.
        BrowseUtility.RedirectToAccountWebUrl("{0}Home/Index");
    }

    private void OpenCreateBusinessPage()
    {
        // Same template pattern as OpenBuyForSomeOneElsePage, with the business-creation path.
        BrowseUtility.RedirectToAccountWebUrl("{0}HomeUser/CreateBusiness");
    }

    private void OpenGuidesGetStartedPage()
    {
        // Unlike the two account pages, this uses RedirectTo with a complete address instead of a
        // {0} template.
        BrowseUtility.RedirectTo("https://vendor.example/helpcenter/guides-section/");
    }
}
