/*
 * Renders the support page, whose content depends on whether the signed-in user's license has the
 * email-support capability. Users with it see three help links and a form bound to the injected
 * SupportViewModel, while the rest see a notice with links to the plan pages and to a feedback
 * page. A valid submit hands the view model the user's subscription level and then re-renders, so
 * any ErrorMessage the view model sets appears in the error block at the top. Reset clears the
 * view model's text fields, and the help links leave the app through BrowseUtility.
 */
using System;
using System.Threading.Tasks;
using CyveZo.App.Shared.Desktop.Data;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core;
using CyveZo.Core.Runtime;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

using LicenseSubscriptionLevel = CyveZo.Api.Model.SubscriptionLevel;

namespace CyveZo.App.Shared.Desktop.Components.Pages;

public class SupportComponent : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers are fixed per call site so the diff can match elements across renders;
        // the two branches use disjoint ranges (8–29 and 30–60).
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "medium-12 columns support page-content-body-section");

        builder.OpenElement(2, "p");
        builder.AddAttribute(3, "class", "sub-head-clr hide-txt");
        builder.AddContent(4, PageDescription);
        builder.CloseElement();

        // An empty or null message skips the block entirely, so no empty error div is rendered.
        if (!string.IsNullOrEmpty(SupportViewModel.ErrorMessage))
        {
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "error-message");
            builder.AddContent(7, SupportViewModel.ErrorMessage);
            builder.CloseElement();
        }

        // The capability check decides the whole page body, so a change in the license shows up
        // only on the next render.
        if (LogOnModel.UserHas(LicenseCapability.EmailSupport))
        {
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "id", "support-body-section");
            builder.AddAttribute(10, "class", "suprt-max-height");
            builder.AddAttribute(11, "style", "min-height:50vh;max-height:82vh;");

            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "label-text");
            builder.OpenElement(14, "label");
            builder.AddContent(15, Content.Resource.SupportBodyPrompt);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(16, "div");
            builder.AddAttribute(17, "style", "display:flex; padding:8px 0px; gap: 40px;");

            // AddHelpLink reuses sequence numbers 0–15 on every call, so each call gets its own
            // region; without them the three links would share sequence numbers and the diff could
            // confuse their elements.
            builder.OpenRegion(18);
            AddHelpLink(builder, "idea-img", Content.Resource.SupportGetStartedVideoText,
                linkBuilder => linkBuilder.AddContent(0, Content.Resource.GuidesGetStartedLinkLabelWithPlatform),
                "https://vendor.example/helpcenter/guides-section/");
            builder.CloseRegion();

            builder.OpenRegion(19);
            AddHelpLink(builder, "guides-img", Content.Resource.LetsExploreOurText,
                linkBuilder => linkBuilder.AddContent(0, Content.Resource.GuidesLinkLabel),
                "https://vendor.example/helpcenter/");
            builder.CloseRegion();

            builder.OpenRegion(20);
            AddHelpLink(builder, "faq-img", Content.Resource.SupportFAQText,
                linkBuilder => linkBuilder.AddContent(0, (MarkupString)Content.Resource.SupportFAQPageText),
                "https://vendor.example/information/faq/");
            builder.CloseRegion();

            builder.CloseElement();

            builder.OpenElement(21, "div");
            builder.AddAttribute(22, "style", "padding-top:30px;");
            builder.OpenElement(23, "span");
            builder.AddAttribute(24, "class", "desc-txt");
            builder.AddContent(25, Content.Resource.SupportDescribeLabel);
            builder.CloseElement();
            builder.CloseElement();

            // Model gives EditForm its EditContext, and SubmitSupportAsync runs only when that
            // context validates.
            builder.OpenComponent<EditForm>(26);
            builder.AddComponentParameter(27, "Model", SupportViewModel);
            builder.AddComponentParameter(28, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, SubmitSupportAsync));
            // The EditContext argument is ignored; the fragment returned is the BuildSupportForm
            // method itself.
            builder.AddComponentParameter(29, "ChildContent", (RenderFragment<EditContext>)(context => BuildSupportForm));
            builder.CloseComponent();

            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(30, "div");
            builder.AddAttribute(31, "id", "support-body-section");

            builder.OpenElement(32, "div");
            builder.AddAttribute(33, "class", "label-text free-sec");

            builder.OpenElement(34, "label");
            builder.AddContent(35, Content.Resource.SorryText);
            builder.CloseElement();

            builder.OpenElement(36, "p");
            builder.AddAttribute(37, "class", "SupWarngText");
            builder.AddContent(38, Content.Resource.DirectSupportText);
            builder.AddContent(39, " ");

            builder.OpenElement(40, "a");
            builder.AddAttribute(41, "href", "javascript:void(0);");
            builder.AddAttribute(42, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OpenPremiumPage));
            builder.AddContent(43, Content.Resource.PremiumLabel);
            builder.CloseElement();

            builder.AddContent(44, " ");
            builder.AddContent(45, Content.Resource.AndText);
            builder.AddContent(46, " ");

            builder.OpenElement(47, "a");
            builder.AddAttribute(48, "href", "javascript:void(0);");
            builder.AddAttribute(49, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OpenBusinessPage));
            builder.AddContent(50, Content.Resource.BusinessLabel);
            builder.CloseElement();

            builder.AddContent(51, " ");
            builder.AddContent(52, Content.Resource.CustomersText);
            builder.AddContent(53, ".");
            builder.AddContent(54, Content.Resource.VisitOur);
            builder.AddContent(55, " ");

            builder.OpenElement(56, "a");
            builder.AddAttribute(57, "href", "javascript:void(0);");
            // The link text is the community-support label, but it opens the feedback address
            // taken from the resources.
            builder.AddAttribute(58, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OpenWebPage(Content.Resource.LinkToFeedbackWebPage)));
            builder.AddContent(59, Content.Resource.PricingFeatureListCommunitySupport);
            builder.CloseElement();

            builder.CloseElement();

            builder.AddMarkupContent(60, "<img class=\"support-image\" src alt=\"support-img\">");

            builder.CloseElement();
            builder.CloseElement();
        }

        builder.CloseElement();
    }

    /// <summary>
    /// Writes one help link as an anchor holding a box with an icon, a label, the supplied link
    /// content and an arrow icon. The icon's class is also used as its alt text. The click handler
    /// captures url, so each link opens its own address.
    /// </summary>
    private void AddHelpLink(RenderTreeBuilder builder, string imageClass, string labelText, RenderFragment linkContent, string url)
    {
        builder.OpenElement(0, "a");
        builder.AddAttribute(1, "style", "text-decoration:none;");
        builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OpenWebPage(url)));

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "link-box");
        builder.AddMarkupContent(5, $"<img class=\"{imageClass}\" src alt=\"{imageClass}\">");

        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "style", "padding: 5px 0px; line-height: 16px;");

        builder.OpenElement(8, "span");
        builder.AddAttribute(9, "class", "lable-txt");
        builder.AddContent(10, labelText);
        builder.CloseElement();

        builder.AddMarkupContent(11, "<br>");

        builder.OpenElement(12, "span");
        builder.AddAttribute(13, "class", "link-txt");
        builder.AddContent(14, linkContent);
        builder.CloseElement();

        builder.AddMarkupContent(15, "<img class=\"arrow-img\" src alt=\"arrow-img\">");

        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Writes the form body: a textarea two-way bound to SupportViewModel.Body and a button row.
    /// </summary>
    private void BuildSupportForm(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.OpenElement(1, "textarea");
        builder.AddAttribute(2, "class", "sup-text-blur");
        builder.AddAttribute(3, "style", "border-radius: 16px;min-height: 35vh;width: 100%;max-height: 50vh;padding:10px 20px;");
        builder.AddAttribute(4, "placeholder", Content.Resource.SupportBodyPlaceholderText);
        builder.AddAttribute(5, "tabindex", "1");
        // The value attribute shows the current Body, and the change handler writes the edited
        // text back into Body.
        builder.AddAttribute(6, "value", BindConverter.FormatValue(SupportViewModel.Body));
        builder.AddAttribute(7, "onchange", EventCallback.Factory.CreateBinder(this, (string value) => SupportViewModel.Body = value, SupportViewModel.Body));
        // Marks value as the attribute the onchange event updates, so the renderer keeps the
        // textarea's value in step with Body after the user types.
        builder.SetUpdatesAttributeName("value");
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(8, "div");
        builder.AddAttribute(9, "class", "btn-sec");

        builder.OpenElement(10, "input");
        // The reset input also clears the browser-side form fields, while ResetSupport clears the
        // view model.
        builder.AddAttribute(11, "type", "reset");
        builder.AddAttribute(12, "class", "button border btn-large font-medium btn-hide");
        builder.AddAttribute(13, "value", "Reset");
        builder.AddAttribute(14, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ResetSupport));
        builder.CloseElement();

        builder.OpenElement(15, "input");
        builder.AddAttribute(16, "type", "submit");
        builder.AddAttribute(17, "class", "button success btn-large font-medium");
        builder.AddAttribute(18, "value", Content.Resource.ButtonSendText);
        builder.CloseElement();

        builder.CloseElement();
    }

    private bool IsWideScreen { get; set; }

    private bool IsLoading { get; set; }

    /// <summary>
    /// Business, Premium and Personal each map to their own intro text; any other level yields an
    /// empty string, which leaves the description paragraph empty.
    /// </summary>
    private String PageDescription
        => LogOnModel.SubscriptionLevel switch
        {
            LicenseSubscriptionLevel.Business => Content.Resource.BusinessSupportInfo,
            LicenseSubscriptionLevel.Premium => Content.Resource.PremiumSupportInfo,
            LicenseSubscriptionLevel.Personal => Content.Resource.SupportPremiumIntro,
            _ => String.Empty,
        };

    protected override async Task OnInitializedAsync()
    {
        // Clears ErrorMessage before the first render, so the error block shows only a message set
        // after this component starts.
        SupportViewModel.ErrorMessage = "";
        await base.OnInitializedAsync();
    }

    /// <summary>
    /// Sets IsLoading for the length of the script call, with finally clearing it even when the
    /// call throws. On failure the exception is only written to the console and IsWideScreen keeps
    /// its previous value.
    /// </summary>
    public async Task InitializeScreenPropertiesAsync()
    {
        IsLoading = true;
        try
        {
            IsWideScreen = await Data.Utility.IsWideScreenAsync(_jsRuntime);
        }
        catch (Exception ex)
        {
            Console.WriteLine("Error determining screen width: " + ex.Message);
        }
        finally
        {
            IsLoading = false;
        }
    }

    /// <summary>
    /// The form's callback does not await this async void method, so the automatic re-render after
    /// the callback runs before the submit finishes. The explicit UpdateState after the await is
    /// what shows the view model's result.
    /// </summary>
    private async void SubmitSupportAsync()
    {
        await SupportViewModel.SubmitSupportAsync(LogOnModel.SubscriptionLevel);
        UpdateState();
    }
    
    void OpenWebPage(string url)
    {
        BrowseUtility.RedirectTo(url);
    }
    
    /// <summary>
    /// Differs from OpenPremiumPage only by the plan=business query, which picks the plan on the
    /// shared plan-and-pay route.
    /// </summary>
    public void OpenBusinessPage()
    {
        Navigation.NavigateTo("/planAndPay?plan=business");
    }

    public void OpenPremiumPage()
    {
        Navigation.NavigateTo("/planAndPay");
    }
    
    /// <summary>
    /// Subject is cleared too, although the form has no field for it.
    /// </summary>
    private void ResetSupport()
    {
        SupportViewModel.Body = string.Empty;
        SupportViewModel.Subject = string.Empty;
        SupportViewModel.ErrorMessage = string.Empty;
    }

    /// <summary>
    /// InvokeAsync runs StateHasChanged on the renderer's dispatcher, because the continuation
    /// after an await may be running elsewhere. The returned task is discarded, so errors from that
    /// render are not observed here.
    /// </summary>
    void UpdateState()
    {
        _ = InvokeAsync(StateHasChanged);
    }

    #region Components

    /// <summary>
    /// Each [Inject] property is filled by dependency injection before initialization; default!
    /// only silences the nullable warning.
    /// </summary>
    [Inject]
    private NavigationManager Navigation { get; set; } = default!;

    [Inject]
    private IJSRuntime _jsRuntime { get; set; } = default!;

    [Inject]
    private LogOnViewModel LogOnModel { get; set; } = default!;

    [Inject]
    private SupportViewModel SupportViewModel{ get; set; } = default!;

    #endregion Components
}
