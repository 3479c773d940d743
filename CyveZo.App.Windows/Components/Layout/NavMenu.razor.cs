/*
 * Keeps the menu's highlighted tab and the shared FileDropService.CurrentPage in step with the
 * current route and with the About and Feedback popups. OnInitialized records the starting
 * relative path and subscribes to route changes and to both dialogs' visibility events. Dispose
 * removes exactly those handlers, so any new subscription needs a matching removal there. A route
 * change recomputes the tab and rerenders, while a dialog reporting false clears the popup tab and
 * rebuilds it from the URL.
 */
using CyveZo.App.Shared.Desktop.Data;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Services;
using CyveZo.App.Shared.ViewModels;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.Win32;
using Windows.ApplicationModel;

namespace CyveZo.App.Windows.Components.Layout
{
    public partial class NavMenu : IDisposable
    {
        private string TabActive = "";
        private string VisitedUrl = "";

        /// <summary>
        /// These are matched by exact, case-sensitive comparison against the relative path, and any
        /// match highlights the password-manager tab.
        /// </summary>
        private string[] SecretNavUrls = new[] { "/editpassword", "/editnote", "/editcard", "/viewcard", "/viewnote", "/viewpassword", "/AddCard", "/AddNote", "/AddPassword" };

        #region DI

        [Inject]
        private FileDropService FileDropService { get; set; } = default!;

        [Inject]
        private NavigationManager navigationManager { get; set; } = default!;

        [Inject]
        private LogOnViewModel LogOnViewModel { get; set; } = default!;

        #endregion DI

        #region Lifecycle Event Handlers

        protected override void OnInitialized()
        {
            // BaseUri ends in a slash, so replacing it with "/" gives the relative path: the base
            // followed by "business" becomes "/business".
            FileDropService.CurrentPage = navigationManager.Uri.Replace(navigationManager.BaseUri, "/"); ;
            navigationManager.LocationChanged += OnLocationChanged;
            LogOnViewModel.AboutDialog.OnDialogVisibilityChanged += UpdateUIState;
            LogOnViewModel.FeedbackDialog.OnDialogVisibilityChanged += UpdateUIState;
            base.OnInitialized();
        }

        protected override void OnAfterRender(bool firstRender)
        {
            if (firstRender)
            {
                base.OnAfterRender(firstRender);
            }
        }

        private void OnLocationChanged(object? obj, LocationChangedEventArgs args)
        {
            UpdateActiveTabByNavigation();
            UpdateUIState(true);
        }

        // Respond to back-forward navigations by the  user.
        private void UpdateActiveTabByNavigation()
        {
            TabActive = "";
            // On these pages only the tab is set, and CurrentPage keeps its previous value.
            if (SecretNavUrls.Contains(navigationManager.Uri.Replace(navigationManager.BaseUri, "/")))
            {
                TabActive = "passwordManager";
                return;
            }
            FileDropService.CurrentPage = navigationManager.Uri.Replace(navigationManager.BaseUri, "/");
        }

        #endregion Lifecycle Event Handlers

        #region UI Trigger

        private void AboutPopup()
        {
            TabActive = "AboutPopup";
            // While the popup is open, the popup name stands as the current page instead of a
            // route.
            FileDropService.CurrentPage = TabActive;
            LogOnViewModel.AboutDialog.Show();
        }

        private void FeedbackPopup()
        {
            TabActive = "FeedbackPopup";
            FileDropService.CurrentPage = TabActive;
            LogOnViewModel.FeedbackDialog.Show();
        }

        #endregion UI Trigger

        #region UI Styling

        /// <summary>
        ///  Apply active class based on current page.
        /// </summary>
        private string GetClassByActiveTab(string activeTab)
        {
            return TabActive == activeTab ? "active" : "";
        }

        #endregion UI Styling

        private void UpgradeDialog()
        {
            AxCServiceProviderExtension.UpgradeSubscriptionViewModel.ShowUpgradeDialog();
        }

        #region Dispose

        private void UpdateUIState(bool result)
        {
            // A false value means a dialog was hidden, so the popup tab is dropped and both the
            // tab and the current page are taken from the URL again.
            if (!result)
            {
                TabActive = "";
                UpdateActiveTabByNavigation();
            }
            // These events can arrive off the renderer's synchronization context, and InvokeAsync
            // moves the rerender onto it.
            InvokeAsync(() =>
            {
                StateHasChanged();
            });
        }

        public void Dispose()
        {
            // Detaching from the injected services stops them from calling into this component
            // after it is disposed.
            navigationManager.LocationChanged -= OnLocationChanged;
            LogOnViewModel.AboutDialog.OnDialogVisibilityChanged -= UpdateUIState;
            LogOnViewModel.FeedbackDialog.OnDialogVisibilityChanged -= UpdateUIState;
        }

        #endregion Dispose
    }
}
