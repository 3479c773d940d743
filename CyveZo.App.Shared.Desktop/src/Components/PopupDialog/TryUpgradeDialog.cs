/*
 * Shows an offer to upgrade to premium while the LogOnViewModel's UpgradeDialog is visible. One
 * button closes the dialog and opens the plans page; the other only closes it. The component
 * re-renders on the dialog's visibility events, from the subscription in OnInitialized until
 * Dispose removes it.
 */
using System;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.PopupDialog;

/// <summary>
/// The offer to upgrade a free plan, while the upgrade dialog is shown: to the plans, or closed.
/// </summary>
public class TryUpgradeDialog : ComponentBase, IDisposable
{
    [Inject]
    private LogOnViewModel LogOnViewModel { get; set; } = null!;

    [Inject]
    private NavigationManager NavigationManager { get; set; } = null!;

    protected override void OnInitialized()
    {
        LogOnViewModel.UpgradeDialog.OnDialogVisibilityChanged += OnVisibilityChanged;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // When hidden, the component renders nothing.
        if (!LogOnViewModel.UpgradeDialog.IsVisible)
        {
            return;
        }
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "modal try-upgrade");
        builder.OpenElement(2, "h3");
        builder.AddContent(3, Resource.UpgradeToPremiumText);
        builder.CloseElement();
        builder.OpenElement(4, "p");
        builder.AddContent(5, Resource.UnlockMoreWithPremiumMessage);
        builder.CloseElement();
        builder.OpenElement(6, "button");
        builder.AddAttribute(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowPlans));
        builder.AddContent(8, Resource.UpgradeNowText);
        builder.CloseElement();
        builder.OpenElement(9, "button");
        // Close alone; the visibility event it raises triggers the render that removes the dialog.
        builder.AddAttribute(10, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, LogOnViewModel.UpgradeDialog.Close));
        builder.AddContent(11, Resource.ButtonCancelText);
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// The dialog is closed before navigating, so it is not left open over the plans page.
    /// </summary>
    private void ShowPlans()
    {
        LogOnViewModel.UpgradeDialog.Close();
        NavigationManager.NavigateTo("/planAndPay");
    }

    /// <summary>
    /// The argument is unused, because the render reads IsVisible itself. InvokeAsync queues the
    /// render on the renderer's context.
    /// </summary>
    private void OnVisibilityChanged(bool isVisible)
    {
        _ = InvokeAsync(StateHasChanged);
    }

    public void Dispose()
    {
        // Removes the handler added in OnInitialized, so visibility changes no longer reach a
        // disposed component.
        LogOnViewModel.UpgradeDialog.OnDialogVisibilityChanged -= OnVisibilityChanged;
    }
}
