/*
 * Edits the vault folder through the injected AppSettingsViewModel while its ShowVaultSettings
 * flag is set. It shows a text box bound to VaultFolder, the view model's error message when there
 * is one, an OK button that calls SaveVaultSettings, and a cancel button that calls
 * ToggleVaultSettings. All state lives in the view model, and the component re-renders on its
 * OnUpdateViewState event.
 */
using CyveZo.App.Shared.Desktop.ViewModels.Main;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.PopupDialog;

/// <summary>
/// The vault's settings from the settings menu: the folder the vault keeps its files in.
/// </summary>
public class VaultSettingsPopup : ComponentBase, IDisposable
{
    [Inject]
    private AppSettingsViewModel AppSettingsViewModel { get; set; } = default!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Renders nothing while the flag is off.
        if (!AppSettingsViewModel.ShowVaultSettings)
        {
            return;
        }
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "modalDialog");
        builder.AddAttribute(2, "style", "display: block;");
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "upg-popup");
        builder.OpenElement(5, "strong");
        builder.AddContent(6, Resource.VaultSettingsTitle);
        builder.CloseElement();
        builder.OpenElement(7, "input");
        builder.AddAttribute(8, "id", "vault-folder");
        builder.AddAttribute(9, "value", BindConverter.FormatValue(AppSettingsViewModel.VaultFolder));
        // Bound on change, not on input, so VaultFolder is set when the box loses focus or Enter
        // is pressed, not on each keystroke.
        builder.AddAttribute(10, "onchange", EventCallback.Factory.CreateBinder(this, value => AppSettingsViewModel.VaultFolder = value, AppSettingsViewModel.VaultFolder));
        builder.SetUpdatesAttributeName("value");
        builder.CloseElement();
        // The error block is rendered only for a non-empty message.
        if (!string.IsNullOrEmpty(AppSettingsViewModel.ErrorMessage))
        {
            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "class", "error-msg");
            builder.AddContent(13, AppSettingsViewModel.ErrorMessage);
            builder.CloseElement();
        }
        builder.OpenElement(14, "button");
        builder.AddAttribute(15, "class", "button font-medium success btn-small");
        // OK hands checking and saving to the view model. Whatever it sets is shown after its
        // update event or after the click's own re-render.
        builder.AddAttribute(16, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, AppSettingsViewModel.SaveVaultSettings));
        builder.AddContent(17, Resource.ButtonOkText);
        builder.CloseElement();
        builder.OpenElement(18, "button");
        builder.AddAttribute(19, "class", "button font-medium btn-small");
        // Cancel calls the toggle; the popup disappears once ShowVaultSettings reads false.
        builder.AddAttribute(20, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, AppSettingsViewModel.ToggleVaultSettings));
        builder.AddContent(21, Resource.ButtonCancelText);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }

    protected override void OnInitialized()
    {
        AppSettingsViewModel.OnUpdateViewState += UpdateState;
    }

    public void Dispose()
    {
        AppSettingsViewModel.OnUpdateViewState -= UpdateState;
    }

    /// <summary>
    /// InvokeAsync keeps the render on the renderer's context; the task is not awaited.
    /// </summary>
    private void UpdateState()
    {
        InvokeAsync(StateHasChanged);
    }
}
