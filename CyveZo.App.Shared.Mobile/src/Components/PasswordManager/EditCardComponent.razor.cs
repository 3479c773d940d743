/*
 * Renders a mobile edit form for a card secret, built by hand with RenderTreeBuilder, and saves
 * the edits. OnInitialized copies the card held in the shared secretService.CurrentSecret into a
 * local SecretCardViewModel, or starts navigation to /error when no secret is set. BuildRenderTree
 * binds each input to that view model. On a valid submit, SavePassword runs an extra
 * expiration-date check, hands the view model to the injected EditSecretViewModel to persist, and
 * on success writes it back into CurrentSecret before loading the view page. The title link and
 * the cancel button both go through NavigateToView, and a JavaScript function is called once after
 * the first render.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.ViewModels.Secret;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace CyveZo.App.Shared.Mobile.Components.PasswordManager
{
    /// <summary>
    /// Reached at /editcard. SecretService.CurrentSecret must already hold a secret when the page
    /// opens; otherwise OnInitialized sends the user to /error.
    /// </summary>
    [Route("/editcard")]
    public class EditCardComponent : ComponentBase
    {
        /// <summary>
        /// Working copy of the card. The inputs write into it, and SavePassword passes this same
        /// instance to the edit view model and then to CurrentSecret, so the stored card changes
        /// only after a successful save.
        /// </summary>
        private SecretCardViewModel CardViewModel;

        [Inject]
        private IStatusAlertService StatusAlertService { get; set; }

        [Inject]
        private IJSRuntime JSRuntime { get; set; }

        [Inject]
        private NavigationManager navigationManager { get; set; }

        [Inject]
        private SecretService secretService { get; set; }

        [Inject]
        private EditSecretViewModel editSecretViewModel { get; set; }

        /// <summary>
        /// Drives the Save button's disabled attribute. SavePassword sets it while a save runs and
        /// clears it when the date check or the save fails. On success it stays true because the
        /// page navigates away.
        /// </summary>
        private bool isdisable { get; set; } = false;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Null until OnInitialized finds a current secret. Rendering stops here because the
            // EditForm below uses CardViewModel as its model, and it would throw with no
            // model.
            if (CardViewModel == null)
            {
                return;
            }

            // Sequence numbers are fixed per source position so the renderer can match frames
            // between renders. Give new markup new numbers rather than renumbering, and keep them
            // unique within each builder.
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-top:30px;");
            builder.OpenElement(2, "h1");
            builder.OpenComponent<NavLink>(3);
            builder.AddComponentParameter(4, "class", "mb-title flex-start");
            builder.AddComponentParameter(5, "href", "viewcard");
            // The NavLink carries both the viewcard href and this click handler. For a card
            // secret, NavigateToView also targets /viewcard.
            builder.AddComponentParameter(6, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, NavigateToView));
            builder.AddAttribute(7, "ChildContent", (RenderFragment)(titleBuilder =>
            {
                titleBuilder.AddMarkupContent(8, "<img class=\"back-arrow padding\" src alt>\r\n            ");
                titleBuilder.OpenElement(9, "span");
                titleBuilder.AddAttribute(10, "class", "goback-text");
                titleBuilder.AddContent(11, Resource.EditCardTitle);
                titleBuilder.CloseElement();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(12, "\r\n");

            builder.OpenElement(13, "div");
            builder.OpenComponent<EditForm>(14);
            // EditForm builds its EditContext from CardViewModel, so the DataAnnotationsValidator
            // and every ValidationMessage below check this object's properties.
            builder.AddComponentParameter(15, "Model", CardViewModel);
            // OnValidSubmit fires only after the annotation validation passes. SavePassword then
            // adds its own expiration-date check on top.
            builder.AddComponentParameter(16, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, SavePassword));
            builder.AddAttribute(17, "ChildContent", (RenderFragment<EditContext>)(context => formBuilder =>
            {
                formBuilder.OpenComponent<DataAnnotationsValidator>(18);
                formBuilder.CloseComponent();
                formBuilder.AddMarkupContent(19, "\r\n        ");
                formBuilder.OpenElement(20, "div");
                formBuilder.AddAttribute(21, "class", "body-content-max-height");
                formBuilder.OpenElement(22, "ul");
                formBuilder.AddAttribute(23, "class", "clean-up");
                formBuilder.AddAttribute(24, "style", " list-style:none");

                // Card number
                formBuilder.OpenElement(25, "li");
                formBuilder.OpenElement(26, "label");
                formBuilder.AddAttribute(27, "for", "Card_CardNumber");
                formBuilder.AddContent(28, Resource.CardNumberPrompt);
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(29, "\r\n                    ");
                formBuilder.OpenElement(30, "input");
                formBuilder.AddAttribute(31, "type", "text");
                // maxlength 19 and minlength 12 are browser attributes on the input. On submit,
                // the DataAnnotationsValidator checks the model's CardNumber separately.
                formBuilder.AddAttribute(32, "maxlength", "19");
                formBuilder.AddAttribute(33, "minlength", "12");
                // This is manual two-way binding. The value is formatted from the model, and the
                // onchange binder writes the text back. SetUpdatesAttributeName tells the renderer
                // that the browser may change value itself, which keeps the diff in step with the
                // field.
                formBuilder.AddAttribute(34, "value", BindConverter.FormatValue(CardViewModel.CardNumber));
                formBuilder.AddAttribute(35, "onchange", EventCallback.Factory.CreateBinder(this, value => CardViewModel.CardNumber = value, CardViewModel.CardNumber));
                formBuilder.SetUpdatesAttributeName("value");
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(36, "\r\n                    ");
                // The helper takes sequences 37 and 38, using sequence + 1 for its For parameter,
                // which is why the next frame starts at 39.
                AddValidationMessage(formBuilder, 37, () => CardViewModel.CardNumber);
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(39, "\r\n                ");

                // Description
                formBuilder.OpenElement(40, "li");
                formBuilder.OpenElement(41, "label");
                formBuilder.AddAttribute(42, "for", "Card_SecretDesc");
                formBuilder.AddContent(43, Resource.DescriptionLabel);
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(44, "\r\n                    ");
                // Unlike the plain inputs, InputTextArea is a Blazor form component. It needs
                // ValueExpression to find the field in the EditContext, so that each change
                // notifies validation straight away.
                formBuilder.OpenComponent<InputTextArea>(45);
                // id and maxlength are not InputTextArea parameters. They fall into its captured
                // unmatched attributes and are written onto the rendered textarea.
                formBuilder.AddComponentParameter(46, "id", "pwd-desc-inp");
                formBuilder.AddComponentParameter(47, "maxlength", "100000");
                formBuilder.AddComponentParameter(48, "Value", CardViewModel.SecretDesc);
                formBuilder.AddComponentParameter(49, "ValueChanged", EventCallback.Factory.Create<string>(this, (string value) => CardViewModel.SecretDesc = value));
                formBuilder.AddComponentParameter(50, "ValueExpression", (Expression<Func<string>>)(() => CardViewModel.SecretDesc));
                formBuilder.CloseComponent();
                formBuilder.AddMarkupContent(51, "\r\n                    ");
                AddValidationMessage(formBuilder, 52, () => CardViewModel.SecretDesc);
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(54, "\r\n                ");

                // Name on card
                formBuilder.OpenElement(55, "li");
                formBuilder.AddAttribute(56, "class", "list-row");
                formBuilder.OpenElement(57, "div");
                formBuilder.AddAttribute(58, "class", "list-width");
                formBuilder.OpenElement(59, "label");
                formBuilder.AddAttribute(60, "for", "Card_NameOnCard");
                formBuilder.AddContent(61, Resource.NameOnCardPrompt);
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(62, "\r\n                        ");
                formBuilder.OpenElement(63, "input");
                formBuilder.AddAttribute(64, "type", "text");
                formBuilder.AddAttribute(65, "value", BindConverter.FormatValue(CardViewModel.NameOnCard));
                formBuilder.AddAttribute(66, "onchange", EventCallback.Factory.CreateBinder(this, value => CardViewModel.NameOnCard = value, CardViewModel.NameOnCard));
                formBuilder.SetUpdatesAttributeName("value");
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(67, "\r\n                        ");
                AddValidationMessage(formBuilder, 68, () => CardViewModel.NameOnCard);
                formBuilder.CloseElement();
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(70, "\r\n                ");

                // Security code and expiration date
                formBuilder.OpenElement(71, "li");
                formBuilder.AddAttribute(72, "style", "display:flex;");
                formBuilder.AddAttribute(73, "class", "list-row");

                formBuilder.OpenElement(74, "div");
                formBuilder.AddAttribute(75, "style", "width:42%;");
                formBuilder.OpenElement(76, "label");
                formBuilder.AddAttribute(77, "for", "Card_SecurityCode");
                formBuilder.AddContent(78, Resource.SecurityCodePrompt);
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(79, "<br>\r\n                        ");
                formBuilder.OpenElement(80, "div");
                formBuilder.OpenElement(81, "input");
                formBuilder.AddAttribute(82, "type", "text");
                // The keypress filter only lets character codes 48 to 57 through, which are the
                // digits 0 to 9.
                formBuilder.AddAttribute(83, "onkeypress", "return event.charCode >= 48 && event.charCode <= 57");
                // Text that bypasses keypress, such as pasted text, is cleaned here. Non-digits
                // are stripped and the text is cut to 3 characters. For example, pasting 12a45
                // gives 1245 and then 124.
                formBuilder.AddAttribute(84, "oninput", "this.value = this.value.replace(/\\D/g, '').substring(0, 3)");
                formBuilder.AddAttribute(85, "value", BindConverter.FormatValue(CardViewModel.SecurityCode));
                // onchange reads the field after the oninput script has already trimmed it, so the
                // binder stores the cleaned text.
                formBuilder.AddAttribute(86, "onchange", EventCallback.Factory.CreateBinder(this, value => CardViewModel.SecurityCode = value, CardViewModel.SecurityCode));
                formBuilder.SetUpdatesAttributeName("value");
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(87, "\r\n                            ");
                AddValidationMessage(formBuilder, 88, () => CardViewModel.SecurityCode);
                formBuilder.CloseElement();
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(90, "\r\n                    ");

                formBuilder.OpenElement(91, "div");
                formBuilder.AddAttribute(92, "style", "width:50%;");
                formBuilder.OpenElement(93, "label");
                formBuilder.AddAttribute(94, "for", "Card_ExpirationDate");
                formBuilder.AddContent(95, Resource.ExpirationDatePrompt);
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(96, "\r\n                        ");
                formBuilder.OpenElement(97, "div");
                formBuilder.OpenElement(98, "input");
                formBuilder.AddAttribute(99, "type", "text");
                formBuilder.AddAttribute(100, "id", "card-exp-date-inp");
                formBuilder.AddAttribute(101, "onkeypress", "return event.charCode >= 48 && event.charCode <= 57");
                // Unlike the security code, oninput here is a .NET callback.
                // SecretsUtility.OnExpirationDateInput receives the view model and the raw event
                // on every input, while the onchange binder below still assigns ExpirationDate
                // when the field is committed.
                formBuilder.AddAttribute(102, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, (ChangeEventArgs e) =>
                {
                    SecretsUtility.OnExpirationDateInput(CardViewModel, e);
                }));
                formBuilder.AddAttribute(103, "value", BindConverter.FormatValue(CardViewModel.ExpirationDate));
                formBuilder.AddAttribute(104, "onchange", EventCallback.Factory.CreateBinder(this, value => CardViewModel.ExpirationDate = value, CardViewModel.ExpirationDate));
                formBuilder.SetUpdatesAttributeName("value");
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(105, "\r\n                            ");
                // Uses sequences 106 and 107, which is why the optional error block starts at 108.
                AddValidationMessage(formBuilder, 106, () => CardViewModel.ExpirationDate);
                // A second error line, separate from the annotation message. ExpirationDateError
                // is a plain string on the view model, shown whenever it is non-empty, outside
                // EditContext validation.
                if (!string.IsNullOrEmpty(CardViewModel.ExpirationDateError))
                {
                    formBuilder.OpenElement(108, "div");
                    formBuilder.AddAttribute(109, "class", "eror-message");
                    formBuilder.AddAttribute(110, "style", "color:red;font-weight:600;");
                    formBuilder.AddContent(111, CardViewModel.ExpirationDateError);
                    formBuilder.CloseElement();
                }
                formBuilder.CloseElement();
                formBuilder.CloseElement();
                formBuilder.CloseElement();
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(112, "\r\n            ");

                // Buttons
                formBuilder.OpenElement(113, "div");
                formBuilder.AddAttribute(114, "class");
                formBuilder.OpenElement(115, "button");
                formBuilder.AddAttribute(116, "type", "submit");
                formBuilder.AddAttribute(117, "class", "button success send-button-mbl");
                // Because the value is a bool, Blazor renders disabled when isdisable is true and
                // omits the attribute when it is false.
                formBuilder.AddAttribute(118, "disabled", isdisable);
                formBuilder.AddContent(119, Resource.ButtonSaveText);
                formBuilder.CloseElement();
                formBuilder.AddMarkupContent(120, "\r\n                ");
                // The cancel NavLink has no href, so leaving the page depends on the
                // NavigateToView click handler. Unsaved edits stay in CardViewModel and never
                // reach CurrentSecret.
                formBuilder.OpenComponent<NavLink>(121);
                formBuilder.AddComponentParameter(122, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, NavigateToView));
                formBuilder.AddAttribute(123, "ChildContent", (RenderFragment)(cancelBuilder =>
                {
                    cancelBuilder.OpenElement(124, "input");
                    cancelBuilder.AddAttribute(125, "type", "reset");
                    cancelBuilder.AddAttribute(126, "class", "button cancel cancel-button-mbl");
                    cancelBuilder.AddAttribute(127, "value", Resource.ButtonCancelText);
                    cancelBuilder.AddAttribute(128, "style", "margin-top: 15px;");
                    cancelBuilder.CloseElement();
                }));
                formBuilder.CloseComponent();
                formBuilder.CloseElement();
                formBuilder.CloseElement();
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// Emits a ValidationMessage for one field and uses two sequence numbers, sequence and
        /// sequence + 1, so callers must leave that gap. The expression must point at a property of
        /// the EditForm's model, because ValidationMessage resolves it against the cascaded
        /// EditContext.
        /// </summary>
        private static void AddValidationMessage(RenderTreeBuilder builder, int sequence, Expression<Func<string>> field)
        {
            builder.OpenComponent<ValidationMessage<string>>(sequence);
            builder.AddComponentParameter(sequence + 1, "For", field);
            builder.CloseComponent();
        }

        /// <summary>
        /// A parameterless overload, separate from the lifecycle override below. It calls a
        /// page-level JavaScript function named toggleClass, and any failure is rethrown as a plain
        /// Exception carrying the original message.
        /// </summary>
        private async Task OnAfterRenderAsync()
        {
            try
            {
                await JSRuntime.InvokeVoidAsync("toggleClass");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The JS call runs once, on the first render only, after the DOM exists. It still runs
        /// when OnInitialized redirected and nothing was rendered.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                await OnAfterRenderAsync();
            }
        }

        /// <summary>
        /// With no current secret, navigation to /error starts and CardViewModel stays null, which
        /// is the case the guard at the top of BuildRenderTree catches. Otherwise the current
        /// secret's Card is read and its five fields are copied into a new view model.
        /// </summary>
        protected override void OnInitialized()
        {
            if (secretService.CurrentSecret == null)
            {
                navigationManager.NavigateTo("/error");
                return;
            }
            var card = secretService.CurrentSecret.Card;
            CardViewModel = new SecretCardViewModel(card.CardNumber, card.SecretDesc, card.NameOnCard, card.SecurityCode, card.ExpirationDate);
        }

        /// <summary>
        /// Called by EditForm only after annotation validation passes. The steps run in order:
        /// disable the button, check the expiration date, assign the view model onto the shared
        /// EditSecretViewModel.Secret, then call SaveSecretAsync. On failure the button is
        /// re-enabled and the edit view model's ErrorMessage is shown.
        /// </summary>
        private async Task SavePassword()
        {
            isdisable = true;
            // A failing date check returns before the edit view model is touched, so nothing is
            // saved.
            if (!SecretsUtility.ValidateExpirationDate(CardViewModel))
            {
                isdisable = false;
                return;
            }
            editSecretViewModel.Secret.Card = CardViewModel;
            bool isSaved = await editSecretViewModel.SaveSecretAsync();
            if (isSaved)
            {
                StatusAlertService.Success("Your new card entry has been Updated!.");
                // Replaces the current secret's Card with the edited instance. NavigateToView and
                // this page read CurrentSecret, so later reads see the edited card.
                secretService.CurrentSecret.Card = CardViewModel;
                // forceLoad is true, so the browser loads /viewcard afresh rather than routing
                // within the app.
                navigationManager.NavigateTo("/viewcard", true);
            }
            else {
                isdisable = false;
                StatusAlertService.Error(editSecretViewModel.ErrorMessage);
            }
        }

        /// <summary>
        /// Maps the current secret's type to its view route, and the only arm here is Card. With no
        /// current secret, the URL stays empty and this handler does not navigate.
        /// </summary>
        private async Task NavigateToView()
        {
            var secret = secretService.CurrentSecret;
            string navigationUrl = string.Empty;
            if (secret != null)
            {
                navigationUrl = secret.SecretType switch
                {
                    Api.Model.Secret.SecretType.Card => "/viewcard",
                };
                if (!string.IsNullOrEmpty(navigationUrl))
                {
                    navigationManager.NavigateTo(navigationUrl);
                }
            }
        }
    }
}
