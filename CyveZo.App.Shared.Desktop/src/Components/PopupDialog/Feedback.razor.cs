/*
 * Shows a feedback popup whose form state all lives in the injected feedback view model, while the
 * component itself holds only a visibility flag. OnInitialized subscribes to the feedback dialog's
 * visibility event, and Dispose removes that subscription. Each event marshals onto the renderer,
 * stores the flag and re-renders. While visible, the popup offers subject buttons, a textarea
 * bound to UserInput, an optional error line, Submit routed to HandleFormSubmit, and Cancel and
 * close routed to Close.
 */
using CyveZo.App.Shared.Utility;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.PopupDialog;

public class Feedback : ComponentBase, System.IDisposable
{
    /// <summary>
    /// Starts false, so nothing renders until the visibility event reports true.
    /// </summary>
    private bool IsVisible;

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // When hidden, no markup is emitted at all, but UserInput and the selected subject persist
        // in the view model.
        if (IsVisible)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "id", "modal-dialog3");
            __builder.AddAttribute(2, "class", "modalDialog fdbck-popup");
            __builder.AddAttribute(3, "style", "display: block;");
            __builder.OpenElement(4, "div");
            __builder.AddAttribute(5, "class", "text-center");
            __builder.OpenElement(6, "div");
            __builder.AddAttribute(7, "class", "close-img");
            __builder.AddAttribute(8, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
            __builder.CloseElement();
            __builder.AddMarkupContent(9, "\r\n            <img class=\"fdbck-img\" src alt=\"feedback-img\">\r\n            ");
            __builder.OpenElement(10, "p");
            __builder.AddAttribute(11, "class", "bold-highlight sub-head-clr");
            // Casting to MarkupString makes the resource text render as HTML rather than escaped
            // text.
            __builder.AddContent(12, (MarkupString)string.Format(Resource.FeedbackText));
            __builder.CloseElement();
            if (!string.IsNullOrEmpty(FeedbackViewModel.ErrorMessage))
            {
                __builder.OpenElement(13, "div");
                __builder.AddAttribute(14, "class", "error-message");
                __builder.AddContent(15, FeedbackViewModel.ErrorMessage);
                __builder.CloseElement();
            }
            __builder.OpenElement(16, "div");
            __builder.OpenElement(17, "div");
            __builder.AddAttribute(18, "class", "flex-start");
            __builder.AddAttribute(19, "style", "min-height:32px;");
            // Every iteration reuses sequence numbers 20 to 24, which Blazor's diffing accepts for
            // loop content; the button equal to SelectedSubject gets the highlight classes.
            foreach (FeedbackSubject subject in FeedbackViewModel.AllSubject)
            {
                __builder.OpenElement(20, "button");
                __builder.AddAttribute(21, "class", "button btn-small " + (subject == FeedbackViewModel.SelectedSubject ? "highlighted font-medium" : ""));
                __builder.AddAttribute(22, "style", "margin-bottom: 0px;");
                // Since C# 5 each foreach iteration has its own subject variable, so every
                // button's lambda selects its own subject, not the last one.
                __builder.AddAttribute(23, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { FeedbackViewModel.SelectSubject(subject); }));
                __builder.AddContent(24, subject.ToString());
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.AddMarkupContent(25, "\r\n\r\n                ");
            __builder.OpenElement(26, "div");
            __builder.AddAttribute(27, "class", "align-items");
            __builder.AddAttribute(28, "style", "gap: 4%;");
            __builder.OpenElement(29, "textarea");
            __builder.AddAttribute(30, "id", "userInput");
            __builder.AddAttribute(31, "rows", "5");
            __builder.AddAttribute(32, "cols", "30");
            __builder.AddAttribute(33, "style", "margin-top: 0px;");
            __builder.AddAttribute(34, "value", BindConverter.FormatValue(FeedbackViewModel.UserInput));
            // The binder writes back on the change event, so UserInput updates when the textarea
            // loses focus, not on every keystroke.
            __builder.AddAttribute(35, "onchange", EventCallback.Factory.CreateBinder(this, (string __value) => { FeedbackViewModel.UserInput = __value; }, FeedbackViewModel.UserInput));
            // Tells the renderer that the onchange binder updates value, so the DOM's current
            // value is respected during diffing.
            __builder.SetUpdatesAttributeName("value");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(36, "\r\n                ");
            __builder.OpenElement(37, "input");
            __builder.AddAttribute(38, "type", "button");
            __builder.AddAttribute(39, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, FeedbackViewModel.HandleFormSubmit));
            __builder.AddAttribute(40, "class", "button success btn-medium font-medium");
            __builder.AddAttribute(41, "value", "Submit");
            __builder.AddAttribute(42, "style", "margin-right: 15px; padding: 6px 0px;");
            __builder.CloseElement();
            __builder.AddMarkupContent(43, "\r\n                ");
            __builder.OpenElement(44, "input");
            __builder.AddAttribute(45, "type", "button");
            __builder.AddAttribute(46, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
            __builder.AddAttribute(47, "class", "button border btn-medium font-medium");
            __builder.AddAttribute(48, "value", "Cancel");
            __builder.AddAttribute(49, "style", "");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
        }
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();
        // Must be matched by the removal in Dispose; otherwise the dialog's event keeps a
        // reference to this component and calls it after disposal.
        FeedbackViewModel.LogOnViewModel.FeedbackDialog.OnDialogVisibilityChanged += UpdateDialogState;
    }

    public void Dispose()
    {
        FeedbackViewModel.LogOnViewModel.FeedbackDialog.OnDialogVisibilityChanged -= UpdateDialogState;
    }

    private void UpdateDialogState(bool canShowDialog)
    {
        // The event may fire outside the renderer's synchronization context, and InvokeAsync moves
        // the flag change and re-render there. The returned task is discarded, so its exceptions
        // are not observed here.
        _ = InvokeAsync(() =>
        {
            IsVisible = canShowDialog;
            StateHasChanged();
        });
    }

    /// <summary>
    /// Clears the text and error so the next opening starts with an empty form. IsVisible is not
    /// touched here; it changes only through UpdateDialogState.
    /// </summary>
    void Close()
    {
        FeedbackViewModel.UserInput = "";
        FeedbackViewModel.ErrorMessage = "";
        FeedbackViewModel.LogOnViewModel.FeedbackDialog.Close();
    }

    /// <summary>
    /// Injected before OnInitialized runs, which relies on it to reach the dialog's event.
    /// </summary>
    [Inject]
    private CyveZo.App.Shared.ViewModels.Feedback.FeedbackViewModel FeedbackViewModel { get; set; }
}
