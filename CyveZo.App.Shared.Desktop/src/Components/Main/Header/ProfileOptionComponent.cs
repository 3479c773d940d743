/*
 * Builds the header's account drop-down and two side popups (key management and subscription
 * details) as a hand-written Blazor render tree. Every menu click is routed to ProfileViewModel or
 * AppSettingsViewModel. OnInitializedAsync awaits ProfileViewModel.InitializeAsync and then
 * subscribes UpdateState to OnUpdateViewState, so the view model can ask for a re-render; Dispose
 * removes that subscription. The component's only local state is the hover pair
 * isHovered/hoveredElement, which drives the premium tooltip on the locked find-files entry. All
 * three top-level popups are emitted with display:none and fixed ids, and nothing in this class
 * changes their display.
 */
using System;
using System.Threading.Tasks;
using CyveZo.Api.Model;
using CyveZo.App.Shared.Desktop.ViewModels.Main;
using CyveZo.App.Shared.Desktop.ViewModels;
using CyveZo.App.Shared.Models;
using CyveZo.App.Shared.Utility;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.Main.Header
{
	/// <summary>
	/// Implements IDisposable so the renderer calls Dispose when the component is removed, which is
	/// where the view-model event is unhooked.
	/// </summary>
	public class ProfileOptionComponent : ComponentBase, IDisposable
	{
		/// <summary>
		/// Sequence numbers are fixed literals that rise through the whole method, including inside
		/// the ChildContent lambdas. Blazor's diff matches frames by these numbers, so new frames
		/// need unused numbers rather than renumbering. Each branch keeps its own range, for
		/// example 27–39 for the expiry block and 40–44 for the upgrade button. Every OpenElement
		/// and OpenComponent must be paired with its Close call in the same order, or the tree
		/// nests wrongly.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			// Account drop-down
			builder.OpenElement(0, "div");
			// The drop-down starts hidden, and its display is not changed anywhere in this
			// component.
			builder.AddAttribute(1, "class", "desk-acnt-popup model-popup");
			builder.AddAttribute(2, "style", "display:none;");
			builder.AddAttribute(3, "id", "accounts-dropdown-popup");

			builder.OpenElement(4, "span");
			builder.AddAttribute(5, "class", "font-bold");
			builder.AddContent(6, Resource.AccountLabel);
			builder.CloseElement();
			builder.AddMarkupContent(7, "\n    ");

			builder.OpenElement(8, "div");
			builder.AddAttribute(9, "class", "acc-subs");

			builder.OpenElement(10, "div");
			builder.AddAttribute(11, "class", "accnt-prfl");
			builder.OpenElement(12, "h3");
			builder.AddAttribute(13, "class", "txt-clr");
			builder.OpenElement(14, "img");
			builder.AddAttribute(15, "style", "max-width:30px;width:30px;height:30px !important;");
			// SubscriptionIcon maps the account's subscription level to an image path and falls
			// back to the free icon.
			builder.AddAttribute(16, "src", SubscriptionIcon());
			builder.AddAttribute(17, "alt", "subs-level icon");
			builder.CloseElement();
			builder.CloseElement();
			builder.CloseElement();
			builder.AddMarkupContent(18, "\n\n        ");

			builder.OpenElement(19, "div");
			builder.OpenElement(20, "div");
			builder.AddAttribute(21, "style", "text-align:left;width:235px;");
			builder.AddMarkupContent(22, "<img class src=\"images/default/IcoMssg.svg\" alt=\"go-back-img\">\n                ");
			builder.OpenElement(23, "span");
			builder.AddAttribute(24, "class", "grey-clr font-high text-overlfow");
			// The null-conditional chain renders an empty title and an empty text when
			// ProfileViewModel or Account is null, instead of throwing.
			builder.AddAttribute(25, "title", ProfileViewModel?.Account?.UserEmail);
			builder.AddContent(26, ProfileViewModel?.Account?.UserEmail);
			builder.CloseElement();
			builder.CloseElement();

			// A null Account makes the left side null, and null != Free is true. So before Account
			// is loaded, the expiry block is shown with an empty DaysLeft rather than the upgrade
			// button.
			if (ProfileViewModel?.Account?.SubscriptionLevel != SubscriptionLevel.Free)
			{
				builder.OpenElement(27, "div");
				builder.AddAttribute(28, "style", "text-align:left;");
				builder.AddMarkupContent(29, "<img class src=\"images/default/IcoClndr.svg\" alt=\"go-back-img\">\n                    ");
				builder.OpenElement(30, "span");
				builder.AddAttribute(31, "class", "grey-clr font-high");
				builder.AddAttribute(32, "style", "padding-left: 5px;");
				builder.AddContent(33, Resource.ExpireInLabelFirstPart);
				builder.AddContent(34, " ");
				builder.OpenElement(35, "span");
				builder.AddAttribute(36, "class", "txt-clr");
				builder.AddContent(37, ProfileViewModel?.Account?.DaysLeft);
				builder.CloseElement();
				builder.AddContent(38, " ");
				builder.AddContent(39, Resource.DaysText);
				builder.CloseElement();
				builder.CloseElement();
			}
			else
			{
				builder.OpenElement(40, "button");
				builder.AddAttribute(41, "class", "font-bold acnt-upg");
				builder.AddAttribute(42, "style", "min-width: 154px;height: 37px;text-align: center;");
				// The handler is passed as a method group. Because the callback's receiver is this
				// component, the component re-renders after the handler finishes.
				builder.AddAttribute(43, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ProfileViewModel.UpgradeSubscription));
				builder.AddContent(44, Resource.UpgradeNowText);
				builder.CloseElement();
			}
			builder.CloseElement();
			builder.CloseElement();
			builder.AddMarkupContent(45, "\n\n    ");

			// Account options
			builder.OpenElement(46, "div");
			builder.AddAttribute(47, "class", "manage-acc-sec font-medium");

			builder.OpenElement(48, "div");
			builder.AddAttribute(49, "class", "profile-option-container");
			// NavLink forwards unmatched parameters such as class and id to the anchor it renders.
			// This entry sets no href and no onclick.
			builder.OpenComponent<NavLink>(50);
			builder.AddComponentParameter(51, "class", "nav-link");
			builder.AddComponentParameter(52, "id", "key-management-button-action");
			// The lambda writes into NavLink's own child builder. Its numbers continue the outer
			// sequence, so every number in the method stays distinct.
			builder.AddAttribute(53, "ChildContent", (RenderFragment)(content =>
			{
				content.AddMarkupContent(54, "<img class=\"kym-sec\" src=\"images/default/IcoKMngmnt.svg\" alt=\"go-back-img\">\n                ");
				content.OpenElement(55, "span");
				content.AddContent(56, Resource.KeyManagementToolStripMenuItemText);
				content.CloseElement();
				content.AddMarkupContent(57, "\n                <img class=\"next-arrow\">");
			}));
			builder.CloseComponent();
			builder.CloseElement();
			builder.AddMarkupContent(58, "\n        ");

			builder.OpenElement(59, "div");
			builder.AddAttribute(60, "class", "profile-option-container");
			builder.OpenComponent<NavLink>(61);
			builder.AddComponentParameter(62, "class", "nav-link");
			// The lambda forwards the click's MouseEventArgs unchanged to the view-model handler.
			builder.AddComponentParameter(63, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs e) => ProfileViewModel.ChangePassphraseMenuItem_Click(e)));
			builder.AddAttribute(64, "ChildContent", (RenderFragment)(content =>
			{
				content.AddMarkupContent(65, "<img class src=\"images/default/IcoRstPsswrd.svg\" alt=\"go-back-img\">\n                ");
				content.OpenElement(66, "span");
				content.AddContent(67, Resource.PasswordChangeText);
				content.CloseElement();
			}));
			builder.CloseComponent();
			builder.CloseElement();

			// Unlike the header above, this check reads ProfileViewModel without a null guard, so
			// the view model must be injected before any render.
			if (ProfileViewModel.IsUserActivityEnabled)
			{
				builder.OpenElement(68, "div");
				builder.AddAttribute(69, "class", "profile-option-container");
				builder.OpenComponent<NavLink>(70);
				builder.AddComponentParameter(71, "class", "nav-link");
				// The same log-viewer handler is given LogType.UserActivity to select which log to
				// open.
				builder.AddComponentParameter(72, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ProfileViewModel.OnOpenLogViewerClicked(LogType.UserActivity)));
				builder.AddAttribute(73, "ChildContent", (RenderFragment)(content =>
				{
					content.AddMarkupContent(74, "<img class src=\"images/default/IcoFileLgng.svg\" alt=\"IcoFileLgng\">\n                    ");
					content.OpenElement(75, "span");
					content.AddContent(76, Resource.UserActivityTitle);
					content.CloseElement();
				}));
				builder.CloseComponent();
				builder.CloseElement();
			}

			// Find-files has three outcomes. If FindFileEnabled is false, nothing is rendered. If
			// both flags are true, a real link is rendered. If only FindFileEnabled is true, a
			// locked entry is rendered that opens the upgrade popup and shows a tooltip on hover.
			if (ProfileViewModel.FindFileEnabled)
			{
				if (AppSettingsViewModel.EnableFindFilesMenuOption)
				{
					builder.OpenElement(77, "div");
					builder.AddAttribute(78, "class", "profile-option-container");
					builder.OpenComponent<NavLink>(79);
					builder.AddComponentParameter(80, "class", "nav-link");
					// This relative href resolves against the app's base address, so the link
					// navigates to the "findfiles" route.
					builder.AddComponentParameter(81, "href", "findfiles");
					builder.AddAttribute(82, "ChildContent", (RenderFragment)(content =>
					{
						content.AddMarkupContent(83, "<img class src=\"images/default/IcoFileLgng.svg\" alt=\"IcoFileLgng\">\n                        ");
						content.OpenElement(84, "span");
						content.AddContent(85, Resource.FindFileFeatureTitle);
						content.CloseElement();
					}));
					builder.CloseComponent();
					builder.CloseElement();
				}
				else
				{
					builder.OpenElement(86, "div");
					builder.AddAttribute(87, "class", "profile-option-container");
					// The hover handlers are created with this component as receiver, so each
					// mouseover or mouseout triggers a re-render. That re-render adds or removes
					// the tooltip below.
					builder.AddAttribute(88, "onmouseover", EventCallback.Factory.Create<MouseEventArgs>(this, () => ShowPopup("findfiles")));
					builder.AddAttribute(89, "onmouseout", EventCallback.Factory.Create<MouseEventArgs>(this, () => HidePopup()));
					builder.OpenComponent<NavLink>(90);
					builder.AddComponentParameter(91, "class", "nav-link");
					// Clicking the locked entry only asks AppSettingsViewModel to show its upgrade
					// popup, and no navigation href is set.
					builder.AddComponentParameter(92, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => AppSettingsViewModel.ShowUpgradePopup()));
					builder.AddAttribute(93, "ChildContent", (RenderFragment)(content =>
					{
						content.AddMarkupContent(94, "<img class src=\"images/default/IcoFileLgng.svg\" alt=\"IcoFileLgng\">\n                        ");
						content.OpenElement(95, "span");
						content.AddContent(96, Resource.FindFileFeatureTitle);
						content.CloseElement();
					}));
					builder.CloseComponent();

					// Both conditions are checked, so the tooltip appears only while the hover key
					// is "findfiles". Another key stored by ShowPopup would not show it.
					if (isHovered && hoveredElement == "findfiles")
					{
						builder.OpenElement(97, "div");
						builder.AddAttribute(98, "class", "settings-menu-hover text-center popup");
						builder.AddAttribute(99, "style", "background-color:#fff;");
						builder.OpenElement(100, "span");
						builder.AddAttribute(101, "class", "txt-clr font-medium");
						builder.AddContent(102, Resource.PremiumFeatureToolTipText);
						builder.CloseElement();
						builder.CloseElement();
					}
					// This closes the locked entry's container div, which wraps both the NavLink
					// and the optional tooltip.
					builder.CloseElement();
				}
			}

			builder.OpenElement(103, "div");
			builder.AddAttribute(104, "class", "profile-option-container");
			builder.OpenComponent<NavLink>(105);
			builder.AddComponentParameter(106, "class", "nav-link");
			// EventCallback awaits the Task returned by the async lambda before it re-renders the
			// component.
			builder.AddComponentParameter(107, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await ProfileViewModel.ClearAllSettingsAndRestartAsync()));
			builder.AddAttribute(108, "ChildContent", (RenderFragment)(content =>
			{
				content.AddMarkupContent(109, "<img class src=\"images/default/IcoClrSttngs.svg\" alt=\"go-back-img\">\n                ");
				content.OpenElement(110, "span");
				content.AddContent(111, Resource.OptionsClearAllSettingsAndExitToolStripMenuItemText);
				content.CloseElement();
			}));
			builder.CloseComponent();
			builder.CloseElement();
			builder.AddMarkupContent(112, "\n        ");

			builder.OpenElement(113, "div");
			builder.AddAttribute(114, "class", "profile-option-container");
			builder.OpenComponent<NavLink>(115);
			builder.AddComponentParameter(116, "class", "nav-link");
			builder.AddComponentParameter(117, "id", "subscription-details-button-action");
			builder.AddAttribute(118, "ChildContent", (RenderFragment)(content =>
			{
				content.AddMarkupContent(119, "<img class src=\"images/default/IcoSubsDetails.svg\" alt=\"go-back-img\">\n                ");
				content.OpenElement(120, "span");
				content.AddContent(121, Resource.SubscriptionDetailsTitle);
				content.CloseElement();
				content.AddMarkupContent(122, "\n                <img class=\"next-arrow\">");
			}));
			builder.CloseComponent();
			builder.CloseElement();
			builder.AddMarkupContent(123, "\n        ");

			builder.OpenComponent<NavLink>(124);
			builder.AddComponentParameter(125, "class", "nav-link");
			// Like the upgrade button, this passes a view-model method group straight through as
			// the click handler.
			builder.AddComponentParameter(126, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ProfileViewModel.RedirectToMyCyveZoIDPage));
			builder.AddAttribute(127, "ChildContent", (RenderFragment)(content =>
			{
				content.OpenElement(128, "span");
				content.AddContent(129, Resource.DebugManageAccountToolStripMenuItemText);
				content.CloseElement();
				content.AddMarkupContent(130, "\n            <img class=\"mng-accnt\" src alt=\"go-back-img\" style=\"float:right\">");
			}));
			builder.CloseComponent();
			builder.AddMarkupContent(131, "\n        ");

			builder.OpenComponent<NavLink>(132);
			builder.AddComponentParameter(133, "class", "nav-link");
			builder.AddComponentParameter(134, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ProfileViewModel.ViewHelpMenuItemClick));
			builder.AddAttribute(135, "ChildContent", (RenderFragment)(content =>
			{
				content.OpenElement(136, "span");
				content.AddContent(137, Resource.HelpToolStripMenuItemText);
				content.CloseElement();
				content.AddMarkupContent(138, "\n            <img class=\"mng-accnt\" src alt=\"go-back-img\" style=\"float:right\">");
			}));
			builder.CloseComponent();
			builder.AddMarkupContent(139, "\n        ");

			builder.OpenComponent<NavLink>(140);
			builder.AddComponentParameter(141, "class", "nav-link");
			// The empty href points the anchor at the app's base address. With no preventDefault
			// set, clicking can navigate there as well as run SignOut.
			builder.AddComponentParameter(142, "href", "");
			builder.AddComponentParameter(143, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async (MouseEventArgs e) => await ProfileViewModel.SignOut()));
			builder.AddAttribute(144, "ChildContent", (RenderFragment)(content =>
			{
				content.OpenElement(145, "span");
				content.AddAttribute(146, "class", "log-out-clr font-medium");
				content.AddContent(147, Resource.LogOffText);
				content.CloseElement();
			}));
			builder.CloseComponent();
			builder.AddMarkupContent(148, "\n        ");

			builder.OpenComponent<NavLink>(149);
			builder.AddComponentParameter(150, "class", "nav-link");
			// The MouseEventArgs is passed on, and the returned Task is awaited before the
			// re-render.
			builder.AddComponentParameter(151, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async (MouseEventArgs e) => await ProfileViewModel.ExitMenuItem_Click(e)));
			builder.AddAttribute(152, "ChildContent", (RenderFragment)(content =>
			{
				content.OpenElement(153, "span");
				content.AddAttribute(154, "class", "font-medium");
				content.AddContent(155, Resource.ExitToolStripMenuItemText);
				content.CloseElement();
			}));
			builder.CloseComponent();
			// These two closes end the account-options section and the outer drop-down div that
			// was opened first.
			builder.CloseElement();
			builder.CloseElement();
			builder.AddMarkupContent(156, "\n\n");

			// Key management side popup
			builder.OpenElement(157, "div");
			// The key-management popup is a sibling of the drop-down, not nested inside it, and it
			// also starts hidden.
			builder.AddAttribute(158, "class", "key-mngnt-Popup model-popup sub-pop1");
			builder.AddAttribute(159, "style", "display:none;");
			builder.AddAttribute(160, "id", "key-management-popup");
			builder.OpenElement(161, "div");
			builder.AddAttribute(162, "class", "font-medium left-align");
			builder.AddAttribute(163, "id", "key-management-popup");

			builder.OpenElement(164, "dd");
			// Account is read here without a null guard, so Account must be non-null by the time
			// this line renders. The disabled class depends only on the logged-on flag. The
			// onclick below is attached whether or not the user is logged on.
			builder.AddAttribute(165, "class", "act-clr " + ProfileViewModel.GetDisabledClass(!ProfileViewModel.Account.IsLoggedOn));
			// All three items call the same handler, each with a different KeyManagement value:
			// import public, export public, and export private.
			builder.AddAttribute(166, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ProfileViewModel.HandleImportAndExportKeys(KeyManagement.ImportPublicKey)));
			builder.AddContent(167, Resource.ImportSomeonesPublicSharingKeyText);
			builder.CloseElement();
			builder.AddMarkupContent(168, "\n        ");

			builder.OpenElement(169, "dd");
			builder.AddAttribute(170, "class", "act-clr " + ProfileViewModel.GetDisabledClass(!ProfileViewModel.Account.IsLoggedOn));
			builder.AddAttribute(171, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ProfileViewModel.HandleImportAndExportKeys(KeyManagement.ExportPublicKey)));
			builder.AddContent(172, Resource.ExportSharingKeyToolStripMenuItemText);
			builder.CloseElement();
			builder.AddMarkupContent(173, "\n        ");

			builder.OpenElement(174, "dd");
			builder.AddAttribute(175, "class", "act-clr " + ProfileViewModel.GetDisabledClass(!ProfileViewModel.Account.IsLoggedOn));
			builder.AddAttribute(176, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ProfileViewModel.HandleImportAndExportKeys(KeyManagement.ExportPrivateKey)));
			builder.AddContent(177, Resource.ExportMyPrivateKeyToolStripMenuItemText);
			builder.CloseElement();
			builder.CloseElement();
			builder.CloseElement();
			builder.AddMarkupContent(178, "\n\n");

			// Subscription details side popup
			builder.OpenElement(179, "div");
			builder.AddAttribute(180, "class", "subs-dtls-popup model-popup sub-pop2");
			builder.AddAttribute(181, "style", "display:none;");
			builder.AddAttribute(182, "id", "subscription-details-side-popup");
			// The close element carries only an id, and no click handler for it is attached in
			// this component.
			builder.AddMarkupContent(183, "<div class=\"close-img\" id=\"close-subscription-details-side-popup\"></div>\n    ");
			builder.OpenElement(184, "div");
			builder.AddAttribute(185, "class", "center-column");
			builder.AddAttribute(186, "style", "padding:0;");
			builder.AddMarkupContent(187, "<div><img class=\"ico-user-dk\" src alt=\"Ico-user\"></div>\n        ");
			builder.OpenElement(188, "div");

			builder.OpenElement(189, "span");
			builder.AddAttribute(190, "class", "txt-clr");
			builder.AddContent(191, Resource.PromptSubscription);
			builder.AddContent(192, ":");
			builder.CloseElement();
			builder.AddMarkupContent(193, "\n            ");
			builder.OpenElement(194, "span");
			builder.AddAttribute(195, "class", "font-bold sub-head-clr");
			// Enum ToString yields the member name, for example "Premium", and that name is shown
			// as-is. SubscriptionIcon matches on the same strings.
			builder.AddContent(196, ProfileViewModel.Account.SubscriptionLevel.ToString());
			builder.CloseElement();
			builder.AddMarkupContent(197, "<br>");

			// Type and expiry rows are added only for levels other than Free. For Free, only the
			// level name and a line break are rendered.
			if (ProfileViewModel.Account.SubscriptionLevel != SubscriptionLevel.Free)
			{
				builder.OpenElement(198, "span");
				builder.AddAttribute(199, "class", "txt-clr");
				builder.AddContent(200, Resource.TypeText);
				builder.CloseElement();
				builder.AddMarkupContent(201, "\n                ");
				builder.OpenElement(202, "span");
				builder.AddAttribute(203, "class", "font-bold sub-head-clr");
				builder.AddContent(204, ProfileViewModel.Account.Subscription);
				builder.CloseElement();
				builder.AddMarkupContent(205, "<br>");
				builder.OpenElement(206, "span");
				builder.AddAttribute(207, "class", "txt-clr");
				builder.AddContent(208, Resource.ValidUntilText);
				builder.CloseElement();
				builder.AddMarkupContent(209, "\n                ");
				builder.OpenElement(210, "span");
				builder.AddAttribute(211, "class", "font-bold sub-head-clr");
				// The expiry date is shown as the view model's preformatted string, and no
				// formatting is applied here.
				builder.AddContent(212, ProfileViewModel.ValidFormatted);
				builder.CloseElement();
				builder.AddMarkupContent(213, "<br>");
			}
			builder.CloseElement();
			builder.CloseElement();
			builder.CloseElement();
		}

		/// <summary>
		/// Blazor renders once while this method is still awaiting, so BuildRenderTree can run
		/// before InitializeAsync finishes. The subscription is added only after initialization, so
		/// events raised during InitializeAsync do not reach UpdateState. Completing this method
		/// triggers a render anyway.
		/// </summary>
		protected override async Task OnInitializedAsync()
		{
			await ProfileViewModel.InitializeAsync();

			// Subscribe to ViewModel events
			ProfileViewModel.OnUpdateViewState += UpdateState;

			await base.OnInitializedAsync();
		}

		public void Dispose()
		{
			// Removing the handler stops the view model from holding a reference to this
			// component. It also stops UpdateState from being called after the component has been
			// removed.
			ProfileViewModel.OnUpdateViewState -= UpdateState;
		}

		/// <summary>
		/// The base implementation is called only on the first render, and later renders skip it.
		/// </summary>
		protected override void OnAfterRender(bool firstRender)
		{
			if (firstRender)
			{
				base.OnAfterRender(firstRender);
			}
		}

		private string SubscriptionIcon()
		{
            // If ProfileViewModel or Account is null, the whole chain is null and falls to the
            // default arm. For example, Premium gives "/images/Premium/IcoPrm.svg", while Free or
            // any unlisted level gives the free icon.
            return ProfileViewModel?.Account?.SubscriptionLevel.ToString() switch
            {
                "PasswordManager" => "/images/PasswordManager/icoPM.svg",
                "Premium" => "/images/Premium/IcoPrm.svg",
                "Business" => "/images/Business/IcoBus.svg",
                _ => "/images/free/IcoVwr.svg"
            };
        }
		/// <summary>
		/// The view model may raise its event off the renderer's context, and InvokeAsync moves
		/// StateHasChanged onto it. The returned Task is not awaited, so UpdateState returns before
		/// the re-render runs.
		/// </summary>
		private void UpdateState()
		{
			// Refresh the UI when data changes
			InvokeAsync(() =>
			{
				StateHasChanged(); // Trigger UI update
			});
		}

        /// <summary>
        /// isHovered and hoveredElement form the hover state. "findfiles" is the only key set and
        /// checked in this component.
        /// </summary>
        public bool isHovered { get; set; } = false;
		public string hoveredElement { get; set; } = string.Empty;


		/// <summary>
		/// ShowPopup does not call StateHasChanged itself. The re-render comes from the
		/// EventCallback that wraps this call.
		/// </summary>
		public void ShowPopup(string element)
		{
			isHovered = true;
			hoveredElement = element;
		}


		/// <summary>
		/// HidePopup clears both fields together, so the tooltip check at render fails on either
		/// condition.
		/// </summary>
		private void HidePopup()
		{
			isHovered = false;
			hoveredElement = string.Empty;
		}

		/// <summary>
		/// The null! initializers only satisfy nullable analysis. The real instances are set by
		/// injection before OnInitializedAsync runs.
		/// </summary>
		[Inject]
		private AppSettingsViewModel AppSettingsViewModel { get; set; } = null!;
		[Inject]
		ProfileViewModel ProfileViewModel { get; set; } = null!;
	}
}
