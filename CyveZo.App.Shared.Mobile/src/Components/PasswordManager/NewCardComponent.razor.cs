/*
 * Renders the mobile page for adding a card entry to the password manager, building its markup in
 * code with a RenderTreeBuilder. An EditForm bound to CardViewModel runs DataAnnotations
 * validation, and each input writes back to that model through a change binder and gets an error
 * class from GetInputClass, which reads the captured form's EditContext. A valid submit runs
 * SavePassword, which checks the expiration date again, attaches the card to the
 * NewSecretViewModel and saves it, then either returns to the password manager list or shows an
 * error alert. OnInitialized sets the service to the card type before the view model is built from
 * it.
 */
#pragma warning disable IDE0130
namespace CyveZo.App.Shared.Mobile.Components.PasswordManager;
#pragma warning restore IDE0130

using System.Linq.Expressions;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.ViewModels.Secret;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;

/// <summary>
/// The component is reachable directly at /AddCard, and both back links return to the
/// passwordmanager route.
/// </summary>
[Route("/AddCard")]
public class NewCardComponent : ComponentBase
{
    #region Private Members
    [Inject]
    private IStatusAlertService StatusAlertService { get; set; }

    [Inject]
    private SecretService secretService { get; set; }

    [Inject]
    private NewSecretViewModel newSecretViewModel { get; set; }

    [Inject]
    private NavigationManager navigationManager { get; set; }

    /// <summary>
    /// The single model instance edited by the form; it starts with all five values empty, and the
    /// same instance is passed to the EditForm as Model and later attached to the secret on save.
    /// </summary>
    private SecretCardViewModel CardViewModel = new(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);

    /// <summary>
    /// Filled by the component reference capture in BuildRenderTree, so GetInputClass can reach the
    /// form's EditContext.
    /// </summary>
    private EditForm? editForm = null;

    #endregion Private Members

    #region Private Properties

    /// <summary>
    /// Bound to the submit button's disabled attribute so a save cannot be started again while one
    /// is running.
    /// </summary>
    private bool isdisable { get; set; }

    #endregion Private Properties

    #region Private Methods

    /// <summary>
    /// Returns the CSS class for an input: "input-error" when the EditContext holds any validation
    /// message for the named CardViewModel property, otherwise an empty string. The name must match
    /// the property exactly, for example "CardNumber".
    /// </summary>
    private string GetInputClass(string propertyName)
    {
        var fieldIdentifier = new FieldIdentifier(CardViewModel, propertyName);

        if (!editForm.EditContext.GetValidationMessages(fieldIdentifier).Any())
        {
            return string.Empty;
        }

        return "input-error";
    }

    /// <summary>
    /// Emits a ValidationMessage for one model property and uses two sequence numbers, sequence and
    /// sequence + 1, which is why callers skip a number after each call (40 is followed by 42).
    /// </summary>
    private static void AddValidationMessage(RenderTreeBuilder builder, int sequence, Expression<Func<string>> field)
    {
        builder.OpenComponent<ValidationMessage<string>>(sequence);
        builder.AddComponentParameter(sequence + 1, "For", field);
        builder.CloseComponent();
    }

    #endregion Private Methods

    #region Protected Methods

    /// <summary>
    /// Sets the card type on the injected service before building a new view model from it,
    /// replacing the injected NewSecretViewModel instance.
    /// </summary>
    protected override void OnInitialized()
    {
        secretService.SecretType = Api.Model.Secret.SecretType.Card;
        newSecretViewModel = new NewSecretViewModel(secretService);
    }

    /// <summary>
    /// Sequence numbers are fixed literals so the renderer can match elements across renders; they
    /// must stay unique and constant when markup is added or moved.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.OpenElement(1, "div");
        builder.AddAttribute(2, "style", "margin-top:20px;");
        builder.OpenElement(3, "h1");
        builder.OpenComponent<NavLink>(4);
        builder.AddComponentParameter(5, "class", "mb-title flex-start");
        builder.AddComponentParameter(6, "href", "passwordmanager");
        // The back link's content: a decorative arrow image and the localized title.
        builder.AddAttribute(7, "ChildContent", (RenderFragment)(title =>
        {
            title.AddMarkupContent(8, "<img class=\"back-arrow padding\" src alt>\r\n                ");
            title.OpenElement(9, "span");
            title.AddAttribute(10, "class", "goback-text");
            title.AddContent(11, CyveZo.Content.Resource.AddCardTitle);
            title.CloseElement();
        }));
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(12, "\r\n    ");
        builder.OpenComponent<EditForm>(13);
        builder.AddComponentParameter(14, "Model", CardViewModel);
        // SavePassword is invoked only after the DataAnnotations validator reports the model as
        // valid.
        builder.AddComponentParameter(15, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, SavePassword));
        builder.AddAttribute(16, "ChildContent", (RenderFragment<EditContext>)(context => form =>
        {
            // Registers DataAnnotations rules on the EditContext; without it GetInputClass and the
            // ValidationMessage components have no messages to show.
            form.OpenComponent<DataAnnotationsValidator>(17);
            form.CloseComponent();
            form.AddMarkupContent(18, "\r\n        ");
            form.OpenElement(19, "div");
            form.AddAttribute(20, "class");
            form.OpenElement(21, "ul");
            form.AddAttribute(22, "class", "clean-up");
            form.AddAttribute(23, "style", " list-style:none ");

            form.OpenElement(24, "li");
            form.OpenElement(25, "label");
            form.AddAttribute(26, "for", "Card_CardNumber");
            form.AddContent(27, CyveZo.Content.Resource.CardNumberPrompt);
            form.CloseElement();
            form.AddMarkupContent(28, "\r\n                    ");
            form.OpenElement(29, "input");
            form.AddAttribute(30, "class", "sec-view-card " + GetInputClass("CardNumber"));
            // The placeholder "XXXX XXXX XXXX XXXX" is 19 characters, sixteen digits plus three
            // spaces, matching the maxlength.
            form.AddAttribute(31, "maxlength", "19");
            form.AddAttribute(32, "minlength", "12");
            form.AddAttribute(33, "style", "color:#494949;");
            form.AddAttribute(34, "placeholder", "XXXX XXXX XXXX XXXX");
            form.AddAttribute(35, "type", "text");
            // The keypress filter lets through only digit characters and the space.
            form.AddAttribute(36, "onkeypress", "return event.charCode >= 48 && event.charCode <= 57 || event.charCode === 32");
            form.AddAttribute(37, "value", BindConverter.FormatValue(CardViewModel.CardNumber));
            // The binder writes the text into CardViewModel.CardNumber when the field fires
            // change, that is on blur or commit, not on each keystroke.
            form.AddAttribute(38, "onchange", EventCallback.Factory.CreateBinder(this, value => CardViewModel.CardNumber = value, CardViewModel.CardNumber));
            // Tells the renderer that this handler updates the value attribute, keeping the DOM
            // value in step with the model after binding.
            form.SetUpdatesAttributeName("value");
            form.CloseElement();
            form.AddMarkupContent(39, "\r\n                    ");
            AddValidationMessage(form, 40, () => CardViewModel.CardNumber);
            form.CloseElement();
            form.AddMarkupContent(42, "\r\n                ");

            form.OpenElement(43, "li");
            form.OpenElement(44, "label");
            form.AddAttribute(45, "for", "Card_SecretDesc");
            form.AddContent(46, CyveZo.Content.Resource.DescriptionLabel);
            form.CloseElement();
            form.AddMarkupContent(47, "\r\n                    ");
            form.OpenElement(48, "textarea");
            form.AddAttribute(49, "id", "pwd-desc-inp");
            form.AddAttribute(50, "maxlength", "100000");
            form.AddAttribute(51, "style", "color:#494949;");
            form.AddAttribute(52, "placeholder", "example");
            // The description textarea has no character filter, only a maxlength and the
            // DataAnnotations rules.
            form.AddAttribute(53, "class", GetInputClass("SecretDesc"));
            form.AddAttribute(54, "value", BindConverter.FormatValue(CardViewModel.SecretDesc));
            form.AddAttribute(55, "onchange", EventCallback.Factory.CreateBinder(this, value => CardViewModel.SecretDesc = value, CardViewModel.SecretDesc));
            form.SetUpdatesAttributeName("value");
            form.CloseElement();
            form.AddMarkupContent(56, "\r\n                    ");
            AddValidationMessage(form, 57, () => CardViewModel.SecretDesc);
            form.CloseElement();
            form.AddMarkupContent(59, "\r\n                ");

            form.OpenElement(60, "li");
            form.AddAttribute(61, "class", "list-row");
            form.OpenElement(62, "div");
            form.AddAttribute(63, "class", "list-width");
            form.OpenElement(64, "label");
            form.AddAttribute(65, "for", "Card_NameOnCard");
            form.AddContent(66, CyveZo.Content.Resource.NameOnCardPrompt);
            form.CloseElement();
            form.AddMarkupContent(67, "\r\n                        ");
            form.OpenElement(68, "input");
            form.AddAttribute(69, "type", "text");
            form.AddAttribute(70, "style", "color:#494949;");
            form.AddAttribute(71, "placeholder", "Name and Surname");
            // The name field accepts any text; its validity comes from the model's annotations
            // shown by the message below it.
            form.AddAttribute(72, "class", GetInputClass("NameOnCard"));
            form.AddAttribute(73, "value", BindConverter.FormatValue(CardViewModel.NameOnCard));
            form.AddAttribute(74, "onchange", EventCallback.Factory.CreateBinder(this, value => CardViewModel.NameOnCard = value, CardViewModel.NameOnCard));
            form.SetUpdatesAttributeName("value");
            form.CloseElement();
            form.AddMarkupContent(75, "\r\n                        ");
            AddValidationMessage(form, 76, () => CardViewModel.NameOnCard);
            form.CloseElement();
            form.CloseElement();
            form.AddMarkupContent(78, "\r\n                ");

            form.OpenElement(79, "li");
            form.AddAttribute(80, "style", "display:flex;");
            form.AddAttribute(81, "class", "list-row");
            form.OpenElement(82, "div");
            form.AddAttribute(83, "style", "width:42%;");
            form.OpenElement(84, "label");
            form.AddAttribute(85, "for", "Card_SecurityCode");
            form.AddContent(86, CyveZo.Content.Resource.SecurityCodePrompt);
            form.AddContent(87, "*");
            form.CloseElement();
            form.AddMarkupContent(88, "<br>\r\n                        ");
            form.OpenElement(89, "div");
            form.OpenElement(90, "input");
            form.AddAttribute(91, "style", "color:#494949;");
            form.AddAttribute(92, "placeholder", "000");
            form.AddAttribute(93, "name", "CardViewModel.SecurityCode");
            form.AddAttribute(94, "type", "password");
            // A password-type input masks the security code while it is typed.
            form.AddAttribute(95, "class", "form-control " + GetInputClass("SecurityCode"));
            form.AddAttribute(96, "onkeypress", "return event.charCode >= 48 && event.charCode <= 57");
            // The oninput script removes every non-digit and keeps at most three characters, so a
            // paste of "12a34" leaves "123".
            form.AddAttribute(97, "oninput", "this.value = this.value.replace(/\\D/g, '').substring(0, 3)");
            form.AddAttribute(98, "value", BindConverter.FormatValue(CardViewModel.SecurityCode));
            form.AddAttribute(99, "onchange", EventCallback.Factory.CreateBinder(this, value => CardViewModel.SecurityCode = value, CardViewModel.SecurityCode));
            form.SetUpdatesAttributeName("value");
            form.CloseElement();
            form.AddMarkupContent(100, "\r\n                            ");
            AddValidationMessage(form, 101, () => CardViewModel.SecurityCode);
            form.CloseElement();
            form.CloseElement();
            form.AddMarkupContent(103, "\r\n                    ");
            form.OpenElement(104, "div");
            form.AddAttribute(105, "style", "width:50%;");
            // This label is fixed English markup instead of a resource string like the other
            // labels.
            form.AddMarkupContent(106, "<label for=\"Card_ExpirationDate\">Expiration date:*</label>\r\n                        ");
            form.OpenElement(107, "div");
            form.OpenElement(108, "input");
            form.AddAttribute(109, "type", "text");
            form.AddAttribute(110, "id", "card-exp-date-inp");
            form.AddAttribute(111, "style", "color:#494949;");
            form.AddAttribute(112, "placeholder", "MM/YYYY");
            form.AddAttribute(113, "class", "form-control " + GetInputClass("ExpirationDate"));
            form.AddAttribute(114, "onkeypress", "return event.charCode >= 48 && event.charCode <= 57");
            // On every input event the raw value goes to SecretsUtility.OnExpirationDateInput
            // together with the model, while the onchange binder below still commits the final
            // text to ExpirationDate.
            form.AddAttribute(115, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, e =>
            {
                SecretsUtility.OnExpirationDateInput(CardViewModel, e);
            }));
            form.AddAttribute(116, "value", BindConverter.FormatValue(CardViewModel.ExpirationDate));
            form.AddAttribute(117, "onchange", EventCallback.Factory.CreateBinder(this, value => CardViewModel.ExpirationDate = value, CardViewModel.ExpirationDate));
            form.SetUpdatesAttributeName("value");
            form.CloseElement();
            form.AddMarkupContent(118, "\r\n                            ");
            AddValidationMessage(form, 119, () => CardViewModel.ExpirationDate);
            // The extra error block, sequence numbers 121 to 124, is rendered only when
            // ExpirationDateError holds text.
            if (!string.IsNullOrEmpty(CardViewModel.ExpirationDateError))
            {
                form.OpenElement(121, "div");
                form.AddAttribute(122, "class", "eror-message");
                form.AddAttribute(123, "style", "color:red;font-weight:500;");
                form.AddContent(124, CardViewModel.ExpirationDateError);
                form.CloseElement();
            }
            form.CloseElement();
            form.CloseElement();
            form.CloseElement();
            form.AddMarkupContent(125, "\r\n                ");

            form.OpenElement(126, "li");
            form.OpenElement(127, "div");
            form.AddAttribute(128, "style", "margin-top:200px;");
            form.OpenElement(129, "button");
            form.AddAttribute(130, "type", "submit");
            form.AddAttribute(131, "class", "button success send-button-mbl");
            // While isdisable is true the save button is disabled, which blocks repeat submits
            // during SavePassword.
            form.AddAttribute(132, "disabled", isdisable);
            form.AddContent(133, CyveZo.Content.Resource.ButtonSaveText);
            form.CloseElement();
            form.AddMarkupContent(134, "\r\n                        ");
            // Cancel is a reset input wrapped in a NavLink, so clicking it leads back to the
            // password manager list without saving.
            form.OpenComponent<NavLink>(135);
            form.AddComponentParameter(136, "href", "passwordmanager");
            form.AddAttribute(137, "ChildContent", (RenderFragment)(cancel =>
            {
                cancel.OpenElement(138, "input");
                cancel.AddAttribute(139, "type", "reset");
                cancel.AddAttribute(140, "class", "button cancel cancel-button-mbl");
                cancel.AddAttribute(141, "value", CyveZo.Content.Resource.ButtonCancelText);
                cancel.AddAttribute(142, "style", "margin-top: 15px;");
                cancel.CloseElement();
            }));
            form.CloseComponent();
            form.CloseElement();
            form.CloseElement();
            form.CloseElement();
            form.CloseElement();
        }));
        // Captures the rendered EditForm instance into editForm, which GetInputClass then queries.
        builder.AddComponentReferenceCapture(143, reference => editForm = (EditForm)reference);
        builder.CloseComponent();
        builder.CloseElement();
    }

    #endregion Protected Methods

    #region Private Methods

    /// <summary>
    /// Runs after DataAnnotations validation passes; it disables the save button first, then checks
    /// the expiration date with SecretsUtility, which DataAnnotations alone does not cover here.
    /// </summary>
    private async Task SavePassword()
    {
        isdisable = true;
        if (!SecretsUtility.ValidateExpirationDate(CardViewModel))
        {
            // A rejected date re-enables the button and returns without saving, leaving the user
            // on the form.
            isdisable = false;
            return;
        }

        // The card model is attached to the secret only after the date check, so a failed check
        // leaves the secret unchanged.
        newSecretViewModel.Secret.Card = CardViewModel;

        if (await newSecretViewModel.SaveSecretAsync())
        {
            StatusAlertService.Success("Your new Card entry has been saved.");
            // On success the page shows a confirmation and navigates to the list without a full
            // reload and without replacing the history entry.
            navigationManager.NavigateTo("/passwordmanager", false, false);
            return;
        }
        // On failure the button is enabled again so the user can correct input and retry, and the
        // view model's ErrorMessage is shown as an error alert.
        isdisable = false;
        StatusAlertService.Error(newSecretViewModel.ErrorMessage);
    }

    private void UpdateState()
    {
        InvokeAsync(() =>
        {
            StateHasChanged();
        });
    }

    #endregion Private Methods
}
