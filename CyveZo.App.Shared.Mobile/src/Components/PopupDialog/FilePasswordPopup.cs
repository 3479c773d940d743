/*
 * Renders a modal that asks for a file's password, bound to the injected
 * FilePasswordDialogViewModel. Visibility is not a parameter: OnInitialized subscribes to the
 * dialog's OnDialogVisibilityChanged event, and each event sets IsVisible inside InvokeAsync
 * before re-rendering. The password text and the show-password flag are bound two-way to
 * filePassword.ViewModel through onchange binders, so the view model receives the typed text on
 * the input's change event, not on every keystroke. The OK and Cancel buttons call handlers on the
 * view model directly. An error message from the view model, when present, appears below the
 * buttons. Dispose removes the event handler.
 */
using CyveZo.App.Shared.Models;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;

namespace CyveZo.App.Shared.Mobile.Components.PopupDialog;
public class FilePasswordPopup : ComponentBase, IDisposable
{
    /// <summary>
    /// The whole dialog is left out of the tree while IsVisible is false, so its inputs exist in
    /// the DOM only while it is shown.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        if (IsVisible)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "id", "modal-dialog6");
            __builder.AddAttribute(2, "class", "modalDialog");
            __builder.OpenElement(3, "div");
            __builder.AddAttribute(4, "style", "text-align: left; width: 80%;");
            __builder.OpenElement(5, "div");
            __builder.AddAttribute(6, "class", "modal-header text-center");
            __builder.AddAttribute(7, "style", "display:block; font-weight:600;");
            __builder.OpenElement(8, "span");
            __builder.AddContent(9, Resource.DialogFilePasswordTitle);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(10, "\r\n            ");
            __builder.OpenElement(11, "div");
            __builder.AddAttribute(12, "class", "modal-body");
            __builder.OpenElement(13, "div");
            __builder.AddAttribute(14, "style", "padding-bottom: 15px;");
            __builder.OpenElement(15, "label");
            __builder.AddAttribute(16, "for", "password");
            __builder.AddContent(17, $"{Resource.PromptFileText}");
            __builder.AddContent(18, " :");
            __builder.CloseElement();
            __builder.AddMarkupContent(19, "<br>\r\n                    ");
            __builder.OpenElement(20, "span");
            __builder.AddAttribute(21, "class", "grey-clr");
            // The file name is read from the view model at render time. It updates only when this
            // component re-renders.
            __builder.AddContent(22, filePassword.ViewModel.FileName);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(23, "\r\n                ");
            __builder.OpenElement(24, "div");
            __builder.OpenElement(25, "label");
            __builder.AddContent(26, Resource.PassphrasePrompt);
            __builder.AddContent(27, " :");
            __builder.CloseElement();
            __builder.AddMarkupContent(28, "\r\n                    ");
            __builder.OpenElement(29, "input");
            // The type switches between text and password on ShowPassword. Ticking the checkbox
            // below re-renders this same input with its text revealed, without replacing the
            // element.
            __builder.AddAttribute(30, "type", filePassword.ViewModel.ShowPassword ? "text" : "password");
            __builder.AddAttribute(31, "class", "form-control pswd-img");
            __builder.AddAttribute(32, "style", "padding-left:6px;");
            __builder.AddAttribute(33, "placeholder", Resource.FilePasswordHereText);
            __builder.AddAttribute(34, "value", BindConverter.FormatValue(filePassword.ViewModel.PasswordText));
            // The binder writes the input's string into PasswordText when the change event fires.
            // SetUpdatesAttributeName marks "value" as the attribute the browser changes, so the
            // renderer keeps its tree in step with what the user typed.
            __builder.AddAttribute(35, "onchange", EventCallback.Factory.CreateBinder(this, __value => filePassword.ViewModel.PasswordText = __value, filePassword.ViewModel.PasswordText));
            __builder.SetUpdatesAttributeName("value");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(36, "\r\n                ");
            __builder.OpenElement(37, "div");
            __builder.OpenElement(38, "input");
            __builder.AddAttribute(39, "type", "checkbox");
            __builder.AddAttribute(40, "checked", BindConverter.FormatValue(filePassword.ViewModel.ShowPassword));
            // The checkbox binder converts the checked state to bool and stores it in
            // ShowPassword. Because the receiver is this component, it re-renders afterwards and
            // the password input's type updates.
            __builder.AddAttribute(41, "onchange", EventCallback.Factory.CreateBinder(this, __value => filePassword.ViewModel.ShowPassword = __value, filePassword.ViewModel.ShowPassword));
            __builder.SetUpdatesAttributeName("checked");
            __builder.CloseElement();
            __builder.AddMarkupContent(42, "\r\n                    ");
            __builder.OpenElement(43, "span");
            __builder.AddAttribute(44, "class", "grey-clr font-medium");
            __builder.AddAttribute<ChangeEventArgs>(45, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, new System.Action<ChangeEventArgs>(ToggleShowPassword)));
            __builder.AddContent(46, Resource.ShowPasswordOptionPrompt);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(47, "\r\n            ");
            __builder.OpenElement(48, "div");
            __builder.AddAttribute(49, "class", "modal-footer");
            __builder.OpenElement(50, "button");
            __builder.AddAttribute(51, "class", "button font-medium success btn-small");
            __builder.AddAttribute(52, "style", "height:30px;");
            // Both button handlers live on the view model. The EventCallback receiver is this
            // component, so it re-renders after a handler returns and can show any ErrorMessage
            // the handler set.
            __builder.AddAttribute<MouseEventArgs>(53, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, new System.Action<MouseEventArgs>(filePassword.OkButton_Click)));
            __builder.AddContent(54, Resource.ButtonOkText);
            __builder.CloseElement();
            __builder.AddMarkupContent(55, "\r\n                ");
            __builder.OpenElement(56, "button");
            __builder.AddAttribute(57, "class", "btn-small font-medium button cancel");
            __builder.AddAttribute<MouseEventArgs>(58, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, new System.Action<MouseEventArgs>(filePassword.CancelButton_Click)));
            __builder.AddContent(59, Resource.ButtonCancelText);
            __builder.CloseElement();
            __builder.CloseElement();
            // Nothing is rendered for a null or empty ErrorMessage.
            if (!string.IsNullOrEmpty(filePassword.ErrorMessage))
            {
                __builder.OpenElement(60, "div");
                __builder.AddAttribute(61, "class", "error-message");
                __builder.AddContent(62, filePassword.ErrorMessage);
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.CloseElement();
        }
    }
    #pragma warning restore 1998

    #region [required]
    /// <summary>
    /// Besides holding the bound fields in ViewModel, this view model exposes the dialog whose
    /// visibility event drives IsVisible.
    /// </summary>
    [Inject] private FilePasswordDialogViewModel filePassword { get; set; }
    /// <summary>
    /// Private and set only from the visibility event, so a parent cannot show or hide the dialog
    /// through a parameter.
    /// </summary>
    private bool IsVisible { get; set; }
    #endregion

    #region 
    protected override void OnInitialized()
    {
        filePassword.FilePasswordDialog.OnDialogVisibilityChanged += UpdateFilePasswordState;
        base.OnInitialized();
    }
    public void Dispose()
    {
        filePassword.FilePasswordDialog.OnDialogVisibilityChanged -= UpdateFilePasswordState;
    }
    /// <summary>
    /// Assigning IsVisible inside InvokeAsync keeps the state change and the re-render together on
    /// the renderer's dispatcher, whichever thread raised the event.
    /// </summary>
    private void UpdateFilePasswordState(bool isVisible)
    {   
        InvokeAsync(() =>
        {
            IsVisible = isVisible;
            StateHasChanged();
        });
    }
    #endregion

    #region Custom Functions 
    /// <summary>
    /// The cast unboxes e.Value. Any value that is not a bool throws InvalidCastException, and a
    /// null value throws NullReferenceException.
    /// </summary>
    private void ToggleShowPassword(ChangeEventArgs e)
    {
        filePassword.ViewModel.ShowPassword = (bool)e.Value;
    }

    #endregion
}
