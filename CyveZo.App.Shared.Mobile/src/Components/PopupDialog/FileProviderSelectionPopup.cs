/*
 * Shows a modal overlay that lists the view model's encryptable file providers as buttons, but
 * only while the injected view model's IsVisible is true. Clicking a provider awaits the view
 * model's SelectProvider with that provider. The X button only clears IsVisible. OnInitialized
 * subscribes a stored handler to OnUpdateViewState, and Dispose removes that same handler, so
 * changes in the view model cause a re-render through InvokeAsync. The style block is emitted on
 * every render, even while the popup is hidden.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using CyveZo.App.Shared.Mobile.ViewModels;

namespace CyveZo.App.Shared.Mobile.Components.PopupDialog
{
    public class FileProviderSelectionPopup : ComponentBase, IDisposable
    {
        /// <summary>
        /// Visibility and the provider list both come from this injected view model, so the
        /// component keeps no display state of its own.
        /// </summary>
        [Inject]
        private FileProviderSelectionViewModel ViewModel { get; set; }

        /// <summary>
        /// The handler is kept so Dispose can unsubscribe the exact delegate instance; a newly
        /// created lambda would not match, and the subscription would stay attached.
        /// </summary>
        private Action? updateViewStateHandler;

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // When this is false, only the trailing style markup is rendered, so the overlay and
            // its buttons disappear entirely.
            if (ViewModel.IsVisible)
            {
                __builder.OpenElement(0, "div");
                __builder.AddAttribute(1, "id", "fileProviderPopup");
                __builder.AddAttribute(2, "class", "popup-overlay");

                __builder.OpenElement(3, "div");
                __builder.AddAttribute(4, "class", "popup-content");
                __builder.AddAttribute(5, "style", "position: relative;");

                __builder.OpenElement(6, "button");
                __builder.AddAttribute(7, "style", "width: 25px;text-align: center;border-radius: 10px;font-size: 10px;float:left;");
                __builder.AddAttribute(8, "class", "");
                // Close runs through an EventCallback bound to this component, so the component
                // re-renders after the handler and then sees IsVisible as false.
                __builder.AddAttribute(9, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Close));
                __builder.AddContent(10, "X");
                __builder.CloseElement(); // Close button

                __builder.AddMarkupContent(11, @"
            ");

                __builder.OpenElement(12, "h3");
                __builder.AddAttribute(13, "style", "margin-top:20px;");
                __builder.AddContent(14, CyveZo.Content.Resource.MobileCustomFilepickerPromptTitle);
                __builder.CloseElement(); // Close <h3>

                __builder.AddMarkupContent(15, @"
            ");

                __builder.OpenElement(16, "div");
                __builder.AddAttribute(17, "style", "align-items: center; display: flex; flex-flow: column;");

                // Every provider reuses sequence numbers 18 to 26 and no key is set, so the
                // renderer matches repeated buttons by their position in the list.
                foreach (var provider in ViewModel.EncryptableFileProviders)
                {
                    __builder.OpenElement(18, "button");
                    __builder.AddAttribute(19, "class", "provider-button");
                    // A foreach loop gives each iteration its own provider variable, so every
                    // button's lambda selects the provider it was rendered for.
                    __builder.AddAttribute(20, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async () =>
                    {
                        await ViewModel.SelectProvider(provider);
                    }));

                    __builder.OpenElement(21, "img");
                    // The provider's Image value becomes the img class, and no src is set, so what
                    // the image shows depends only on CSS rules for that class.
                    __builder.AddAttribute(22, "class", provider.Image);
                    __builder.AddAttribute(23, "alt", provider.Name);
                    __builder.CloseElement();

                    __builder.AddMarkupContent(24, @"
                        ");
                    __builder.OpenElement(25, "span");
                    __builder.AddContent(26, provider.Name);
                    __builder.CloseElement(); // Close <span>

                    __builder.CloseElement(); // Close provider button
                }

                __builder.CloseElement(); // Close the container

                __builder.CloseElement(); // Close popup-content
                __builder.CloseElement(); // Close popup-overlay
            }

            __builder.AddMarkupContent(27, @"<style>
   .popup-overlay {
        z-index: 10;
        position: fixed;
        top: 0;
        left: 0;
        width: 100%;
        height: 100%;
        background-color: rgba(0, 0, 0, 0.5);
        display: flex;
        justify-content: center;
        align-items: center;
    }

    .popup-content {
        background-color: white;
        padding: 20px;
        border-radius: 8px;
        width: 300px !important;
        text-align: center;
    }

    .provider-button {
        margin: 10px;
        padding: 10px;
        background-color: #f5f5f5;
        border: none;
        cursor: pointer;
        min-width: 200px;
        text-align: left;
    }

    .provider-image {
        width: 100px;
        height: 100px;
    }

    .close-button {
        background-color: transparent;
        border: none;
        font-size: 20px;
        cursor: pointer;
        position: absolute;
        top: 10px;
        right: 10px;
    }

    .provider-button,
    .upgrade-button,
    .close-button {
        margin-top: 10px;
        padding: 10px 20px;
        cursor: pointer;
    }
</style>");
        }

        protected override void OnInitialized()
        {
            // The async lambda adapts UpdateState to the Action signature of the event; callers
            // get no task to await.
            updateViewStateHandler = async () => await UpdateState();
            ViewModel.OnUpdateViewState += updateViewStateHandler;
            base.OnInitialized();
        }

        public void Dispose()
        {
            ViewModel.OnUpdateViewState -= updateViewStateHandler;
        }

        /// <summary>
        /// This only flips the view model flag. The overlay vanishes on the re-render that follows
        /// the click callback.
        /// </summary>
        private void Close()
        {
            ViewModel.IsVisible = false;
        }

        private async Task UpdateState()
        {
            // InvokeAsync puts StateHasChanged on the renderer's synchronization context, because
            // the view model event may be raised from another thread.
            await InvokeAsync(() =>
            {
                StateHasChanged();
            });
        }
    }
}
