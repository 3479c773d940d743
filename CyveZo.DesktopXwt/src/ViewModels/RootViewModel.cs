/*
 * Top-level view model for the main window. It creates the main, file operation, authentication,
 * account status and known folders view models. It exposes commands for switching tabs, adding a
 * secured folder, encrypting pending files and shutting down, and holds the two available tabs.
 * Shutdown disposes the folder watchers, waits for background work, encrypts pending files and
 * then exits the application. Background completion is detected by polling
 * IProgressBackground.Busy.
 */
using System;
using System.Collections.Generic;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Abstractions;
using System.Threading.Tasks;
using CyveZo.Core.UI;
using CyveZo.Core.Runtime;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using CyveZo.Core.Session;

namespace CyveZo.DesktopXwt.ViewModels
{
    public class RootViewModel : ViewModelBase
    {
        public MainViewModel MainViewModel { get; private set; }
        
        public FileOperationViewModel FileOperationViewModel { get; private set; }

        public KnownFoldersViewModel KnownFoldersViewModel { get; private set; }
        
        public RootAuthenticationViewModel RootAuthenticationViewModel { get; private set; }
        
        public AccountStatusViewModel AccountStatusViewModel { get; private set; }
        
        public RootViewModel()
        {
            // Created first because AccountStatusViewModel and InitializeKnownFoldersViewModel
            // both use MainViewModel.
            this.MainViewModel = TypeResolve.New<MainViewModel>();
            this.FileOperationViewModel = TypeResolve.New<FileOperationViewModel>();
            this.RootAuthenticationViewModel = TypeResolve.New<RootAuthenticationViewModel>();
            this.AccountStatusViewModel = new AccountStatusViewModel(this.MainViewModel);
            InitializeKnownFoldersViewModel();
            InitializeMainViewModel();
            this.SwitchTab = new DelegateAction<MainScreenTab>((t) => SwitchTabExecute(t));
            this.ShutdownAndExit = new AsyncDelegateAction<object>((o) => WaitForClosingAndExit(o));
            this.Cleanup = new AsyncDelegateAction<object>((o) => EncryptPendingFiles(o));
            this.AddSecuredFolderCommand = new AsyncDelegateAction<object>((o) => AddSecuredFolder(o));
            this.Tabs = new List<MainScreenTab>() { MainScreenTab.RecentFiles, MainScreenTab.SecuredFolders };
        }

        public IAsyncAction ShutdownAndExit { get; private set; }

        public IAction SwitchTab { get; private set; }

        public IAsyncAction Cleanup { get; private set; }

        public IAsyncAction AddSecuredFolderCommand { get; private set; }

        public IList<MainScreenTab> Tabs
        {
            get { return GetProperty<IList<MainScreenTab>>("Tabs"); }
            private set { SetProperty<IList<MainScreenTab>>("Tabs", value); }
        }

        public MainScreenTab SelectedTab
        {
            get { return GetProperty<MainScreenTab>("SelectedTab"); }
            set { SetProperty<MainScreenTab>("SelectedTab", value); }
        }

        private void SwitchTabExecute(MainScreenTab tab)
        {
            SelectedTab = tab;
        }

        /// <summary>
        /// The order is background shutdown, then encryption of pending files, then exit; exit is
        /// reached only if encryption does not throw.
        /// </summary>
        private async Task WaitForClosingAndExit(object parameter)
        {
            await ShutDownBackgroundSafe();
            await EncryptPendingFiles();
            TypeResolve.New<IUIThread>().ExitApplication();
        }

        private static async Task ShutDownBackgroundSafe()
        {
            // Each step sits in its own try with an empty catch, so a failure in one step still
            // lets the later steps run and never stops the shutdown.
            try
            {
                TypeResolve.New<WorkFolderWatcher>().Dispose();
            }
            catch
            {
            }

            try
            {
                TypeResolve.New<ActiveFileWatcher>().Dispose();
            }
            catch
            {
            }

            try
            {
                TypeResolve.New<IProgressBackground>().WaitForIdle();
            }
            catch
            {
            }
        }

        private Task EncryptPendingFiles()
        {
            return EncryptPendingFiles(null);
        }

        private async Task EncryptPendingFiles(object parameter)
        {
            // Without a main view model there is nothing to encrypt, and the method returns at
            // once.
            if (this.MainViewModel == null)
            {
                return;
            }

            // Waiting before lets running work finish first, and waiting after makes sure the
            // encryption started here is done before the caller continues, for example before
            // exit.
            await WaitForBackgroundToComplete();
            await this.MainViewModel.EncryptPendingFiles.ExecuteAsync(null);
            await WaitForBackgroundToComplete();
        }

        private static async Task WaitForBackgroundToComplete()
        {
            // Polls every 300 ms with no timeout, so this waits for as long as the background
            // stays busy.
            while (TypeResolve.New<IProgressBackground>().Busy)
            {
                await Task.Delay(300);
            }
        }

        private async Task AddSecuredFolder(object parameter)
        {
            // Starts with no files; the selection handler fills SelectedFiles or sets Cancel.
            FileSelectionEventArgs fileSelectionArgs = new FileSelectionEventArgs(new string[] { })
            {
                FileSelectionType = FileSelectionType.ChooseFolder,
            };

            await TypeResolve.New<IDataItemSelection>().HandleSelection(fileSelectionArgs);

            if (fileSelectionArgs.Cancel)
            {
                return;
            }

            // Only the first selected entry is added, even if several come back.
            string folder = fileSelectionArgs.SelectedFiles.First();
            await MainViewModel.AddWatchedFolders.ExecuteAsync(new string[] { folder });
        }

        private void InitializeKnownFoldersViewModel()
        {
            this.KnownFoldersViewModel = TypeResolve.New<KnownFoldersViewModel>();
            this.KnownFoldersViewModel.KnownFolders = TypeResolve.New<IKnownFoldersDiscovery>().Discover();
            // Whenever the main view model's License changes, the known folders state is
            // refreshed.
            this.MainViewModel.BindPropertyChanged("License", async (LicenseCapabilities license) =>
                {
                    await this.KnownFoldersViewModel.UpdateState.ExecuteAsync(null);
                });
        }

        private static void InitializeMainViewModel()
        {
        }
    }
}
