/*
 * Keeps the quick-action panel re-rendering when any of its shared sources change: the actions
 * view model, the user service, feature usage, the app language, and the main view model's
 * pending-folders flag. The handlers are created once in OnInitialized and kept in fields, so
 * Dispose can detach the same delegate instances. A fresh lambda would not match on removal.
 * Clicking an action passes it, with the paid-feature gate, to the actions view model and then
 * re-renders.
 */
using CyveZo.App.Entitlement.Contracts;
using CyveZo.App.Shared.Desktop.Components.Home;
using CyveZo.App.Shared.Desktop.Components.PopupDialog;
using CyveZo.App.Shared.Desktop.Models;
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.Desktop.ViewModels.Home;
using CyveZo.App.Shared.Desktop.ViewModels.Main;
using CyveZo.App.Shared.Services;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Content;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Desktop.UI.ViewModel.Main;
using Microsoft.AspNetCore.Components;
using Microsoft.Maui.Graphics;
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace CyveZo.App.Shared.Desktop.Components.HomePage
{
    public partial class QuickAction : ComponentBase, IDisposable
    {
        private Action _onActionModelUpdate = null!;
        private Action _onUsageChange = null!;

        private const string SecuredFoldersPendingText = "Some files in your Secured Folders are not encrypted yet. Clean up to encrypt them.";
        /// <summary>
        /// Kept so Dispose unsubscribes from the exact instance subscribed to, even if
        /// logOnViewModel.MainViewModel is later replaced.
        /// </summary>
        private MainViewModel? _mainViewModel;

        protected override void OnInitialized()
        {
            // InvokeAsync moves StateHasChanged onto the renderer's context, because these events
            // may be raised from other threads.
            _onActionModelUpdate = () => InvokeAsync(StateHasChanged);
            _onUsageChange = () => InvokeAsync(StateHasChanged);
            homeActionModel.OnUpdateViewState += _onActionModelUpdate;
            userService.OnChange += _onUsageChange;
            usage.OnChange += _onUsageChange;
            appSettings.LanguageChanged += _onActionModelUpdate;

            _mainViewModel = logOnViewModel.MainViewModel;
            if (_mainViewModel is not null)
            {
                _mainViewModel.PropertyChanged += OnMainViewModelPropertyChanged;
            }
        }

        /// <summary>
        /// Reads false when no main view model existed at initialization.
        /// </summary>
        private bool SecuredFoldersPending => _mainViewModel?.FoldersArePending ?? false;

        private void OnMainViewModelPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Other property changes are ignored, which avoids needless re-renders.
            if (e.PropertyName == nameof(MainViewModel.FoldersArePending))
            {
                InvokeAsync(StateHasChanged);
            }
        }

        public void Dispose()
        {
            if (_mainViewModel is not null)
            {
                _mainViewModel.PropertyChanged -= OnMainViewModelPropertyChanged;
                // Clearing the field makes a repeated Dispose skip this unsubscribe.
                _mainViewModel = null;
            }

            // The null checks cover Dispose running before OnInitialized has assigned the
            // handlers.
            if (_onActionModelUpdate is not null)
            {
                appSettings.LanguageChanged -= _onActionModelUpdate;
            }

            if (_onActionModelUpdate is not null)
            {
                homeActionModel.OnUpdateViewState -= _onActionModelUpdate;
            }

            if (_onUsageChange is not null)
            {
                userService.OnChange -= _onUsageChange;
                usage.OnChange -= _onUsageChange;
            }
        }

        private async Task OnQuickAction(QuickActionItem qa)
        {
            await homeActionModel.HandleQuickActionAsync(qa, paidFeaturegateService);
            // Re-renders once handling completes, whether or not any subscribed event fired.
            await InvokeAsync(StateHasChanged);
        }

        /// <summary>
        /// Injected properties are set before OnInitialized runs, so the subscriptions there can
        /// use them.
        /// </summary>
        [Inject]
        private LogOnViewModel logOnViewModel { get; set; } = null!;

        [Inject]
        private AppSettingsViewModel appSettings { get; set; } = null!;

        [Inject]
        private IFeatureUsageProvider usage { get; set; } = null!;

        [Inject]
        private PaidFeaturegateService paidFeaturegateService { get; set; } = null!;

        [Inject]
        private UserService userService { get; set; } = null!;

        [Inject]
        private ActionsViewModel homeActionModel { get; set; } = null!;
    }
}
