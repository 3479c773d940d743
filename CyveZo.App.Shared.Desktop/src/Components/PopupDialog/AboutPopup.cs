/*
 * Renders the about dialog from assembly details while the LogOnViewModel's AboutDialog reports it
 * visible, and re-renders whenever that dialog's visibility changes. It subscribes on start and
 * unsubscribes on disposal. The close button calls the dialog's Close, whose visibility event then
 * hides the component.
 */
using System;
using CyveZo.Abstractions;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Content;
using CyveZo.Core.Runtime;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.PopupDialog;

/// <summary>
/// The about dialog, while LogOnViewModel's AboutDialog is shown: the product, its version and
/// its copyright.
/// </summary>
public class AboutPopup : ComponentBase, IDisposable
{
    [Inject]
    private LogOnViewModel LogOnViewModel { get; set; } = null!;

    protected override void OnInitialized()
    {
        LogOnViewModel.AboutDialog.OnDialogVisibilityChanged += OnVisibilityChanged;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // A hidden dialog renders nothing, so the assembly details are fetched only while it
        // shows.
        if (!LogOnViewModel.AboutDialog.IsVisible)
        {
            return;
        }
        // A fresh AboutAssembly is resolved on every visible render.
        AboutAssembly about = TypeResolve.New<AboutAssembly>();
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "modal about-popup");
        builder.OpenElement(2, "h3");
        builder.AddContent(3, about.AboutTitleText);
        builder.CloseElement();
        builder.OpenElement(4, "p");
        builder.AddContent(5, about.AssemblyProduct + " " + about.AssemblyVersion);
        builder.CloseElement();
        builder.OpenElement(6, "p");
        builder.AddContent(7, about.AssemblyCopyright);
        builder.CloseElement();
        builder.OpenElement(8, "button");
        // Close is passed straight in as the click handler, and the visibility event it raises
        // re-renders this component.
        builder.AddAttribute(9, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, LogOnViewModel.AboutDialog.Close));
        builder.AddContent(10, Resource.ButtonCancelText);
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// The new visibility passed in is ignored, because the render reads IsVisible itself.
    /// InvokeAsync moves the render onto the renderer's context.
    /// </summary>
    private void OnVisibilityChanged(bool isVisible)
    {
        _ = InvokeAsync(StateHasChanged);
    }

    public void Dispose()
    {
        LogOnViewModel.AboutDialog.OnDialogVisibilityChanged -= OnVisibilityChanged;
    }
}
