/*
 * Code-behind for a Blazor key-sharing screen that forwards user input (email entry, Enter key,
 * menu clicks, suggestion requests) to an injected ShareKeysViewModel, which holds the screen's
 * state. The component subscribes to two view-model change events on initialization and removes
 * them in Dispose, and each event triggers a re-render. After the first render it asks JavaScript
 * whether the screen is wide. Suggestion popups are dismissed by a JavaScript outside-click
 * handler that calls back into HideSuggestions.
 */
using CyveZo.App.Shared.Mobile.ViewModels;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.App.Shared.Models;
using CyveZo.App.Shared.Utility;
using CyveZo.Content;
using Microsoft.AspNetCore.Components.Routing;

namespace CyveZo.App.Shared.Mobile.Components.Home
{
    public partial class ShareKeyComponent : ComponentBase, IDisposable
    {
        [Inject] private IJSRuntime? JSRuntime { get; set; }
        [Inject] private NavigationManager? navigationManager { get; set; }
        [Inject] private ShareKeysViewModel ShareKeyViewModel { get; set; } = null!;

        private List<string> SelectedFiles { get; set; } = new List<string>();

        ElementReference inputRef;
        /// <summary>
        /// Viewport coordinates of the most recent menu click, stored before the view model opens
        /// the menu for that user.
        /// </summary>
        double popupX, popupY;
        private void OnMenuClick(MouseEventArgs e, string user)
        {
            popupX = e.ClientX;
            popupY = e.ClientY;
            ShareKeyViewModel.contextMenuPopup(user);
        }
        private  async Task HideContextMenu()
        {
            ShareKeyViewModel.ContextMenu = false;
        }

        protected override Task OnInitializedAsync()
        {
             // These handlers must be removed in Dispose, otherwise the view model keeps calling
             // UpdateState on a disposed component.
             ShareKeyViewModel.LogOnViewModel.OnUIStateChanged += UpdateState;
             ShareKeyViewModel.OnUpdateViewState += UpdateState;
             return base.OnInitializedAsync();
        }

        public void Dispose()
        {
            ShareKeyViewModel.LogOnViewModel.OnUIStateChanged -= UpdateState;
            ShareKeyViewModel.OnUpdateViewState -= UpdateState;
        }

        private void contextMenuPopup()
        {
            ShareKeyViewModel.ContextMenu = !ShareKeyViewModel.ContextMenu;
        }

        private async Task closeSharePopup()
        {
            await JSRuntime!.InvokeVoidAsync("closeSharePopup");
        }

        private void OnEmailInput(ChangeEventArgs e)
        {
            ShareKeyViewModel.KeySharingUserEmail = e.Value?.ToString();
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                try
                {
                    // IsWideScreenAsync goes through JS interop, which only works after the first
                    // render, so it is done here rather than during initialization.
                    ShareKeyViewModel.IsWideScreen = await UI.Utility.Utility.IsWideScreenAsync(JSRuntime!);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error determining screen width: " + ex.Message);
                }
                finally
                {
                    // Runs even when the JS call throws, so the screen still re-renders with the
                    // default width flag.
                    UpdateState();
                }
            }
        }

        async Task HandleKeyDown(KeyboardEventArgs e)
        {
            if (e.Key == "Enter")
            {
                // Pressing Enter with an empty or whitespace-only email does nothing.
                if (!string.IsNullOrWhiteSpace(ShareKeyViewModel.KeySharingUserEmail))
                {
                    await ShareKeyViewModel.AddShareKeyUser();
                }
            }
        }

        async Task ShowSuggestions()
        {
            if (!string.IsNullOrEmpty(ShareKeyViewModel.KeySharingUserEmail))
            {
                ShareKeyViewModel.PerformSearchSuggestions(ShareKeyViewModel.KeySharingUserEmail);
            }
            else
            {
                ShareKeyViewModel.ShowUnSharedUsersSuggestionPopup();
            }

            // DotNetObjectReference lets the script call the JSInvokable HideSuggestions method
            // when a click lands outside the input and popup. A new reference is created on each
            // call.
            await JSRuntime!.InvokeVoidAsync("registerOutsideClick", inputRef, "share-key-suggestion-popup",
                DotNetObjectReference.Create(this));
        }

        async Task SuggestUsers(ChangeEventArgs e)
        {
            await ShowSuggestions();
            // Searches again with the lowercased event value, which replaces the search
            // ShowSuggestions ran with the stored email. A null value searches with an empty
            // string.
            ShareKeyViewModel.PerformSearchSuggestions(e.Value?.ToString().ToLower() ?? string.Empty);
        }

        [JSInvokable]
        public void HideSuggestions()
        {
            ShareKeyViewModel.HideUnSharedUsersSuggestionPopup();
            UpdateState();
        }

        private string GetUserDisplayName(ShareKeyUser user)
        {
            // Group entries are shown by group name. The email is used only when GroupName is
            // null.
            return user.GroupName ?? user.UserEmail;
        }

       private string Icon {get; set;}

        /// <summary>
        /// Returns the file name unchanged and sets Icon as a side effect, so Icon always matches
        /// the last file passed in.
        /// </summary>
        private string GetIconForFile(string file)
        {
            if (string.IsNullOrEmpty(file))
            {
                Icon = string.Empty;
                return string.Empty;
            }

            Icon = UIHelperUtility.GetIcon(file);

            return file;
        }

        private void NavigateToHome()
        {
          ShareKeyViewModel.KeySharingUserEmail = "";
          ShareKeyViewModel.ErrorMessage = "";
          navigationManager!.NavigateTo("/", forceLoad: false, replace: false);

        }

        /// <summary>
        /// InvokeAsync runs StateHasChanged on the renderer's dispatcher, because view-model events
        /// may fire off the UI context.
        /// </summary>
        private void UpdateState() => InvokeAsync(StateHasChanged);
    }
}
