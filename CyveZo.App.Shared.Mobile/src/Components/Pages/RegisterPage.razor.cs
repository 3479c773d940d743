/*
 * Renders the sign-up page. Its EditForm is bound to the injected RegistrationViewModel, whose
 * Email is two-way bound to an email input. A valid submit awaits RegisterEmail, and any non-empty
 * Register.Register.ErrorMessage appears above the input. While AccountCreationInitiated is true,
 * a dialog confirms that a verification email was sent and offers two actions: open the mail app,
 * or dismiss through CloseModalDialog, which clears the flag and the email. A second dialog with
 * fixed upgrade text is always rendered hidden and is closed by a browser-side script call rather
 * than a .NET callback.
 */
using CyveZo.App.Shared.Mobile.UI.ViewModels;
using Microsoft.AspNetCore.Components;
using CyveZo.Content;

namespace CyveZo.App.Shared.Mobile.Components.Pages;
[Route("/register")]
public class RegisterPage : ComponentBase
{
    /// <summary>
    /// The same object serves as the form model, the holder of Email and the error text, and the
    /// flag that switches on the confirmation dialog.
    /// </summary>
    [Inject] private RegistrationViewModel Register { get; set; } = default!;
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // The process indicator is added first and takes no parameters.
        __builder.OpenComponent<CyveZo.App.Shared.Mobile.Components.Shared.ProcessIndicatorComponent>(0);
        __builder.CloseComponent();
        __builder.AddMarkupContent(1, "\r\n\r\n");
        __builder.OpenElement(2, "section");
        __builder.AddAttribute(3, "class", "content login-max-height");
        __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(4);
        __builder.AddComponentParameter(5, "class", "btn-rnd");
        // NavLink applies unmatched parameters such as class and onclick to the anchor it renders.
        // GoToMainPage therefore runs when that anchor is clicked.
        __builder.AddComponentParameter(6, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Register.GoToMainPage));
        __builder.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            __builder2.AddMarkupContent(8, "<img class src=\"images/premium/BtnHd.svg\" alt=\"image hide\">");
        }
        ));
        __builder.CloseComponent();
        __builder.AddMarkupContent(9, "\r\n    <img class=\"sign-in-up-img\" src alt>\r\n    ");
        __builder.OpenElement(10, "article");
        __builder.AddAttribute(11, "class", "text-center mb-login-sec sgnup-sec");
        __builder.AddMarkupContent(12, "<h1 class=\"login-title\">Let`s get started!</h1>\r\n        ");
        __builder.OpenComponent<Microsoft.AspNetCore.Components.Forms.EditForm>(13);
        // The EditContext is built around the view model itself. The form content adds no
        // validator component, so validation produces no messages and OnValidSubmit runs on each
        // submit.
        __builder.AddComponentParameter(14, "Model", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(Register));
        // The callback ignores the EditContext and awaits RegisterEmail. Blazor re-renders after
        // the task completes, which is when a new ErrorMessage or AccountCreationInitiated value
        // becomes visible.
        __builder.AddComponentParameter(15, "OnValidSubmit", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Forms.EditContext>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Forms.EditContext>(this, async () => await Register.RegisterEmail())));
        __builder.AddComponentParameter(16, "class", "mb-login");
        __builder.AddAttribute(17, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment<Microsoft.AspNetCore.Components.Forms.EditContext>)((context) => (__builder2) => {
            // The error block exists only for a non-null, non-empty message. An empty string
            // renders nothing.
            if (!string.IsNullOrEmpty(Register.Register.ErrorMessage))
            {
                __builder2.OpenElement(18, "div");
                __builder2.AddAttribute(19, "class", "error-msg");
                __builder2.OpenElement(20, "span");
                __builder2.AddContent(21, Register.Register.ErrorMessage);
                __builder2.CloseElement();
                __builder2.CloseElement();
            }
            __builder2.OpenElement(22, "div");
            __builder2.OpenElement(23, "input");
            __builder2.AddAttribute(24, "type", "email");
            __builder2.AddAttribute(25, "class", "form-control sgnup-email");
            __builder2.AddAttribute(26, "placeholder", "Email");
            __builder2.AddAttribute(27, "style", "background: #86B96E; color: #ffffff;");
            // The value is formatted from Email on each render. The binder below writes back on
            // the browser's change event, meaning when the field loses focus, not on each
            // keystroke.
            __builder2.AddAttribute(28, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(Register.Email));
            __builder2.AddAttribute(29, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder<string>(this, __value => Register.Email = __value, Register.Email));
            // This tells the renderer that the browser may change "value" itself, so diffing
            // treats the input's current text correctly.
            __builder2.SetUpdatesAttributeName("value");
            __builder2.CloseElement();
            __builder2.AddMarkupContent(30, "\r\n                ");
            // The button has no type attribute, so it uses the HTML default of submit and triggers
            // the EditForm's submit handling.
            __builder2.OpenElement(31, "button");
            __builder2.AddAttribute(32, "class", "button login-btn sgnup-btn");
            __builder2.AddAttribute(33, "style", "margin-top: 10px;");
            __builder2.AddContent(34, CyveZo.Content.Resource.SignUpLinkLabel);
            __builder2.CloseElement();
            __builder2.AddMarkupContent(35, "\r\n                <br>\r\n                <br>\r\n                ");
            __builder2.OpenElement(36, "p");
            __builder2.AddAttribute(37, "class", "grn-clr");
            __builder2.AddMarkupContent(38, "\r\n                    By signing up to CyveZo you agree to our ");
            __builder2.OpenElement(39, "a");
            // The placeholder href keeps the link from navigating. The onclick handler does the
            // redirect.
            __builder2.AddAttribute(40, "href", "javascript:void(0);");
            __builder2.AddAttribute(41, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Register.RedirectToPrivacyPolicy));
            __builder2.AddContent(42, "Privacy Policy");
            __builder2.CloseElement();
            __builder2.AddMarkupContent(43, " and \r\n                    ");
            __builder2.OpenElement(44, "a");
            __builder2.AddAttribute(45, "href", "javascript:void(0);");
            __builder2.AddAttribute(46, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Register.RedirectToTermsOfUse));
            __builder2.AddMarkupContent(47, "Terms & Conditions");
            __builder2.CloseElement();
            __builder2.CloseElement();
            __builder2.CloseElement();
        }
        ));
        __builder.CloseComponent();
        __builder.CloseElement();
        // <article> end
        // Dialog box
        if (Register.AccountCreationInitiated)
        {
            // This dialog exists in the render tree only while AccountCreationInitiated is true.
            // It disappears after CloseModalDialog clears the flag and the component re-renders.
            __builder.OpenElement(48, "div");
            __builder.AddAttribute(49, "id", "modal-dialog4");
            __builder.AddAttribute(50, "class", "modalDialog");
            __builder.OpenElement(51, "div");
            __builder.AddAttribute(52, "class", "signup-popup");
            __builder.OpenElement(53, "h3");
            __builder.AddAttribute(54, "class", "font-extra-bold txt-clr");
            __builder.AddContent(55, CyveZo.Content.Resource.VerificationEmailSentTitle);
            __builder.CloseElement();
            __builder.AddMarkupContent(56, "\r\n                ");
            __builder.OpenElement(57, "span");
            __builder.AddAttribute(58, "style", "font-size: 13px; color: #4949497D;");
            __builder.AddContent(59, CyveZo.Content.Resource.VerifyAccountLabel);
            __builder.AddMarkupContent(60, ".\r\n                    <br>\r\n                    ");
            __builder.AddContent(61, CyveZo.Content.Resource.TextCheckEmailAndSpam);
            __builder.AddMarkupContent(62, "\r\n                    ");
            __builder.AddContent(63, (Microsoft.AspNetCore.Components.MarkupString)string.Format(CyveZo.Content.Resource.ActivationCodeSentMessage, "<span style=\"font-weight: 700;\">" + System.Net.WebUtility.HtmlEncode(Register.Email) + "</span>"));
            // This Span tag is be not be deleted, otherwise the content would be shown in black color
            __builder.CloseElement();
            // LaunchMailApp
            __builder.AddMarkupContent(64, "\r\n                ");
            __builder.OpenElement(65, "div");
            __builder.AddAttribute(66, "style", "display: block; justify-content: space-evenly; margin-top: 20px;");
            __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(67);
            __builder.AddComponentParameter(68, "class", "button cancel font-large");
            // The mail-app link reaches the view model the same way as the header link, through
            // NavLink's pass-through onclick.
            __builder.AddComponentParameter(69, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Register.LaunchMailApp));
            __builder.AddAttribute(70, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenElement(71, "span");
                __builder2.AddAttribute(72, "style", "font-weight: 700;");
                __builder2.AddContent(73, CyveZo.Content.Resource.EmailAppLink);
                __builder2.CloseElement();
            }
            ));
            __builder.CloseComponent();
            __builder.AddMarkupContent(74, "\r\n                    ");
            __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(75);
            __builder.AddComponentParameter(76, "class", "button success font-large");
            // This local handler resets the view model's state rather than navigating.
            __builder.AddComponentParameter(77, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, CloseModalDialog));
            __builder.AddAttribute(78, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.AddContent(79, CyveZo.Content.Resource.ButtonOkText);
            }
            ));
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
        }
        // Dialog Box
        __builder.OpenElement(80, "div");
        __builder.AddAttribute(81, "id", "modal-dialog4");
        __builder.AddAttribute(82, "class", "modalDialog");
        __builder.AddAttribute(83, "style", "display: none;");
        __builder.OpenElement(84, "div");
        __builder.AddAttribute(85, "class", "unlck-popup");
        __builder.AddMarkupContent(86, "<img class src=\"/images/premium/mobile/UnlckFtrs.svg\" alt=\"upgrade-icon\"><br>\r\n            ");
        __builder.AddMarkupContent(87, "<h3 class=\"font-extra-bold txt-clr\">\r\n                Unlock our magical features!\r\n            </h3>\r\n            ");
        __builder.AddMarkupContent(88, "<p style=\"font-size: 10px; color: #4949497D;\">Discover the amazing features we designed to empower your mobile encryption with our<span style=\"font-weight: 700;\">subscriptions right now or after 30-days free trial.</span></p>\r\n            ");
        __builder.OpenElement(89, "div");
        __builder.AddAttribute(90, "style", "display:flex; justify-content:space-evenly;");
        __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(91);
        __builder.AddComponentParameter(92, "class", "button success font-large close-img");
        // A string onclick is written as a plain HTML attribute, so clicking runs the page's
        // script function closeModalDialog in the browser and no .NET code.
        __builder.AddComponentParameter(93, "onclick", "closeModalDialog('modal-dialog4')");
        __builder.AddAttribute(94, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            __builder2.AddMarkupContent(95, "\r\n                    Continue\r\n                ");
        }
        ));
        __builder.CloseComponent();
        __builder.AddMarkupContent(96, "\r\n                ");
        __builder.AddMarkupContent(97, "<button class=\"button border font-large\">\r\n                    Choose plan\r\n                </button>");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.CloseElement();
        // Section
        __builder.CloseElement();
    }
    protected override void OnInitialized()
    {
        base.OnInitialized();
    }
    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
    }
    private void CloseModalDialog()
    {
        // Clearing the flag removes the confirmation dialog on the re-render that follows this
        // event. Resetting Email to an empty string also blanks the bound input.
        Register.AccountCreationInitiated = false;
        Register.Email = "";
    }
}
