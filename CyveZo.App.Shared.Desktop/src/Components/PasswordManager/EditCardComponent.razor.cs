/*
 * Renders and drives an edit form for a stored payment card. On initialization it takes the card
 * held by secretService.CurrentSecret and builds a separate SecretCardViewModel from its five
 * fields, so the form edits only that new instance. It also records the secret's GUID on the
 * injected EditSecretViewModel. If there is no current secret it redirects to /error and the
 * render method draws nothing. Each input is two-way bound to the working copy and checked by data
 * annotations. On a valid submit the expiration date is checked again, the copy is given to
 * EditSecretViewModel to save, and only on success does the shared secret take the edited card
 * before the page returns to /viewcard.
 */
using CyveZo.App.Shared.Models.Secret;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.ViewModels.Secret;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Threading.Tasks;

using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Utility;

namespace CyveZo.App.Shared.Desktop.Components.PasswordManager;
/// <summary>
/// Builds its UI in code with an explicit sequence number on every builder call. Keep each number
/// stable and unique: the renderer diffs frames by these numbers, so reordering or reusing them
/// makes it rebuild elements instead of updating them in place.
/// </summary>
public class EditCardComponent : ComponentBase
{
    /// <summary>
    /// Working copy that the form edits. It stays null when OnInitialized redirected, which is why
    /// rendering checks it first.
    /// </summary>
    private SecretCardViewModel CardViewModel;

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // This is null only when OnInitialized found no current secret and navigated away.
        // Returning draws an empty frame instead of dereferencing the model in the bindings below.
        if (CardViewModel == null)
        {
            return;
        }
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", "page-content-body-section");
        __builder.OpenComponent<CyveZo.App.Shared.Desktop.Components.Shared.ProcessIndicatorComponent>(2);
        __builder.CloseComponent();
        __builder.AddMarkupContent(3, "\n\n    ");
        __builder.OpenElement(4, "div");
        __builder.AddAttribute(5, "class", "pm-form-shell");
        __builder.OpenElement(6, "div");
        __builder.AddAttribute(7, "class", "pm-form-header");
        // Back link to the viewcard page. Leaving this way drops the working copy without saving
        // it.
        __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(8);
        __builder.AddComponentParameter(9, "class", "pm-form-back");
        __builder.AddComponentParameter(10, "href", "viewcard");
        __builder.AddComponentParameter(11, "title", "Cancel");
        __builder.AddAttribute(12, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) =>
        {
            __builder2.AddMarkupContent(13, "<svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.5\"><polyline points=\"15 18 9 12 15 6\"></polyline></svg>");
        }
        ));
        __builder.CloseComponent();
        __builder.AddMarkupContent(14, "\n            ");
        __builder.OpenElement(15, "div");
        __builder.AddAttribute(16, "class", "pm-form-titles");
        __builder.OpenElement(17, "h2");
        __builder.AddAttribute(18, "class", "pm-form-title");
        __builder.AddContent(19, CyveZo.Content.Resource.EditCardTitle);
        __builder.CloseElement();
        __builder.AddMarkupContent(20, "\n                ");
        __builder.AddMarkupContent(21, "<p class=\"pm-form-sub\">Update card details. Encrypts on save.</p>");
        __builder.CloseElement();
        __builder.AddMarkupContent(22, "\n            ");
        __builder.AddMarkupContent(23, "<span class=\"pm-type-badge pm-type-badge--card\" aria-hidden=\"true\"><svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><rect x=\"2\" y=\"5\" width=\"20\" height=\"14\" rx=\"2\"></rect>\n                    <line x1=\"2\" y1=\"10\" x2=\"22\" y2=\"10\"></line></svg></span>");
        __builder.CloseElement();
        __builder.AddMarkupContent(24, "\n\n        ");
        // The form validates CardViewModel, not the shared card. It calls SavePassword only when
        // validation reports no errors. The child fragment receives the EditContext but does not
        // use it.
        __builder.OpenComponent<Microsoft.AspNetCore.Components.Forms.EditForm>(25);
        __builder.AddComponentParameter(26, "Model", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(CardViewModel));
        __builder.AddComponentParameter(27, "OnValidSubmit", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Forms.EditContext>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Forms.EditContext>(this, new System.Func<Task>(SavePassword))));
        __builder.AddAttribute(28, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment<Microsoft.AspNetCore.Components.Forms.EditContext>)((Microsoft.AspNetCore.Components.Forms.EditContext context) => (__builder2) =>
        {
            // This must sit inside the EditForm so the annotations on SecretCardViewModel feed the
            // same EditContext that gates OnValidSubmit.
            __builder2.OpenComponent<Microsoft.AspNetCore.Components.Forms.DataAnnotationsValidator>(29);
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(30, "\n\n            ");
            __builder2.OpenElement(31, "div");
            __builder2.AddAttribute(32, "class", "pm-form-body");
            __builder2.OpenElement(33, "div");
            __builder2.AddAttribute(34, "class", "pm-form-row");
            __builder2.OpenElement(35, "label");
            __builder2.AddAttribute(36, "for", "ec-desc");
            __builder2.AddContent(37, CyveZo.Content.Resource.DescriptionLabel);
            __builder2.CloseElement();
            __builder2.AddMarkupContent(38, "\n                    ");
            __builder2.OpenElement(39, "input");
            __builder2.AddAttribute(40, "id", "ec-desc");
            __builder2.AddAttribute(41, "type", "text");
            __builder2.AddAttribute(42, "class", "pm-form-input");
            __builder2.AddAttribute(43, "maxlength", "100000");
            // This is the binding pattern used by every field. value shows the current property,
            // and onchange writes the string back when the browser commits the edit, not on each
            // keystroke. SetUpdatesAttributeName lets the renderer know the browser changes value
            // itself.
            __builder2.AddAttribute(44, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(CardViewModel.SecretDesc));
            __builder2.AddAttribute(45, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => CardViewModel.SecretDesc = __value, CardViewModel.SecretDesc));
            __builder2.SetUpdatesAttributeName("value");
            __builder2.CloseElement();
            __builder2.AddMarkupContent(46, "\n                    ");
            // Shows the messages recorded for SecretDesc. The field is located through the
            // lambda's member expression.
            __Blazor.CyveZo.App.Shared.Desktop.Components.PasswordManager.EditCardComponent.TypeInference.CreateValidationMessage_0(__builder2, 47, 48, () => CardViewModel.SecretDesc);
            __builder2.CloseElement();
            __builder2.AddMarkupContent(49, "\n\n                ");
            __builder2.OpenElement(50, "div");
            __builder2.AddAttribute(51, "class", "pm-form-row");
            __builder2.OpenElement(52, "label");
            __builder2.AddAttribute(53, "for", "ec-number");
            __builder2.AddContent(54, CyveZo.Content.Resource.CardNumberPrompt);
            __builder2.CloseElement();
            __builder2.AddMarkupContent(55, "\n                    ");
            __builder2.OpenElement(56, "input");
            __builder2.AddAttribute(57, "id", "ec-number");
            __builder2.AddAttribute(58, "type", "text");
            __builder2.AddAttribute(59, "class", "pm-form-input");
            // Length limits of 12 to 19 characters act in the browser only, separately from the
            // model's annotations that decide OnValidSubmit.
            __builder2.AddAttribute(60, "maxlength", "19");
            __builder2.AddAttribute(61, "minlength", "12");
            // Returning false cancels any keypress whose character code is outside 48 to 57, the
            // ASCII digits. Only keypress events pass through this check.
            __builder2.AddAttribute(62, "onkeypress", "return event.charCode >= 48 && event.charCode <= 57");
            __builder2.AddAttribute(63, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(CardViewModel.CardNumber));
            __builder2.AddAttribute(64, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => CardViewModel.CardNumber = __value, CardViewModel.CardNumber));
            __builder2.SetUpdatesAttributeName("value");
            __builder2.CloseElement();
            __builder2.AddMarkupContent(65, "\n                    ");
            __Blazor.CyveZo.App.Shared.Desktop.Components.PasswordManager.EditCardComponent.TypeInference.CreateValidationMessage_1(__builder2, 66, 67, () => CardViewModel.CardNumber);
            __builder2.CloseElement();
            __builder2.AddMarkupContent(68, "\n\n                ");
            __builder2.OpenElement(69, "div");
            __builder2.AddAttribute(70, "class", "pm-form-row");
            __builder2.OpenElement(71, "label");
            __builder2.AddAttribute(72, "for", "ec-name");
            __builder2.AddContent(73, CyveZo.Content.Resource.NameOnCardPrompt);
            __builder2.CloseElement();
            __builder2.AddMarkupContent(74, "\n                    ");
            __builder2.OpenElement(75, "input");
            __builder2.AddAttribute(76, "id", "ec-name");
            __builder2.AddAttribute(77, "type", "text");
            __builder2.AddAttribute(78, "class", "pm-form-input");
            __builder2.AddAttribute(79, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(CardViewModel.NameOnCard));
            __builder2.AddAttribute(80, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => CardViewModel.NameOnCard = __value, CardViewModel.NameOnCard));
            __builder2.SetUpdatesAttributeName("value");
            __builder2.CloseElement();
            __builder2.AddMarkupContent(81, "\n                    ");
            __Blazor.CyveZo.App.Shared.Desktop.Components.PasswordManager.EditCardComponent.TypeInference.CreateValidationMessage_2(__builder2, 82, 83, () => CardViewModel.NameOnCard);
            __builder2.CloseElement();
            __builder2.AddMarkupContent(84, "\n\n                ");
            __builder2.OpenElement(85, "div");
            __builder2.AddAttribute(86, "class", "pm-form-row");
            __builder2.OpenElement(87, "label");
            __builder2.AddAttribute(88, "for", "ec-exp");
            __builder2.AddContent(89, CyveZo.Content.Resource.ExpirationDatePrompt);
            __builder2.CloseElement();
            __builder2.AddMarkupContent(90, "\n                    ");
            __builder2.OpenElement(91, "input");
            __builder2.AddAttribute(92, "id", "ec-exp");
            __builder2.AddAttribute(93, "type", "text");
            __builder2.AddAttribute(94, "class", "pm-form-input");
            __builder2.AddAttribute(95, "placeholder", "MM/YYYY");
            __builder2.AddAttribute(96, "onkeypress", "return event.charCode >= 48 && event.charCode <= 57");
            // Runs on every input event, before onchange commits the value, and hands the event
            // and the view model to SecretsUtility.OnExpirationDateInput. onchange afterwards
            // still writes the committed text into ExpirationDate.
            __builder2.AddAttribute(97, "oninput", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, e => SecretsUtility.OnExpirationDateInput(CardViewModel, e)));
            __builder2.AddAttribute(98, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(CardViewModel.ExpirationDate));
            __builder2.AddAttribute(99, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => CardViewModel.ExpirationDate = __value, CardViewModel.ExpirationDate));
            __builder2.SetUpdatesAttributeName("value");
            __builder2.CloseElement();
            __builder2.AddMarkupContent(100, "\n                    ");
            __Blazor.CyveZo.App.Shared.Desktop.Components.PasswordManager.EditCardComponent.TypeInference.CreateValidationMessage_3(__builder2, 101, 102, () => CardViewModel.ExpirationDate);
            // An extra error line outside the annotation messages. It is shown whenever
            // ExpirationDateError holds text and is re-evaluated on each render.
            if (!string.IsNullOrEmpty(CardViewModel.ExpirationDateError))
            {
                __builder2.OpenElement(103, "div");
                __builder2.AddAttribute(104, "style", "color:#dc2626; font-weight:600; font-size:11.5px;");
                __builder2.AddContent(105, CardViewModel.ExpirationDateError);
                __builder2.CloseElement();
            }
            __builder2.CloseElement();
            __builder2.AddMarkupContent(106, "\n\n                ");
            __builder2.OpenElement(107, "div");
            __builder2.AddAttribute(108, "class", "pm-form-row");
            __builder2.OpenElement(109, "label");
            __builder2.AddAttribute(110, "for", "ec-cvv");
            __builder2.AddContent(111, CyveZo.Content.Resource.SecurityCodePrompt);
            __builder2.CloseElement();
            __builder2.AddMarkupContent(112, "\n                    ");
            __builder2.OpenElement(113, "input");
            __builder2.AddAttribute(114, "id", "ec-cvv");
            __builder2.AddAttribute(115, "type", "text");
            __builder2.AddAttribute(116, "class", "pm-form-input");
            __builder2.AddAttribute(117, "maxlength", "3");
            __builder2.AddAttribute(118, "onkeypress", "return event.charCode >= 48 && event.charCode <= 57");
            // Removes every non-digit and keeps the first 3 characters. For example, pasted
            // "a1b2c34" becomes "1234" and then "123". This covers text that the keypress filter
            // never sees. It edits the DOM value directly, so the model receives the result only
            // when onchange fires.
            __builder2.AddAttribute(119, "oninput", "this.value = this.value.replace(/\\D/g, '').substring(0, 3)");
            __builder2.AddAttribute(120, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(CardViewModel.SecurityCode));
            __builder2.AddAttribute(121, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => CardViewModel.SecurityCode = __value, CardViewModel.SecurityCode));
            __builder2.SetUpdatesAttributeName("value");
            __builder2.CloseElement();
            __builder2.AddMarkupContent(122, "\n                    ");
            __Blazor.CyveZo.App.Shared.Desktop.Components.PasswordManager.EditCardComponent.TypeInference.CreateValidationMessage_4(__builder2, 123, 124, () => CardViewModel.SecurityCode);
            __builder2.CloseElement();
            __builder2.CloseElement();
            __builder2.AddMarkupContent(125, "\n\n            ");
            __builder2.OpenElement(126, "div");
            __builder2.AddAttribute(127, "class", "pm-form-footer");
            // Second exit to viewcard, which also leaves without saving.
            __builder2.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(128);
            __builder2.AddComponentParameter(129, "href", "viewcard");
            __builder2.AddComponentParameter(130, "class", "pm-btn pm-btn--ghost");
            __builder2.AddAttribute(131, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                __builder3.AddContent(132, CyveZo.Content.Resource.ButtonCancelText);
            }
            ));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(133, "\n                ");
            // Submitting runs the EditForm's validation, and OnValidSubmit follows only if it
            // passes.
            __builder2.OpenElement(134, "button");
            __builder2.AddAttribute(135, "type", "submit");
            __builder2.AddAttribute(136, "class", "pm-btn pm-btn--primary");
            __builder2.AddMarkupContent(137, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.5\"><polyline points=\"20 6 9 17 4 12\"></polyline></svg>\n                    ");
            __builder2.AddContent(138, CyveZo.Content.Resource.ButtonSaveText);
            __builder2.CloseElement();
            __builder2.CloseElement();
        }
        ));
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.CloseElement();
    }

    /// <summary>
    /// Runs once before the first render. It creates a new SecretCardViewModel from the shared
    /// card's fields, so setting properties in the form does not touch
    /// secretService.CurrentSecret.Card until a save succeeds.
    /// </summary>
    protected override void OnInitialized()
    {
        if (secretService.CurrentSecret == null)
        {
            // Leaves CardViewModel null, which BuildRenderTree treats as nothing to draw.
            NavigationManager.NavigateTo("/error");
            return;
        }

        SecretCardViewModel card = secretService.CurrentSecret.Card;
        CardViewModel = new SecretCardViewModel(card.CardNumber, card.SecretDesc, card.NameOnCard, card.SecurityCode, card.ExpirationDate);
        // Ties the injected EditSecretViewModel to the secret being edited. SavePassword later
        // assigns only the card, so this identifier must already be in place.
        editSecretViewModel.Secret.SecretGuid = secretService.CurrentSecret.SecretGuid;
    }

    /// <summary>
    /// Calls the page's toggleClass script once, after the first render, when the form's DOM
    /// exists. Later renders return early so it does not run again on every update.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (!firstRender)
        {
            return;
        }
        await jsRuntime.InvokeVoidAsync("toggleClass");
    }

    /// <summary>
    /// OnValidSubmit handler, and the order of its steps matters. The expiration date is checked
    /// first, and an invalid date stops the save with no alert raised here. The shared
    /// CurrentSecret is updated only after SaveSecretAsync returns true. A failed save therefore
    /// leaves the viewed card unchanged while the form keeps the user's edits.
    /// </summary>
    async Task SavePassword()
    {
        if (!SecretsUtility.ValidateExpirationDate(CardViewModel))
        {
            return;
        }

        // Hands over the same instance the form is bound to.
        editSecretViewModel.Secret.Card = CardViewModel;

        if (await editSecretViewModel.SaveSecretAsync())
        {
            StatusAlertService.Success(CyveZo.Content.Resource.NewPasswordUpdatedText);
            // The shared secret now references the edited copy, so the view page shows the saved
            // values.
            secretService.CurrentSecret.Card = CardViewModel;
            NavigationManager.NavigateTo("/viewcard");
        }
        else
        {
            // On failure the page stays where it is with the edits intact and shows the view
            // model's error text.
            StatusAlertService.Error(editSecretViewModel.ErrorMessage);
        }
    }

    /// <summary>
    /// Injected properties are set before OnInitialized runs. secretService.CurrentSecret is how
    /// the secret chosen elsewhere reaches this form.
    /// </summary>
    [Inject]
    IJSRuntime jsRuntime { get; set; }
    [Inject]
    EditSecretViewModel editSecretViewModel { get; set; }

    [Inject]
    private SecretService secretService { get; set; }

    [Inject]
    NavigationManager NavigationManager { get; set; }

    [Inject]
    IStatusAlertService StatusAlertService { get; set; }
}
