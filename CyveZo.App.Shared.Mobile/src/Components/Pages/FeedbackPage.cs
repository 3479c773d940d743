/*
 * Renders the feedback screen by building its render tree by hand: a back link, an optional error
 * banner, four category buttons, a text area bound to the injected FeedbackViewModel, a
 * store-rating link, a Send button and the shared footer. The text area writes into
 * FeedbackViewModel.UserInput on every input event, and IsSendDisabled reads that same value on
 * each render, so the Send button's state follows the typing. Send passes the click to
 * FeedbackViewModel.HandleFormSubmit, while the rating link goes through RateOnStore.
 * OnInitialized runs before the first render and fills the store name shown in the link.
 */
using CyveZo.Abstractions;
using CyveZo.App.Shared.Mobile.Components.Main;
using CyveZo.App.Shared.Mobile.UI.Services;
using CyveZo.App.Shared.ViewModels.Feedback;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Maui.Devices;

namespace CyveZo.App.Shared.Mobile.Components.Pages
{
   [Route("/feedback")]
   public class FeedbackPage : ComponentBase
   {
      [Inject]
      private FeedbackViewModel FeedbackViewModel { get; set; }
      /// <summary>
      /// Whitespace-only input counts as empty, so three spaces still leave Send disabled, and a
      /// null UserInput disables it as well.
      /// </summary>
      private bool IsSendDisabled => string.IsNullOrWhiteSpace(FeedbackViewModel.UserInput);

      /// <summary>
      /// Starts empty and is set once in OnInitialized; it is only used as the visible text of the
      /// rating link.
      /// </summary>
      private string PlatformTypeText = "";

      protected override void OnInitialized()
      {
         // Only iOS maps to "App Store"; every other platform the device reports, not just
         // Android, gets "Play Store".
         PlatformTypeText = DeviceInfo.Platform == DevicePlatform.iOS ? "App Store" : "Play Store";
         base.OnInitialized();
      }

      protected void RateOnStore()
      {
         // A new launcher is resolved on each click, and how the store is opened is left entirely
         // to that implementation.
         TypeResolve.New<IMarketLauncher>().RedirectToMarket();
      }

      protected override void BuildRenderTree(RenderTreeBuilder builder)
      {
         // Sequence numbers are fixed per source position so Blazor's diff can match frames across
         // renders; the conditional error block keeps its own numbers whether or not it is
         // emitted.
         builder.OpenElement(0, "div");
         builder.OpenElement(1, "div");
         builder.OpenComponent<NavLink>(2);
         builder.AddComponentParameter(3, "class", "mb-title flex-start");
         builder.AddComponentParameter(4, "href", "/");
         builder.AddAttribute(5, "ChildContent", (RenderFragment)(linkBuilder =>
         {
            linkBuilder.AddMarkupContent(6, "<img class=\"back-arrow\" src alt=\"go-back-img\">\r\n            ");
            linkBuilder.AddMarkupContent(7, "<span class=\"goback-text\">Feedback</span>");
         }));
         builder.CloseComponent();
         builder.CloseElement();
         builder.AddMarkupContent(8, "\r\n    ");
         builder.OpenElement(9, "div");
         builder.AddAttribute(10, "class", "body-max-height text-center");
         // The error banner frames are emitted only while the view model holds a non-empty
         // message.
         if (!string.IsNullOrEmpty(FeedbackViewModel.ErrorMessage))
         {
            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "class", "error-message");
            builder.AddContent(13, FeedbackViewModel.ErrorMessage);
            builder.CloseElement();
         }
         builder.OpenElement(14, "div");
         builder.AddAttribute(15, "id", "feedback-form");
         // The category buttons are static markup that calls a page-level highlightButton script;
         // this component records no selected category.
         builder.AddMarkupContent(16, "<div class=\"flex-start\"><button id=\"idea-button\" class=\"button btn-small highlighted font-bold\" onclick=\"highlightButton(event, this)\">Idea</button>\r\n                <button id=\"question-button\" class=\"button btn-small font-bold\" onclick=\"highlightButton(event, this)\">Question</button>\r\n                <button id=\"problem-button\" class=\"button btn-small font-bold\" onclick=\"highlightButton(event, this)\">Problem</button>\r\n                <button id=\"praise-button\" class=\"button btn-small font-bold\" onclick=\"highlightButton(event, this)\">Praise</button></div>\r\n            ");
         builder.AddMarkupContent(17, "<label class=\"font-medium\" style=\"padding: 15px 0px 5px 0px;\">We will be appriciated for your feedback!</label>\r\n            ");
         builder.OpenElement(18, "div");
         builder.AddAttribute(19, "class", "align-items");
         builder.AddAttribute(20, "style", "gap: 4%;");
         builder.OpenElement(21, "textarea");
         builder.AddAttribute(22, "id", "userInput");
         builder.AddAttribute(23, "rows", "5");
         builder.AddAttribute(24, "value", BindConverter.FormatValue(FeedbackViewModel.UserInput));
         // oninput is used instead of onchange so UserInput changes on every keystroke, which lets
         // IsSendDisabled and the active class react before the field loses focus.
         builder.AddAttribute(25, "oninput", EventCallback.Factory.CreateBinder(this, value => FeedbackViewModel.UserInput = value, FeedbackViewModel.UserInput));
         builder.SetUpdatesAttributeName("value");
         builder.CloseElement();
         builder.CloseElement();
         builder.AddMarkupContent(26, "\r\n            ");
         builder.OpenElement(27, "p");
         builder.AddAttribute(28, "class", "txt-clr");
         builder.AddAttribute(29, "style", "font-size: 10px;");
         builder.AddContent(30, "Please rate us on ");
         builder.OpenElement(31, "a");
         builder.AddAttribute(32, "href", "");
         builder.AddAttribute(33, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, RateOnStore));
         builder.AddAttribute(34, "class", "font-medium txt-clr");
         builder.AddContent(35, PlatformTypeText);
         builder.CloseElement();
         builder.CloseElement();
         builder.AddMarkupContent(36, "\r\n            ");
         builder.OpenElement(37, "input");
         builder.AddAttribute(38, "type", "button");
         // The "active" class is appended only when input is present, matching the disabled
         // attribute below.
         builder.AddAttribute(39, "class", "button btn-medium font-bold disable-btn " + (IsSendDisabled ? "" : "active"));
         builder.AddAttribute(40, "value", "Send");
         builder.AddAttribute(41, "style", "padding: 6px 0px; width: 100%;");
         // Blazor omits a boolean attribute whose value is false, so the button carries disabled
         // only while the input is blank.
         builder.AddAttribute(42, "disabled", IsSendDisabled);
         builder.AddAttribute(43, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, FeedbackViewModel.HandleFormSubmit));
         builder.CloseElement();
         builder.CloseElement();
         builder.CloseElement();
         builder.CloseElement();
         builder.AddMarkupContent(44, "\r\n\r\n");
         builder.OpenElement(45, "footer");
         builder.OpenComponent<Footer>(46);
         builder.CloseComponent();
         builder.CloseElement();
      }
   }
}
