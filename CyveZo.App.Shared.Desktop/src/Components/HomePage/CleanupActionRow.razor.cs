/*
 * Renders a cleanup prompt pill whose button hands the click to the injected actions view model,
 * and re-renders whenever that model raises its view-state event. The pill appears only when the
 * model is available and the parent sets IsCleanUpRequired. Its subtitle and tooltip use the
 * Message parameter, or a resource text when that is blank.
 */
using CyveZo.App.Shared.Desktop.ViewModels.Home;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Threading.Tasks;

namespace CyveZo.App.Shared.Desktop.Components.HomePage;

public class CleanupActionRow : ComponentBase, IDisposable
{
    [Inject] private ActionsViewModel? homeActionModel { get; set; }

    [Parameter] public bool IsCleanUpRequired { get; set; } = false;

    [Parameter] public string? ActionFor { get; set; }

    [Parameter] public string? Message { get; set; }

    /// <summary>
    /// Holds the exact delegate instance added in OnInitialized so Dispose can remove it; a fresh
    /// lambda there would not match and would leave the handler attached.
    /// </summary>
    private Action? _onUpdateViewState;

    /// <summary>
    /// Null, empty and whitespace-only messages all fall back to the resource text.
    /// </summary>
    private string SubText => string.IsNullOrWhiteSpace(Message) ? CyveZo.Content.Resource.CloseAndRemoveOpenFilesToolStripButtonToolTipText : Message;

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // Both conditions must hold; otherwise the component renders nothing.
        if (homeActionModel is not null && IsCleanUpRequired)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "qa-cleanup-pill");
            __builder.AddAttribute(2, "role", "status");
            __builder.AddAttribute(3, "aria-live", "polite");
            __builder.AddAttribute(4, "title", SubText);
            __builder.AddMarkupContent(5, "<div class=\"qa-cleanup-icon\"><img src=\"images/default/IcoCln.svg\" alt aria-hidden=\"true\"></div>\r\n        ");

            __builder.OpenElement(6, "div");
            __builder.AddAttribute(7, "class", "qa-cleanup-text");

            __builder.OpenElement(8, "span");
            __builder.AddAttribute(9, "class", "qa-cleanup-title");
            __builder.AddContent(10, CyveZo.Content.Resource.CleanUpPromptText);
            __builder.CloseElement();
            __builder.AddMarkupContent(11, "\r\n            ");

            __builder.OpenElement(12, "span");
            __builder.AddAttribute(13, "class", "qa-cleanup-sub");
            __builder.AddContent(14, SubText);
            __builder.CloseElement();

            __builder.CloseElement();
            __builder.AddMarkupContent(15, "\r\n        ");

            __builder.OpenElement(16, "button");
            __builder.AddAttribute(17, "type", "button");
            __builder.AddAttribute(18, "class", "qa-cleanup-btn");
            __builder.AddAttribute(19, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs e) =>
            {
                // The event callback awaits the task returned by the model before the component
                // re-renders.
                return homeActionModel!.CleanAndRemoveOpenFilesButton_Click(e);
            }));
            __builder.AddContent(20, CyveZo.Content.Resource.CleanUpPromptText);
            __builder.CloseElement();

            __builder.CloseElement();
        }
    }

    protected override void OnInitialized()
    {
        // InvokeAsync routes the re-render through the component's dispatcher, whichever thread
        // raises the model's event.
        _onUpdateViewState = () => InvokeAsync(StateHasChanged);
        homeActionModel!.OnUpdateViewState += _onUpdateViewState;
        base.OnInitialized();
    }

    public void Dispose()
    {
        // Guards against a missing model or a repeated Dispose; clearing the field makes a second
        // call do nothing.
        if (homeActionModel is not null && _onUpdateViewState is not null)
        {
            homeActionModel.OnUpdateViewState -= _onUpdateViewState;
            _onUpdateViewState = null;
        }
    }
}
