/*
 * Renders a help page as a grid of three cards, followed by a Feedback component. The render tree
 * is built by hand in BuildRenderTree, which calls one helper per card. The support card wraps a
 * NavLink to /SupportIndex. The feedback and about cards handle clicks with FeedbackPopup and
 * AboutPopup. Each handler records the popup name in TabActive and FileDropService.CurrentPage,
 * then shows the matching dialog held by LogOnViewModel.
 */
using CyveZo.App.Shared.Desktop.Components.PopupDialog;
using CyveZo.App.Shared.Services;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.Pages;

public class HelpCenterComponent : ComponentBase
{
	/// <summary>
	/// Holds the name of the last popup opened, and is copied into FileDropService.CurrentPage on
	/// each click.
	/// </summary>
	private string TabActive = "";

	[Inject]
	private FileDropService FileDropService { get; set; } = default!;

	[Inject]
	private LogOnViewModel LogOnViewModel { get; set; } = default!;

	/// <summary>
	/// Fixed SVG markup, rendered as the about card's icon. As its own fragment it has a separate
	/// sequence space, so 54 cannot clash with the page's numbers.
	/// </summary>
	private RenderFragment HomeIcon => builder =>
		builder.AddMarkupContent(54, "<svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><path d=\"M3 9l9-7 9 7v11a2 2 0 01-2 2H5a2 2 0 01-2-2z\"></path>\r\n            <polyline points=\"9 22 9 12 15 12 15 22\"></polyline></svg>");

	/// <summary>
	/// Frame sequence numbers run through the helpers in one increasing range: 6–19, 21–31 and
	/// 33–51. Blazor's diff matches frames between renders by these numbers, so each call must keep
	/// a fixed, distinct number.
	/// </summary>
	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "class", "tools-shell");
		builder.OpenElement(2, "div");
		builder.AddAttribute(3, "class", "tools-group");
		builder.OpenElement(4, "div");
		builder.AddAttribute(5, "class", "tools-grid");

		BuildSupportCard(builder);
		builder.AddMarkupContent(20, "\r\n\r\n            ");
		BuildFeedbackCard(builder);
		builder.AddMarkupContent(32, "\r\n\r\n            ");
		BuildAboutCard(builder);

		// These three calls close tools-grid, tools-group and tools-shell, in that order, so
		// Feedback is rendered outside the grid.
		builder.CloseElement();
		builder.CloseElement();
		builder.CloseElement();
		builder.AddMarkupContent(52, "\r\n\r\n");

		builder.OpenComponent<Feedback>(53);
		builder.CloseComponent();
	}

	private void BuildSupportCard(RenderTreeBuilder builder)
	{
		builder.OpenElement(6, "button");
		builder.AddAttribute(7, "class", "tool-card");
		builder.OpenComponent<NavLink>(8);
		builder.AddComponentParameter(9, "style", "text-decoration: none;");
		builder.AddComponentParameter(10, "href", "/SupportIndex");
		// Passing the method as a RenderFragment makes NavLink render the card content inside its
		// own anchor, so numbers 12–19 sit in NavLink's child tree.
		builder.AddComponentParameter(11, nameof(NavLink.ChildContent), (RenderFragment)BuildSupportCardContent);
		builder.CloseComponent();
		builder.CloseElement();
	}

	private void BuildSupportCardContent(RenderTreeBuilder builder)
	{
		builder.AddMarkupContent(12, "<div class=\"tc-header\"><span class=\"tc-icon\" style><img class=\"nav-suprt-ico\" src alt=\"nav-support ico\"></span></div>\r\n                    ");
		builder.OpenElement(13, "h4");
		builder.AddAttribute(14, "class", "tc-name");
		builder.AddContent(15, Resource.SupportLinkLabel);
		builder.CloseElement();
		builder.AddMarkupContent(16, "\r\n                    ");
		builder.OpenElement(17, "p");
		builder.AddAttribute(18, "class", "tc-desc");
		builder.AddContent(19, Resource.HelpCenterComponentDescription);
		builder.CloseElement();
	}

	private void BuildFeedbackCard(RenderTreeBuilder builder)
	{
		builder.OpenElement(21, "button");
		builder.AddAttribute(22, "class", "tool-card");
		// Passing this as the receiver means Blazor re-renders this component after FeedbackPopup
		// runs.
		builder.AddAttribute(23, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, FeedbackPopup));
		builder.AddMarkupContent(24, "<div class=\"tc-header\"><span class=\"tc-icon\" style><img class=\"nav-icon nav-feedbck-ico\" src alt=\"nav-feedbck ico\"></span></div>\r\n                ");
		builder.OpenElement(25, "h4");
		builder.AddAttribute(26, "class", "tc-name");
		builder.AddContent(27, Resource.NavigationPaneFeedback);
		builder.CloseElement();
		builder.AddMarkupContent(28, "\r\n                ");
		builder.OpenElement(29, "p");
		builder.AddAttribute(30, "class", "tc-desc");
		builder.AddContent(31, Resource.NavigationPaneDescription);
		builder.CloseElement();
		builder.CloseElement();
	}

	private void BuildAboutCard(RenderTreeBuilder builder)
	{
		builder.OpenElement(33, "button");
		builder.AddAttribute(34, "class", "tool-card");
		builder.AddAttribute(35, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, AboutPopup));

		builder.OpenElement(36, "div");
		builder.AddAttribute(37, "class", "tc-header");
		builder.OpenElement(38, "span");
		builder.AddAttribute(39, "class", "tc-icon");
		// With no value given, the attribute is a boolean true and renders as a bare style
		// attribute, matching the markup in the other two cards.
		builder.AddAttribute(40, "style");
		builder.OpenElement(41, "span");
		builder.AddAttribute(42, "class", "nav-icon");
		builder.AddContent(43, HomeIcon);
		builder.CloseElement();
		builder.CloseElement();
		builder.CloseElement();

		builder.AddMarkupContent(44, "\r\n                ");
		builder.OpenElement(45, "h4");
		builder.AddAttribute(46, "class", "tc-name");
		builder.AddContent(47, Resource.AboutUsLinkLabel);
		builder.CloseElement();
		builder.AddMarkupContent(48, "\r\n                ");
		builder.OpenElement(49, "p");
		builder.AddAttribute(50, "class", "tc-desc");
		builder.AddContent(51, Resource.AboutUsDescription);
		builder.CloseElement();
		builder.CloseElement();
	}

	/// <summary>
	/// Adds nothing beyond the base implementation; no state is loaded before the first render.
	/// </summary>
	protected override void OnInitialized()
	{
		base.OnInitialized();
	}

	/// <summary>
	/// CurrentPage is set before Show is called, so the service already holds "FeedbackPopup" when
	/// the dialog opens.
	/// </summary>
	private void FeedbackPopup()
	{
		TabActive = "FeedbackPopup";
		FileDropService.CurrentPage = TabActive;
		LogOnViewModel.FeedbackDialog.Show();
	}

	/// <summary>
	/// Follows the same order as FeedbackPopup, but records "AboutPopup" and shows the about dialog
	/// instead.
	/// </summary>
	private void AboutPopup()
	{
		TabActive = "AboutPopup";
		FileDropService.CurrentPage = TabActive;
		LogOnViewModel.AboutDialog.Show();
	}
}
