/*
 * Shows a modal for the application's configuration folder and temporary-file folder, drawing
 * every displayed value from the injected AdvancedOptionsViewModel and sending every user action
 * back to it. Typing or browsing for the temporary path and pressing OK or Cancel each call a
 * view-model method, and the component itself never closes the dialog. It re-renders when the view
 * model raises OnUpdateViewState and shows or hides itself when LogOnViewModel's
 * AdvancedOptionsDialog raises its visibility event. Both subscriptions are made once in
 * OnInitialized and removed in Dispose.
 */
using Microsoft.AspNetCore.Components;

namespace CyveZo.App.Shared.Desktop.Components.PopupDialog
{
    /// <summary>
    /// Modal for the configuration folder and the temporary-file folder. Visibility is driven only
    /// by the LogOnViewModel.AdvancedOptionsDialog event, not by a parameter.
    /// </summary>
    public class AdvancedOptionsDialog : Microsoft.AspNetCore.Components.ComponentBase, System.IDisposable
    {
        /// <summary>
        /// Starts false, so the first render produces only the style block, and it is set nowhere
        /// except UpdateAdvancedOptionsState.
        /// </summary>
        bool IsVisible { get; set; } = false;

        /// <summary>
        /// The renderer fills injected properties before OnInitialized runs, and default! only
        /// silences the nullable warning, so nothing may read this earlier.
        /// </summary>
        [Microsoft.AspNetCore.Components.Inject]
        private CyveZo.App.Shared.Desktop.ViewModels.Main.AdvancedOptionsViewModel viewModel { get; set; } = default!;

        /// <summary>
        /// Each call carries a fixed sequence number that the renderer uses to match frames between
        /// renders, so the numbers must stay constant per position and must not be computed at run
        /// time.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
#pragma warning restore 1998
// When hidden, only the style block below is rendered.
if (IsVisible)
{
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "id", "modal-dialog6");
            __builder.AddAttribute(2, "class", "modalDialog");
            __builder.OpenElement(3, "div");
            __builder.AddAttribute(4, "style", "text-align: left;");
            __builder.OpenElement(5, "div");
            __builder.AddAttribute(6, "class", "modal-header text-center");
            __builder.AddAttribute(7, "style", "display:block; font-weight:600;");
            __builder.OpenElement(8, "span");
            // Label texts are read from the static resource properties on every render, so they
            // follow whatever culture those properties resolve to at that moment.
            __builder.AddContent(9, 
CyveZo.Content.Resource.ApplicationConfigurationText
);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(10, "\n            ");
            __builder.OpenElement(11, "div");
            __builder.AddAttribute(12, "class", "modal-body");
            __builder.OpenElement(13, "div");
            __builder.AddAttribute(14, "style", "padding-bottom: 15px;");
            __builder.OpenElement(15, "label");
            __builder.AddContent(16, 
CyveZo.Content.Resource.ApplicationConfigurationPathText
);
            __builder.CloseElement();
            __builder.AddMarkupContent(17, "\n                    ");
            __builder.OpenElement(18, "span");
            __builder.AddAttribute(19, "class", "info-tooltip");
            __builder.AddAttribute(20, "style", "margin:0px 2px -2px 4px;");
            // The icon is inserted as raw markup, so the renderer treats it as a fixed block and
            // never diffs its contents.
            __builder.AddMarkupContent(21, "<img src=\"/images/default/IcoInfOld.svg\" alt=\"info\">\n                        ");
            __builder.OpenElement(22, "span");
            __builder.AddAttribute(23, "class", "tooltip-text");
            __builder.AddContent(24, 
CyveZo.Content.Resource.ApplicationConfigurationSettingsText
);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(25, "<br>\n                    ");
            __builder.OpenElement(26, "input");
            __builder.AddAttribute(27, "type", "path");
            // The configuration path is display only. Its binder exists but the readonly input
            // gives the user no way to change it.
            __builder.AddAttribute(28, "readonly", "readonly");
            __builder.AddAttribute(29, "style", "width:100%;");
            // FormatValue turns the view-model string into the attribute value, and it is re-read
            // on each render, so a path changed by the view model shows after the next re-render.
            __builder.AddAttribute(30, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(
viewModel.AppConfigPath
));
            __builder.AddAttribute(31, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => viewModel.AppConfigPath = __value, 
viewModel.AppConfigPath
));
            // Marks the value attribute as updated by the onchange handler, so the renderer
            // records the browser's new value and later diffs do not overwrite it.
            __builder.SetUpdatesAttributeName("value");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(32, "\n                ");
            __builder.OpenElement(33, "label");
            __builder.AddContent(34, 
CyveZo.Content.Resource.TemporaryFilePathText
);
            __builder.CloseElement();
            __builder.AddMarkupContent(35, "\n                ");
            __builder.OpenElement(36, "span");
            __builder.AddAttribute(37, "class", "info-tooltip");
            __builder.AddAttribute(38, "style", "margin:0px 2px -2px 4px;");
            __builder.AddMarkupContent(39, "<img src=\"/images/default/IcoInfOld.svg\" alt=\"info\">\n                    ");
            __builder.OpenElement(40, "span");
            __builder.AddAttribute(41, "class", "tooltip-text");
            __builder.AddContent(42, 
CyveZo.Content.Resource.TemporarilyStoresText
);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(43, "\n                ");
            __builder.OpenElement(44, "div");
            __builder.AddAttribute(45, "class", "center-column");
            __builder.OpenElement(46, "input");
            __builder.AddAttribute(47, "type", "path");
            // Typing calls BrowseButton_click with ChangeEventArgs, and the Browse button calls it
            // with MouseEventArgs. The handler must accept both kinds of event.
            __builder.AddAttribute(48, "oninput", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, (Microsoft.AspNetCore.Components.ChangeEventArgs e) => {viewModel.BrowseButton_click(e);}
));
            __builder.AddAttribute(49, "style", "width:75%;");
            // The field shows TempConfigPath as of the latest render, so a path the view model
            // sets from Browse appears only once a re-render runs, for example through
            // UpdateState.
            __builder.AddAttribute(50, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(
viewModel.TempConfigPath
));
            // The onchange binder stores the typed path in TempConfigPath when the field loses
            // focus, after the oninput call above.
            __builder.AddAttribute(51, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => viewModel.TempConfigPath = __value, 
viewModel.TempConfigPath
));
            // Same purpose as for the configuration field: the value typed by the user stays in
            // the renderer's record after onchange.
            __builder.SetUpdatesAttributeName("value");
            __builder.CloseElement();
            __builder.AddMarkupContent(52, "\n                    ");
            __builder.OpenElement(53, "button");
            __builder.AddAttribute(54, "class", "button font-medium success btn-small");
            // The Browse button and the oninput handler share BrowseButton_click, so the view
            // model gets the same call whether the path is typed or browsed.
            __builder.AddAttribute(55, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (Microsoft.AspNetCore.Components.Web.MouseEventArgs e) => {viewModel.BrowseButton_click(e);}
));
            __builder.AddContent(56, 
CyveZo.Content.Resource.BrowseText
);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(57, "\n            ");
            __builder.OpenElement(58, "div");
            __builder.AddAttribute(59, "class", "modal-footer");
            __builder.OpenElement(60, "button");
            __builder.AddAttribute(61, "class", "button font-medium success btn-small");
            // OK only informs the view model, and the dialog disappears only if the view model
            // then raises the visibility event with false.
            __builder.AddAttribute(62, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (Microsoft.AspNetCore.Components.Web.MouseEventArgs e) => {viewModel.ButtonOk_Click(e);}
));
            __builder.AddContent(63, 
CyveZo.Content.Resource.ButtonOkText
);
            __builder.CloseElement();
            __builder.AddMarkupContent(64, "\n                ");
            __builder.OpenElement(65, "button");
            __builder.AddAttribute(66, "class", "btn-small font-medium button cancel");
            // Cancel likewise leaves IsVisible untouched, so closing also depends on the view
            // model raising the visibility event.
            __builder.AddAttribute(67, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (Microsoft.AspNetCore.Components.Web.MouseEventArgs e) => {viewModel.CancelButton_Click(e);}
));
            __builder.AddContent(68, 
CyveZo.Content.Resource.ButtonCancelText
);
            __builder.CloseElement();
            __builder.CloseElement();
// View-model errors show inside the dialog, below the buttons, and only while non-empty.
if (!string.IsNullOrEmpty(viewModel.ErrorMessage))
{
            // The error block sits inside the content div opened at sequence 3, after the footer,
            // so it is laid out within the dialog box.
            __builder.OpenElement(69, "div");
            __builder.AddAttribute(70, "class", "error-message");
            __builder.AddContent(71, viewModel.ErrorMessage);
            __builder.CloseElement();
}
            // These closes end the content div and then the outer modalDialog div, and they must
            // mirror the opens or the render tree would be malformed.
            __builder.CloseElement();
            __builder.CloseElement();
}
// Rendered outside the IsVisible check, so the tooltip rules are present whether or not the dialog
// is open.
__builder.AddMarkupContent(72, "<style>\n    .info-tooltip {\n        position: relative;\n        display: inline-block;\n        cursor: pointer;\n    }\n\n        .info-tooltip img {\n            width: 16px;\n            height: 16px;\n        }\n\n    .tooltip-text {\n        visibility: hidden;\n        width: 260px;\n        background-color: #333;\n        color: #fff;\n        text-align: left;\n        padding: 8px;\n        border-radius: 5px;\n        position: absolute;\n        z-index: 10;\n        bottom: 125%;\n        left: 50%;\n        transform: translateX(-50%);\n        white-space: normal;\n        line-height: 1.4;\n        font-size: 13px;\n        box-shadow: 0px 0px 6px rgba(0, 0, 0, 0.3);\n    }\n\n    .info-tooltip:hover .tooltip-text {\n        visibility: visible;\n    }\n</style>");
        }
        #pragma warning restore 1998

        /// <summary>
        /// Initialize runs before the handlers are attached, so its own changes do not trigger
        /// renders through them.
        /// </summary>
        protected override void OnInitialized()
        {
            viewModel.Initialize();
            // The event keeps a delegate to this component, so without the matching removal in
            // Dispose the view model would keep calling into a component that has left the page.
            viewModel.OnUpdateViewState += UpdateState;
            // The chain LogOnViewModel.AdvancedOptionsDialog must already be non-null here, or
            // initialization throws before the visibility handler is attached.
            viewModel.LogOnViewModel.AdvancedOptionsDialog.OnDialogVisibilityChanged += UpdateAdvancedOptionsState;
            base.OnInitialized();
        }

        /// <summary>
        /// Because the component implements IDisposable, the renderer calls this when the component
        /// is removed, and it detaches exactly the two handlers attached in OnInitialized.
        /// </summary>
        public void Dispose()
        {
            viewModel.OnUpdateViewState -= UpdateState;
            viewModel.LogOnViewModel.AdvancedOptionsDialog.OnDialogVisibilityChanged -= UpdateAdvancedOptionsState;
        }

        /// <summary>
        /// The visibility event may arrive outside the renderer's context. InvokeAsync moves the
        /// update there, and the discarded task means the raiser does not wait for the render.
        /// </summary>
        private void UpdateAdvancedOptionsState(bool isVisible)
        {
            // Example: the event is raised with true, the queued work sets IsVisible to true, and
            // the next render emits the dialog markup above the style block.
            _ = InvokeAsync(() =>
            {
                IsVisible = isVisible;
                // Needed because the change does not come from a UI event of this component, and
                // those are the only changes the renderer re-renders for automatically.
                StateHasChanged();
            });
        }

        /// <summary>
        /// Re-renders on any view-model change. It is marshalled like the visibility handler and
        /// likewise not awaited.
        /// </summary>
        private void UpdateState()
        {
            _ = InvokeAsync(() =>
            {
                // Only a re-render is requested here, since every value shown is read from the
                // view model during rendering.
                StateHasChanged();
            });
        }
    }
}
