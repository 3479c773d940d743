/*
 * Renders a styled div wrapping TopMenu and re-renders whenever the injected view model raises
 * OnUpdateViewState; OnInitialized attaches the handler and Dispose detaches it, so a disposed
 * component stops receiving updates.
 */
using CyveZo.App.Shared.Desktop.Components.Main.Header;
using CyveZo.App.Shared.Desktop.ViewModels.Main;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CyveZo.App.Shared.Desktop.Components.Main
{
    public class HeaderComponent : ComponentBase, IDisposable
    {
        [Inject]
        private HeaderComponentViewModel HCModel { get; set; } = null!;

        #region Base functions

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // With no branches, the counter yields the same numbers on every render, which the
            // renderer uses to match elements between renders.
            int sequence = 0;
            builder.OpenElement(sequence++, "div");
            builder.AddAttribute(sequence++, "class", "top-menu-section");
            builder.AddAttribute(sequence++, "style", "margin: 40px 40px 10px 20px;z-index: 100;flex:0 1 50px;");
            builder.OpenComponent<TopMenu>(sequence++);
            builder.CloseComponent();
            builder.CloseElement();
        }

        protected override void OnInitialized()
        {
            HCModel.OnUpdateViewState += UpdatePageState;
        }

        public void Dispose()
        {
            HCModel.OnUpdateViewState -= UpdatePageState;
        }

        private void UpdatePageState()
        {
            // InvokeAsync runs StateHasChanged on the renderer's dispatcher, whatever thread
            // raised the event; the returned task is discarded.
            _ = InvokeAsync(() =>
            {
                StateHasChanged();
            });
        }

        #endregion Base functions
    }
}
