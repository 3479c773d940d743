using CyveZo.App.Shared.ViewModels;
using CyveZo.Core;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace CyveZo.App.Windows.Components.Layout
{
    /// <summary>
    /// The window's frame: the navigation menu beside the page once a user is signed in.
    /// </summary>
    public partial class MainLayout : IDisposable
    {
        [Inject]
        private LogOnViewModel LogOnViewModel { get; set; } = default!;

        [Inject]
        private NavigationManager Navigation { get; set; } = default!;

        [Inject]
        private Services.NavigationService NavigationService { get; set; } = default!;

        [Inject]
        private IJSRuntime JS { get; set; } = default!;

        protected override void OnInitialized()
        {
            // Code that is not a page moves this window to its pages.
            NavigationService.Navigator = uri => _ = InvokeAsync(() => Navigation.NavigateTo(uri));
            LogOnViewModel.OnUIStateChanged += UpdateUIState;
            base.OnInitialized();
        }

        /// <summary>
        /// A page loaded again (as a change of language does) shows the theme chosen, as the
        /// sign-in page does.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                await JS.InvokeVoidAsync("setTheme", Resolve.UserSettings.DarkMode ? "dark" : "light");
            }
        }

        /// <summary>
        /// The view model raises its events outside the renderer's context.
        /// </summary>
        private void UpdateUIState()
        {
            _ = InvokeAsync(StateHasChanged);
        }

        public void Dispose()
        {
            LogOnViewModel.OnUIStateChanged -= UpdateUIState;
        }
    }
}
