/*
 * Renders the support page at "/support" by building its render tree by hand rather than from
 * markup. The logged-on user's subscription level picks one of two branches. Any level other than
 * Free gets three help links and a form: the form's text area writes into SupportViewModel.Body,
 * and a valid submit calls SubmitSupportAsync. The Free level gets an apology with a feedback
 * link. The page shares SupportViewModel (Body, Subject, ErrorMessage) with the view model that
 * sends the request. After a submit, UpdateState asks for a fresh render so that a changed
 * ErrorMessage or Body shows up.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using CyveZo.App.Shared.ViewModels;
using CyveZo.App.Shared.Mobile.UI.Utility;
using CyveZo.Api.Model;

namespace CyveZo.App.Shared.Mobile.Components.Pages
{
    [Route("/support")]
    public class SupportPage : ComponentBase
    {
        [Inject] private IJSRuntime _jsRuntime { get; set; } = default!;
        [Inject] private LogOnViewModel LogOnModel { get; set; } = default!;
        [Inject] private SupportViewModel SupportViewModel { get; set; } = default!;

        /// <summary>
        /// Set only by InitializeScreenPropertiesAsync; the render tree below does not read it.
        /// </summary>
        private bool IsWideScreen { get; set; }
        private bool IsLoading { get; set; } = false;
        /// <summary>
        /// Recomputed on every render, and whitespace counts as empty: a Body of "   " keeps Send
        /// disabled. Body changes on the text area's change event, not on each keystroke, so the
        /// button turns on once the field loses focus.
        /// </summary>
        private bool IsSendDisabled => string.IsNullOrWhiteSpace(SupportViewModel.Body);
        /// <summary>
        /// Free, and any level not listed, maps to an empty string, so the description paragraph is
        /// still rendered but has no text.
        /// </summary>
        private string PageDescription => LogOnModel.SubscriptionLevel switch
        {
            SubscriptionLevel.Business => Content.Resource.BusinessSupportInfo,
            SubscriptionLevel.Premium => Content.Resource.PremiumSupportInfo,
            SubscriptionLevel.PremiumV2 => Content.Resource.SupportPremiumIntro,
            _ => string.Empty
        };
        /// <summary>
        /// Screen width is not measured here; initialisation only defers to the base class.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
        }

        /// <summary>
        /// IsLoading is true only while the JS interop call runs; the finally block resets it even
        /// if the call throws. On an exception the message goes to the console and IsWideScreen
        /// keeps its earlier value (false by default). Nothing here calls StateHasChanged, so a
        /// re-render is left to the caller.
        /// </summary>
        public async Task InitializeScreenPropertiesAsync()
        {
            this.IsLoading = true;

            try
            {
                this.IsWideScreen = await UI.Utility.Utility.IsWideScreenAsync(_jsRuntime);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error determining screen width: " + ex.Message);
            }
            finally
            {
                this.IsLoading = false;
            }
        }
        /// <summary>
        /// The integer passed with each frame is a fixed sequence number that the renderer's diff
        /// uses to match frames between renders. When editing, keep each number tied to its source
        /// position and increasing, and never reuse one within the same builder.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "medium-12 columns support");
            __builder.OpenElement(2, "p");
            __builder.AddAttribute(3, "class", "sub-head-clr hide-txt");
            __builder.AddContent(4, PageDescription);
            __builder.CloseElement();
            // ResetSupport sets ErrorMessage to "", which hides this block on the next render.
            if (!string.IsNullOrEmpty(SupportViewModel.ErrorMessage))
            {

                __builder.OpenElement(5, "div");
                __builder.AddAttribute(6, "class", "error-message");
                __builder.AddContent(7, SupportViewModel.ErrorMessage);
                __builder.CloseElement();
            }
            // Every non-Free level, including those whose description is empty, gets the links and
            // the form.
            if(LogOnModel.SubscriptionLevel != CyveZo.Api.Model.SubscriptionLevel.Free)
            {
                __builder.OpenElement(8, "div");
                __builder.AddAttribute(9, "id", "support-body-section");
                __builder.AddAttribute(10, "class", "suprt-max-height body-content-max-height");
                __builder.OpenElement(11, "div");
                __builder.AddAttribute(12, "class", "label-text");
                __builder.OpenElement(13, "label");
                __builder.AddContent(14, Content.Resource.SupportBodyPrompt);
                __builder.CloseElement(); 
                __builder.CloseElement(); 
                __builder.AddMarkupContent(15, "\r\n            ");
                __builder.OpenElement(16, "div");
                __builder.AddAttribute(17, "style", "display:flex; padding:8px 0px; gap: 40px;");
                __builder.OpenElement(18, "a");
                __builder.AddAttribute(19, "style", "text-decoration:none;");
                // Each link's handler is bound to this component, so the component re-renders
                // after the click; all three links navigate through OpenWebPage.
                __builder.AddAttribute(20, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => 
                {
                    OpenWebPage("https://www.product.example/information/guides/encryption-decryption/");
                }));
                __builder.OpenElement(21, "div");
                __builder.AddAttribute(22, "class", "link-box");
                __builder.AddMarkupContent(23, "<img class=\"idea-img\" src alt=\"idea-img\">\r\n                        ");
                __builder.OpenElement(24, "div");
                __builder.AddAttribute(25, "style", "padding: 5px 0px; line-height: 16px;");
                __builder.OpenElement(26, "span");
                __builder.AddAttribute(27, "class", "lable-txt"); 
                __builder.AddContent(28, Content.Resource.SupportGetStartedVideoText);
                __builder.CloseElement();
                __builder.AddMarkupContent(29, "<br>\r\n                            ");
                __builder.OpenElement(30, "span");
                __builder.AddAttribute(31, "class", "link-txt");
                __builder.AddContent(32, Content.Resource.GuidesGetStartedLinkLabelWithPlatform);
                __builder.CloseElement();
                __builder.AddMarkupContent(33, "\r\n                            <img class=\"arrow-img\" src alt=\"arrow-img\">");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(34, "\r\n                ");
                __builder.OpenElement(35, "a");
                __builder.AddAttribute(36, "style", "text-decoration:none;");
                __builder.AddAttribute(37, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                {
                    OpenWebPage("https://www.product.example/helpcenter/");
                }));
                __builder.OpenElement(38, "div");
                __builder.AddAttribute(39, "class", "link-box");
                __builder.AddMarkupContent(40, "<img class=\"guides-img\" src alt=\"guides-img\">\r\n                        ");
                __builder.OpenElement(41, "div");
                __builder.AddAttribute(42, "style", "padding: 5px 0px; line-height: 16px;");
                __builder.AddMarkupContent(43, "<span class=\"lable-txt\">Let's explore our</span><br>\r\n                            ");
                __builder.OpenElement(44, "span");
                __builder.AddAttribute(45, "class", "link-txt");
                __builder.AddContent(46, Content.Resource.GuidesLinkLabel);
                __builder.CloseElement();
                __builder.AddMarkupContent(47, "\r\n                            <img class=\"arrow-img\" src alt=\"arrow-img\">");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(48, "\r\n                ");
                __builder.OpenElement(49, "a");
                __builder.AddAttribute(50, "style", "text-decoration:none;");
                __builder.AddAttribute(51, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => 
                {
                    OpenWebPage("https://www.product.example/information/faq/");
                }));
                __builder.OpenElement(52, "div");
                __builder.AddAttribute(53, "class", "link-box");
                __builder.AddMarkupContent(54, "<img class=\"faq-img\" src alt=\"faq-img\">\r\n                        ");
                __builder.OpenElement(55, "div");
                __builder.AddAttribute(56, "style", "padding: 5px 0px; line-height: 16px;");
                __builder.OpenElement(57, "span");
                __builder.AddAttribute(58, "class", "lable-txt"); 
                __builder.AddContent(59, Content.Resource.SupportFAQText);
                __builder.CloseElement();
                __builder.AddMarkupContent(60, "<br>\r\n                            ");
                __builder.OpenElement(61, "span");
                __builder.AddAttribute(62, "class", "link-txt");
                // The cast to MarkupString makes the resource render as HTML instead of escaped
                // text, unlike the neighbouring spans.
                __builder.AddContent(63, (MarkupString)Content.Resource.SupportFAQPageText);
                __builder.CloseElement();
                __builder.AddMarkupContent(64, "\r\n                            <img class=\"arrow-img\" src alt=\"arrow-img\">");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                // Closes the flex row of links opened with sequence 16; the three preceding
                // CloseElement calls close each anchor's inner div, link box and anchor.
                __builder.CloseElement();
                __builder.AddMarkupContent(65, "\r\n            ");
                __builder.OpenElement(66, "div");
                __builder.AddAttribute(67, "style", "padding-top:clamp(5px, 3vh, 20px);");
                __builder.OpenElement(68, "span");
                __builder.AddAttribute(69, "class", "desc-txt");
                __builder.AddContent(70, Content.Resource.SupportDescribeLabel);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(71, "\r\n            ");

                // The form's model is the shared SupportViewModel. The only gate shown on
                // submitting is the disabled Send button.
                __builder.OpenComponent<EditForm>(72);
                __builder.AddComponentParameter(73, "Model", SupportViewModel);
                // SubmitSupportAsync is passed as a parameterless method group, so the EditContext
                // argument is dropped.
                __builder.AddComponentParameter(74, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, SubmitSupportAsync));
                // The child fragment gets its own builder, whose sequence numbers continue from
                // the outer ones but belong to this fragment.
                __builder.AddAttribute(75, "ChildContent", (RenderFragment<EditContext>)((context) => (__builder2) =>
                {
                    __builder2.OpenElement(76, "div");
                    __builder2.OpenElement(77, "textarea");
                    __builder2.AddAttribute(78, "class", "sup-text-blur");
                    __builder2.AddAttribute(79, "style", "border-radius: 16px;width: 100%;");
                    __builder2.AddAttribute(80, "placeholder", Content.Resource.SupportBodyPlaceholderText);
                    __builder2.AddAttribute(81, "tabindex", "1");
                    // Together with the binder and SetUpdatesAttributeName, this gives two-way
                    // binding. The current Body is rendered as the value, the change event writes
                    // the browser's text back into Body, and the renderer is told that the browser
                    // itself updates "value".
                    __builder2.AddAttribute(82, "value", BindConverter.FormatValue(SupportViewModel.Body));
                    __builder2.AddAttribute(83, "onchange", EventCallback.Factory.CreateBinder(this, value => SupportViewModel.Body = value, SupportViewModel.Body));
                    __builder2.SetUpdatesAttributeName("value");
                    __builder2.CloseElement(); 
                    __builder2.CloseElement(); 
                    __builder2.AddMarkupContent(84, "\r\n                ");
                    __builder2.OpenElement(85, "div");
                    __builder2.AddAttribute(86, "class", "btn-sec");
                    
                    // Type "reset" clears the native form fields in the browser, while the onclick
                    // handler clears the view-model properties. Both are needed so the next render
                    // agrees with what is on screen.
                    __builder2.OpenElement(87, "input");
                    __builder2.AddAttribute(88, "type", "reset");
                    __builder2.AddAttribute(89, "class", "button border btn-large font-medium btn-hide");
                    __builder2.AddAttribute(90, "value", "Reset");
                    __builder2.AddAttribute(91, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ResetSupport));
                    __builder2.CloseElement(); 
                    
                    __builder2.AddMarkupContent(92, "\r\n                    ");
                    
                    __builder2.OpenElement(93, "input");
                    __builder2.AddAttribute(94, "type", "submit");
                    // "disable-btn" is always present, and "active" is added once Body has text.
                    // For example, Body "Hi" gives "... disable-btn active", while an empty Body
                    // leaves a trailing space.
                    __builder2.AddAttribute(95, "class", "button btn-large font-medium disable-btn " + (IsSendDisabled ? "" : "active"));
                    __builder2.AddAttribute(96, "value", Content.Resource.ButtonSendText);
                    // A boolean attribute value: when false, the renderer leaves "disabled" off
                    // the element entirely.
                    __builder2.AddAttribute(97, "disabled", IsSendDisabled);
                    __builder2.CloseElement(); 
                    __builder2.CloseElement();
                }));
                __builder.CloseComponent();
                __builder.CloseElement(); 
            }
            else
            {
                // Free users get no form, only an apology and a link for feedback.
                __builder.OpenElement(98, "div");
                __builder.AddAttribute(99, "id", "support-body-section");
                __builder.OpenElement(100, "div");
                __builder.AddAttribute(101, "class", "label-text free-sec");
                __builder.AddMarkupContent(102, "<label>Sorry,</label>\r\n                ");
                __builder.OpenElement(103, "p");
                __builder.AddAttribute(104, "class", "SupWarngText");
                // The feedback link resource fills the format placeholder in FreeSupportInfo, and
                // the result is rendered as HTML. A format string that refers to an index beyond
                // {0} would make string.Format throw a FormatException here.
                __builder.AddContent(105, (MarkupString)string.Format(CyveZo.Content.Resource.FreeSupportInfo, CyveZo.Content.Resource.LinkToFeedbackWebPage));
                __builder.CloseElement();
                __builder.AddMarkupContent(106, "\r\n                <img class=\"support-image\" src alt=\"support-img\">");
                __builder.CloseElement();
                __builder.CloseElement();
            }
            // Closes the outer "support" div opened with sequence 0, which is shared by both
            // branches.
            __builder.CloseElement();
        }
        /// <summary>
        /// The event callback wraps this as a synchronous action, so the framework's automatic
        /// re-render runs when the method hits its first await, before the submission finishes.
        /// UpdateState therefore requests a second render once SubmitSupportAsync has updated the
        /// view model.
        /// </summary>
        private async void SubmitSupportAsync()
        {
            await SupportViewModel.SubmitSupportAsync(LogOnModel.SubscriptionLevel);
            UpdateState();
        }
        /// <summary>
        /// Every help link navigates through this one method, which hands the address to
        /// BrowseUtility.RedirectTo.
        /// </summary>
        private void OpenWebPage(string url)
        {
            CyveZo.Core.BrowseUtility.RedirectTo(url);
        }
        /// <summary>
        /// Clearing Body makes IsSendDisabled true on the next render, and clearing ErrorMessage
        /// removes the error block.
        /// </summary>
        private void ResetSupport()
        {
            SupportViewModel.Body = "";
            SupportViewModel.Subject = "";
            SupportViewModel.ErrorMessage = "";
        }
        /// <summary>
        /// InvokeAsync runs StateHasChanged on the renderer's synchronization context, because the
        /// continuation after an await may not be on it. The returned task is not awaited, so this
        /// method returns before the render is queued or done.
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
