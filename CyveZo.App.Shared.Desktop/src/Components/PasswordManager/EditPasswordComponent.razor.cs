/*
 * Lets the user edit a saved password secret in a form and save the changes. On initialization it
 * reads the secret service's current secret, copies its fields into a new password view model and
 * gives the edit view model the secret's id; if there is no current secret it goes to the error
 * page, and the form never renders because the view model stays null. The render tree binds the
 * description, URL, username and password inputs to that view model, with buttons to copy the
 * password or replace it with a suggested one. A valid submit hands the view model to the edit
 * view model, and only a successful save writes it back to the secret service and returns to the
 * password view page.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.ViewModels.Secret;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using CyveZo.App.Shared.Desktop.Code;
using CyveZo.App.Shared.Desktop.Components.Shared;
using CyveZo.App.Shared.Services.Interface;

namespace CyveZo.App.Shared.Desktop.Components.PasswordManager;

/// <summary>
/// Holds one editable copy of a password secret; it needs the secret service to hold a current
/// secret before it initializes, or it shows nothing and redirects.
/// </summary>
public class EditPasswordComponent : ComponentBase
{
    #region Fields
    /// <summary>
    /// Used only once, after the first render, to call the JavaScript function toggleClass with no
    /// arguments.
    /// </summary>
    [Inject]
    IJSRuntime js { get; set; }
    /// <summary>
    /// Copies the password and also supplies the confirmation text that the render checks after a
    /// copy.
    /// </summary>
    [Inject]
    CopyToClipboardUtility CopyToClipboardUtility { get; set; }
    /// <summary>
    /// Gets the secret's id during initialization and the edited password at submit; its
    /// SaveSecretAsync result and ErrorMessage decide which alert is shown.
    /// </summary>
    [Inject]
    EditSecretViewModel editSecretViewModel { get; set; }
    /// <summary>
    /// Source of the secret being edited, and updated with the new values after a successful save.
    /// </summary>
    [Inject]
    SecretService secretService { get; set; }
    [Inject]
    NavigationManager navigationManager { get; set; }
    [Inject]
    IStatusAlertService StatusAlertService { get; set; }
    /// <summary>
    /// Null until OnInitialized finds a current secret; rendering checks for null, SavePassword
    /// checks again, and SuggestPasswordAsync assumes it is set.
    /// </summary>
    SecretPasswordViewModel? PasswordViewModel;
    #endregion
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // Null here means initialization found no current secret and has already started
        // navigation to the error page, so nothing is rendered in the meantime.
        if (PasswordViewModel is null)
        {
            return;
        }

        // The integer first arguments are sequence numbers Blazor uses to diff render trees; they
        // must stay unique and fixed within this method, so added elements need new numbers rather
        // than a renumbering.
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", "page-content-body-section");
        __builder.OpenComponent<CyveZo.App.Shared.Desktop.Components.Shared.ProcessIndicatorComponent>(2);
        __builder.CloseComponent();
        __builder.AddMarkupContent(3, "\n\n    ");
        __builder.OpenElement(4, "div");
        __builder.AddAttribute(5, "class", "pm-form-shell");
        __builder.OpenElement(6, "div");
        __builder.AddAttribute(7, "class", "pm-form-header");
        // This back arrow and the footer Cancel link both go to viewpassword without saving, so
        // any edits in PasswordViewModel are dropped.
        __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(8);
        __builder.AddComponentParameter(9, "class", "pm-form-back");
        __builder.AddComponentParameter(10, "href", "viewpassword");
        __builder.AddComponentParameter(11, "title", "Cancel");
        __builder.AddAttribute(12, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) => {
            __builder2.AddMarkupContent(13, "<svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.5\"><polyline points=\"15 18 9 12 15 6\"></polyline></svg>");
        }
        ));
        __builder.CloseComponent();
        __builder.AddMarkupContent(14, "\n            ");
        __builder.OpenElement(15, "div");
        __builder.AddAttribute(16, "class", "pm-form-titles");
        __builder.OpenElement(17, "h2");
        __builder.AddAttribute(18, "class", "pm-form-title");
        __builder.AddContent(19, CyveZo.Content.Resource.EditPasswordTitle);
        __builder.CloseElement();
        __builder.AddMarkupContent(20, "\n                ");
        __builder.AddMarkupContent(21, "<p class=\"pm-form-sub\">Update your saved login. Changes encrypt on save.</p>");
        __builder.CloseElement();
        __builder.AddMarkupContent(22, "\n            ");
        __builder.AddMarkupContent(23, "<span class=\"pm-type-badge pm-type-badge--password\" aria-hidden=\"true\"><svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><rect x=\"3\" y=\"11\" width=\"18\" height=\"11\" rx=\"2\"></rect>\n                    <path d=\"M7 11V7a5 5 0 0110 0v4\"></path></svg></span>");
        __builder.CloseElement();
        __builder.AddMarkupContent(24, "\n\n        ");
        // EditForm validates the model through the DataAnnotationsValidator below and calls
        // SavePassword only when validation passes; each ValidationMessage shows the errors for
        // one field.
        __builder.OpenComponent<Microsoft.AspNetCore.Components.Forms.EditForm>(25);
        __builder.AddComponentParameter(26, "Model", PasswordViewModel);
        __builder.AddComponentParameter(27, "OnValidSubmit", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Forms.EditContext>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Forms.EditContext>(this, SavePassword)));
        __builder.AddAttribute(28, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment<Microsoft.AspNetCore.Components.Forms.EditContext>)((Microsoft.AspNetCore.Components.Forms.EditContext context) => (Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) => {
            __builder2.OpenComponent<Microsoft.AspNetCore.Components.Forms.DataAnnotationsValidator>(29);
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(30, "\n\n            ");
            __builder2.OpenElement(31, "div");
            __builder2.AddAttribute(32, "class", "pm-form-body");
            __builder2.OpenElement(33, "div");
            __builder2.AddAttribute(34, "class", "pm-form-row");
            __builder2.OpenElement(35, "label");
            __builder2.AddAttribute(36, "for", "ep-desc");
            __builder2.AddContent(37, CyveZo.Content.Resource.DescriptionLabel);
            __builder2.CloseElement();
            __builder2.AddMarkupContent(38, "\n                    ");
            __builder2.OpenElement(39, "input");
            __builder2.AddAttribute(40, "id", "ep-desc");
            __builder2.AddAttribute(41, "class", "pm-form-input");
            __builder2.AddAttribute(42, "type", "text");
            // The maxlength attributes limit input only in the browser; the URL field has none,
            // and the password field allows 1000 characters.
            __builder2.AddAttribute(43, "maxlength", "100000");
            __builder2.AddAttribute(44, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(PasswordViewModel.SecretDesc));
            // The binder writes the typed text back to the model on the change event, when the
            // field loses focus or Enter is pressed, not on every keystroke.
            __builder2.AddAttribute(45, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => PasswordViewModel.SecretDesc = __value, PasswordViewModel.SecretDesc));
            __builder2.SetUpdatesAttributeName("value");
            __builder2.CloseElement();
            __builder2.AddMarkupContent(46, "\n                    ");
            __builder2.OpenComponent<Microsoft.AspNetCore.Components.Forms.ValidationMessage<string>>(47);
            __builder2.AddComponentParameter(48, "For", (Expression<Func<string>>)(() => PasswordViewModel.SecretDesc));
            __builder2.CloseComponent();
            __builder2.CloseElement();
            __builder2.AddMarkupContent(49, "\n\n                ");
            __builder2.OpenElement(50, "div");
            __builder2.AddAttribute(51, "class", "pm-form-row");
            __builder2.OpenElement(52, "label");
            __builder2.AddAttribute(53, "for", "ep-url");
            __builder2.AddContent(54, CyveZo.Content.Resource.PasswordUrlPrompt);
            __builder2.CloseElement();
            __builder2.AddMarkupContent(55, "\n                    ");
            __builder2.OpenElement(56, "input");
            __builder2.AddAttribute(57, "id", "ep-url");
            __builder2.AddAttribute(58, "class", "pm-form-input");
            __builder2.AddAttribute(59, "type", "text");
            __builder2.AddAttribute(60, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(PasswordViewModel.Url));
            __builder2.AddAttribute(61, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => PasswordViewModel.Url = __value, PasswordViewModel.Url));
            __builder2.SetUpdatesAttributeName("value");
            __builder2.CloseElement();
            __builder2.AddMarkupContent(62, "\n                    ");
            __builder2.OpenComponent<Microsoft.AspNetCore.Components.Forms.ValidationMessage<string>>(63);
            __builder2.AddComponentParameter(64, "For", (Expression<Func<string>>)(() => PasswordViewModel.Url));
            __builder2.CloseComponent();
            __builder2.CloseElement();
            __builder2.AddMarkupContent(65, "\n\n                ");
            __builder2.OpenElement(66, "div");
            __builder2.AddAttribute(67, "class", "pm-form-row");
            __builder2.OpenElement(68, "label");
            __builder2.AddAttribute(69, "for", "ep-username");
            __builder2.AddContent(70, CyveZo.Content.Resource.UserNamePrompt);
            __builder2.CloseElement();
            __builder2.AddMarkupContent(71, "\n                    ");
            __builder2.OpenElement(72, "input");
            __builder2.AddAttribute(73, "id", "ep-username");
            __builder2.AddAttribute(74, "class", "pm-form-input");
            __builder2.AddAttribute(75, "type", "text");
            __builder2.AddAttribute(76, "maxlength", "100000");
            __builder2.AddAttribute(77, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(PasswordViewModel.Username));
            __builder2.AddAttribute(78, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => PasswordViewModel.Username = __value, PasswordViewModel.Username));
            __builder2.SetUpdatesAttributeName("value");
            __builder2.CloseElement();
            __builder2.AddMarkupContent(79, "\n                    ");
            __builder2.OpenComponent<Microsoft.AspNetCore.Components.Forms.ValidationMessage<string>>(80);
            __builder2.AddComponentParameter(81, "For", (Expression<Func<string>>)(() => PasswordViewModel.Username));
            __builder2.CloseComponent();
            __builder2.CloseElement();
            __builder2.AddMarkupContent(82, "\n\n                ");
            __builder2.OpenElement(83, "div");
            __builder2.AddAttribute(84, "class", "pm-form-row pm-form-row--password");
            __builder2.OpenElement(85, "label");
            __builder2.AddAttribute(86, "for", "ep-secret");
            __builder2.AddContent(87, CyveZo.Content.Resource.SecurityPasswordText);
            __builder2.CloseElement();
            __builder2.AddMarkupContent(88, "\n                    ");
            __builder2.OpenElement(89, "div");
            __builder2.AddAttribute(90, "class", "pm-form-input-wrap");
            __builder2.OpenElement(91, "input");
            __builder2.AddAttribute(92, "id", "ep-secret");
            __builder2.AddAttribute(93, "class", "pm-form-input");
            // The password is entered and shown as plain text, not masked.
            __builder2.AddAttribute(94, "type", "text");
            __builder2.AddAttribute(95, "maxlength", "1000");
            __builder2.AddAttribute(96, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(PasswordViewModel.SecretValue));
            __builder2.AddAttribute(97, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => PasswordViewModel.SecretValue = __value, PasswordViewModel.SecretValue));
            __builder2.SetUpdatesAttributeName("value");
            __builder2.CloseElement();
            __builder2.AddMarkupContent(98, "\n                        ");
            __builder2.OpenElement(99, "button");
            __builder2.AddAttribute(100, "type", "button");
            __builder2.AddAttribute(101, "class", "pm-form-input-action");
            __builder2.AddAttribute(102, "title", CyveZo.Content.Resource.SecretsCopytoClipboard);
            __builder2.AddAttribute(103, "style", "right: 38px;");
            // Copies whatever SecretValue the model holds when the click is handled.
            __builder2.AddAttribute(104, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async () => {
                await CopyToClipboardUtility.CopyToClipboard(PasswordViewModel.SecretValue);
            }
            ));
            __builder2.AddMarkupContent(105, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><rect x=\"9\" y=\"9\" width=\"13\" height=\"13\" rx=\"2\"></rect>\n                                <path d=\"M5 15H4a2 2 0 01-2-2V4a2 2 0 012-2h9a2 2 0 012 2v1\"></path></svg>");
            __builder2.CloseElement();
            __builder2.AddMarkupContent(106, "\n                        ");
            __builder2.OpenElement(107, "button");
            __builder2.AddAttribute(108, "type", "button");
            __builder2.AddAttribute(109, "class", "pm-form-input-action");
            __builder2.AddAttribute(110, "title", CyveZo.Content.Resource.ButtonSuggestText);
            // SuggestPasswordAsync overwrites SecretValue; because the input's value is bound to
            // it, the new password appears once the handler finishes and the component re-renders.
            __builder2.AddAttribute(111, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, SuggestPasswordAsync));
            __builder2.AddMarkupContent(112, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><path d=\"M21 2v6h-6\"></path>\n                                <path d=\"M3 12a9 9 0 0115-6.7L21 8\"></path>\n                                <path d=\"M3 22v-6h6\"></path>\n                                <path d=\"M21 12a9 9 0 01-15 6.7L3 16\"></path></svg>");
            __builder2.CloseElement();
            __builder2.CloseElement();
            __builder2.AddMarkupContent(113, "\n                    ");
            __builder2.OpenComponent<Microsoft.AspNetCore.Components.Forms.ValidationMessage<string>>(114);
            __builder2.AddComponentParameter(115, "For", (Expression<Func<string>>)(() => PasswordViewModel.SecretValue));
            __builder2.CloseComponent();
            // The confirmation comes from the clipboard utility's state and is shown only while
            // that text is non-empty; it changes on screen only when this component re-renders.
            if (!string.IsNullOrEmpty(CopyToClipboardUtility.CopiedInfoText))
            {
                __builder2.OpenElement(116, "span");
                __builder2.AddAttribute(117, "style", "color:#48772C; font-size:11.5px; font-weight:600;");
                __builder2.AddContent(118, CopyToClipboardUtility.CopiedInfoText);
                __builder2.CloseElement();
            }
            __builder2.CloseElement();
            __builder2.CloseElement();
            __builder2.AddMarkupContent(119, "\n\n            ");
            __builder2.OpenElement(120, "div");
            __builder2.AddAttribute(121, "class", "pm-form-footer");
            __builder2.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(122);
            __builder2.AddComponentParameter(123, "href", "viewpassword");
            __builder2.AddComponentParameter(124, "class", "pm-btn pm-btn--ghost");
            __builder2.AddAttribute(125, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) => {
                __builder3.AddContent(126, CyveZo.Content.Resource.ButtonCancelText);
            }
            ));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(127, "\n                ");
            __builder2.OpenElement(128, "button");
            // A submit button inside EditForm starts validation, which leads to SavePassword or to
            // the validation messages.
            __builder2.AddAttribute(129, "type", "submit");
            __builder2.AddAttribute(130, "class", "pm-btn pm-btn--primary");
            __builder2.AddMarkupContent(131, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.5\"><polyline points=\"20 6 9 17 4 12\"></polyline></svg>\n                    ");
            __builder2.AddContent(132, CyveZo.Content.Resource.ButtonSaveText);
            __builder2.CloseElement();
            __builder2.CloseElement();
        }
        ));
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.CloseElement();
    }

    /// <summary>
    /// Runs once before the first render; any path that leaves PasswordViewModel null leaves the
    /// page blank while navigation happens.
    /// </summary>
    protected override void OnInitialized()
    {
        if (secretService.CurrentSecret is null)
        {
            // Without a current secret there is nothing to edit, so the user goes to the error
            // page and initialization stops.
            navigationManager.NavigateTo("/error");
            return;
        }

        // The fields are passed into a new view model, so form edits change that new object and
        // not the service's current secret until a save succeeds.
        var secret = secretService.CurrentSecret.Password;

        PasswordViewModel = new SecretPasswordViewModel(
            secret.Title,
            secret.Url,
            secret.Username,
            secret.SecretDesc,
            secret.SecretValue
        );

        // Sets the id of the secret being edited on the edit view model, so the later save applies
        // to this secret; this must be done before SavePassword can run.
        editSecretViewModel.Secret.SecretGuid = secretService.CurrentSecret.SecretGuid;
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Only on the first render, since the page's DOM elements exist only after rendering;
        // later renders do not call the script again.
        if (firstRender)
        {
            await js.InvokeVoidAsync("toggleClass");
        }
    }

    /// <summary>
    /// Runs only after EditForm validation passes; it sends the edited values, then either reports
    /// success and leaves the page or shows the error and keeps the form and its edits.
    /// </summary>
    private async Task SavePassword()
    {
        if (PasswordViewModel is null)
        {
            return;
        }

        // The password is assigned before SaveSecretAsync because the edit view model saves
        // whatever its Secret holds at that moment, together with the id set during
        // initialization.
        editSecretViewModel.Secret.Password = PasswordViewModel;

        bool saved = await editSecretViewModel.SaveSecretAsync();

        if (saved)
        {
            // The success alert is raised before navigation so it is already queued when the view
            // page loads.
            StatusAlertService.Success(CyveZo.Content.Resource.NewPasswordUpdatedText);
            // Writes the edited view model into the service's current secret so the view page
            // shows the new values; CurrentSecret was non-null at initialization, which is what
            // the null-forgiving operator reflects.
            secretService.CurrentSecret!.Password = PasswordViewModel;
            navigationManager.NavigateTo("/viewpassword");
        }
        else
        {
            // On failure the user stays on the form with their edits, and the message comes from
            // the edit view model's ErrorMessage.
            StatusAlertService.Error(editSecretViewModel.ErrorMessage);
        }
    }


    /// <summary>
    /// Fetches a suggested password from SecretsApiHelper and replaces the current value without
    /// asking; nothing is saved until the form is submitted.
    /// </summary>
    public async Task SuggestPasswordAsync()
    {
        var vm = PasswordViewModel!;
        vm.SecretValue = await SecretsApiHelper.SuggestPasswordAsync();
    }

}
