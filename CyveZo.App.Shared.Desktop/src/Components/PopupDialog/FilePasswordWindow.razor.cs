/*
 * Shows a file-password popup whose state lives in the injected UserFilePasswordViewModel, which
 * the markup reads and writes through this component. On initialization it wires in the logon view
 * model and user email, resets password visibility, and hooks one shared delegate to the update
 * events of both view models. Each event re-renders the component, and each render after the first
 * scrolls the dialog body to its end through JavaScript. Dispose removes the same delegate from
 * both events.
 */
using System;
using System.Threading.Tasks;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core;
using CyveZo.Core.Session;
using CyveZo.Core.UI.ViewModel;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace CyveZo.App.Shared.Desktop.Components.PopupDialog;
public partial class FilePasswordWindow : ComponentBase, IDisposable
{
    private const string _title = "CyveZo file encryption";
    /// <summary>
    /// Kept as one instance so Dispose can remove exactly the delegate that was added; a new lambda
    /// would not match.
    /// </summary>
    private Action _onUpdateViewState;

    [Inject] private IJSRuntime JS { get; set; }
    [Inject] private UserFilePasswordViewModel filePasswordWindow { get; set; }

    public bool IsVisible { get; set; }
    public bool ShowPassword { get; set; }
    public string Password { get; set; }
    public string File { get; set; }
    private bool isReadOnly { get; set; }

    protected override void OnInitialized()
    {
        // Must be assigned before the subscription further down, which attaches to this same
        // LogOnViewModel.
        filePasswordWindow.LogOnViewModel = AxCServiceProviderExtension.LogOnViewModel;
        filePasswordWindow.UserEmail = !string.IsNullOrEmpty(Resolve.UserSettings.UserEmail) ? Resolve.UserSettings.UserEmail : "";

        // Starts hidden, in step with the view model's ShowPassword reset below.
        isPasswordVisible = false;
        if (filePasswordWindow.ViewModel != null)
        {
            filePasswordWindow.ViewModel.ShowPassword = false;
        }

        _onUpdateViewState = async () =>
        {
            await UpdateStateAsync();
        };

        filePasswordWindow.OnUpdateViewState += _onUpdateViewState;
        filePasswordWindow.LogOnViewModel.OnUpdateViewState += _onUpdateViewState;

        base.OnInitialized();
    }

    public void Dispose()
    {
        // Null only if OnInitialized never ran, so nothing was subscribed.
        if (_onUpdateViewState != null)
        {
            filePasswordWindow.OnUpdateViewState -= _onUpdateViewState;

            if (filePasswordWindow.LogOnViewModel != null)
            {
                filePasswordWindow.LogOnViewModel.OnUpdateViewState -= _onUpdateViewState;
            }
        }
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (!firstRender)
        {
            // Skipped on the first render.
            await JS.InvokeVoidAsync("scrollToBottom", ".fpw-body");
        }

        base.OnAfterRender(firstRender);
    }

    private string PasswordInputType
    {
        get
        {
            if (!isPasswordVisible)
                return "password";
            return "text";
        }
    }

    private string PasswordIconClass
    {
        get
        {
            if (!isPasswordVisible)
                return "fa-eye";
            return "fa-eye-slash";
        }
    }
    private bool isPasswordVisible;
    private void TogglePassword()
    {
        isPasswordVisible = !isPasswordVisible;
        // Flips the view model's flag beside the local one, so both stay matched from the hidden
        // start.
        filePasswordWindow.ViewModel.ShowPassword = !filePasswordWindow.ViewModel.ShowPassword;
    }

    /// <summary>
    /// Both must be blank to disable: password "  " with no key file disables OK, while any key
    /// file name enables it without a password.
    /// </summary>
    private bool IsOkDisabled => (string.IsNullOrWhiteSpace(filePasswordWindow?.ViewModel?.PasswordText))
                                          && (string.IsNullOrWhiteSpace(filePasswordWindow?.ViewModel?.KeyFileName));


    private void OnPasswordChanged(ChangeEventArgs e)
    {
        filePasswordWindow.ViewModel.PasswordText = e.Value?.ToString();
        // Any edit clears the previous error text.
        filePasswordWindow.ErrorMessage = "";
    }

    private void HandleKeyDown(KeyboardEventArgs e)
    {
        // Enter does nothing while OK is disabled; Escape always cancels.
        if (e.Key == "Enter" && !IsOkDisabled)
        {
            filePasswordWindow.OkButton_Click(null);
        }
        else if (e.Key == "Escape")
        {
            filePasswordWindow.CancelButton_Click(null);
        }
    }

    private void HandleEnterKey(KeyboardEventArgs e)
    {
        if (e.Key == "Enter")
        {
            filePasswordWindow.OkButton_Click(null);
        }
    }

    private async Task UpdateStateAsync(bool isVisible = false)
    {
        // InvokeAsync runs StateHasChanged on the renderer's context, since the events may be
        // raised elsewhere.
        if (filePasswordWindow.ViewModel != null)
            await InvokeAsync(() =>
            {
                StateHasChanged();
            });
    }
}
