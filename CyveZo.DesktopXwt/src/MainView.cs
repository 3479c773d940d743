/*
 * Main desktop window that drives program startup, sign-in and routing of incoming commands. The
 * constructor registers the window as the main UI, hides it and starts an asynchronous startup.
 * That startup validates settings, prepares services, view models, widgets, event handlers and the
 * command listener, and then runs any command-line work. After startup the program either goes to
 * the tray (the command line had commands) or shows the window and runs sign-in with the UI
 * disabled. DisableUI and RestoreUI share a stack of enabled states, so calls must come in pairs.
 * Commands that finish in the command handler are moved to the UI thread and dispatched by verb,
 * with most verbs allowed only while signed on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Extensions;
using CyveZo.Core.Ipc;
using CyveZo.Core.IO;
using CyveZo.Core.Runtime;
using CyveZo.Core.Service;
using CyveZo.Core.Session;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.Extensions;
using CyveZo.DesktopXwt.Implementation;
using CyveZo.DesktopXwt.Services;
using CyveZo.DesktopXwt.Styles;
using CyveZo.DesktopXwt.ViewModels;
using CyveZo.DesktopXwt.Views;
using Xwt;
using CyveZo.Mono;
using CyveZo.Common;
using IUIThread = CyveZo.Abstractions.IUIThread;
using Properties = CyveZo.Content.Properties;

namespace CyveZo.DesktopXwt
{
    public class MainView : Window, IMainUI
    {
        /// <summary>
        /// Holds the Sensitive value that was in force before each DisableUI call, so nested
        /// disable/restore pairs unwind in order. Calling RestoreUI with nothing pushed makes
        /// Stack.Pop throw InvalidOperationException.
        /// </summary>
        private Stack<bool> _enabledStates = new Stack<bool>();

        private FileOperationViewModel _fileOperationViewModel;
        private MainViewModel _mainViewModel;
        private AuthenticationManager authPanel;
        /// <summary>
        /// Set from commandLine.HasCommands. When true, startup ends in the tray and the window is
        /// not shown.
        /// </summary>
        private bool _startMinimized;
        private CommandLine _commandLine;
        private RootViewModel _rootViewModel;
        private MinimizedStateView _minimizedStateView;
        /// <summary>
        /// Created in WireUpEvents and released in Dispose.
        /// </summary>
        private DeviceLocking _deviceLocking;


        /// <summary>
        /// Throws ArgumentNullException for a null command line. StartAsync is not awaited, so the
        /// constructor returns while initialization is still running.
        /// </summary>
        public MainView(CommandLine commandLine)
        {
            if (commandLine == null)
            {
                throw new ArgumentNullException("commandLine");
            }

            _commandLine = commandLine;
            _startMinimized = commandLine.HasCommands;

            // Registered before startup begins, so anything resolved during initialization can
            // already find the main UI.
            TypeMap.Register.Singleton<IMainUI>(() => this);

            TypeResolve.New<IUIThread>();
            // The window stays hidden until RestoreWindowWithFocusInternal calls Show.
            Visible = false;
            StartAsync();
        }

        /// <summary>
        /// Runs the startup sequence without being awaited by the constructor. It finishes in one
        /// of three ways: queued exit, tray, or visible window with sign-in.
        /// </summary>
        private async void StartAsync()
        {
            await InitializeProgram();

            // Initialization stops early when the settings are invalid, so no components exist
            // and the program ends. The exit is queued, as the main loop may not run yet.
            if (_minimizedStateView == null || authPanel == null)
            {
                TypeResolve.New<IUIThread>().PostTo(() => TypeResolve.New<IUIThread>().ExitApplication());
                return;
            }

            // A non-empty command line starts the program in the tray rather than in the window.
            if (_startMinimized)
            {
                ShowNotifyIcon();
                return;
            }

            await RestoreWindowWithFocusInternal();
        }

        public async Task RestoreWindowWithFocus()
        {
            await RestoreWindowWithFocusInternal();
        }

        /// <summary>
        /// Marks the program as shown in the application bar, hides the tray view and disables the
        /// UI while sign-in runs. The finally block pops the state pushed by DisableUI even when
        /// SignIn throws, which keeps the stack balanced.
        /// </summary>
        private async Task RestoreWindowWithFocusInternal()
        {
            TypeResolve.New<IApplicationService>().IsDisplayedInApplicationBar = true;
            _minimizedStateView.Hide();
            DisableUI();
            try
            {
                Show();
                Present();
                await authPanel.SignIn();
            }
            finally
            {
                RestoreUI();
            }
        }

        /// <summary>
        /// Pushes the current state, then disables. For example, starting from Sensitive true, two
        /// nested calls push true and then false. The first RestoreUI then sets false, and the
        /// second sets true again.
        /// </summary>
        public void DisableUI()
        {
            _enabledStates.Push(Sensitive);
            SetEnabledStateInternal(false);
        }

        public void RestoreUI()
        {
            SetEnabledStateInternal(_enabledStates.Pop());
        }

        /// <summary>
        /// Applies the state to the window and to each top-level menu item. MainMenu is null until
        /// InitializeComponent assigns it, so only the window is affected before that.
        /// </summary>
        private void SetEnabledStateInternal(bool enabled)
        {
            Sensitive = enabled;
            if (MainMenu == null)
            {
                return;
            }
            foreach (MenuItem menuItem in MainMenu.Items)
            {
                menuItem.Sensitive = enabled;
            }
        }

        /// <summary>
        /// Shared by the minimized start and the close request. It hides the window, shows the tray
        /// view (with a notification if one is due) and removes the program from the application
        /// bar.
        /// </summary>
        private void ShowNotifyIcon()
        {
            Hide();
            _minimizedStateView.Display();
            _minimizedStateView.DisplayNotificationIfRequired();
            TypeResolve.New<IApplicationService>().IsDisplayedInApplicationBar = false;
        }

        /// <summary>
        /// Must run before InitializeComponent and BindToViewModels, because both read
        /// _rootViewModel, _mainViewModel and _fileOperationViewModel.
        /// </summary>
        private void InitializeViewModels()
        {
            _rootViewModel = TypeResolve.New<RootViewModel>();
            _mainViewModel = _rootViewModel.MainViewModel;
            _fileOperationViewModel = _rootViewModel.FileOperationViewModel;
        }

        /// <summary>
        /// File selection requests raised by the view model are handled synchronously on the UI
        /// thread through SendTo.
        /// </summary>
        private void BindToViewModels()
        {
            _fileOperationViewModel.SelectingFiles += new EventHandler<FileSelectionEventArgs>((_, e) =>
            {
                TypeResolve.New<IUIThread>().SendTo(() =>
                {
                    TypeResolve.New<IDataItemSelection>().HandleSelection(e);
                });
            });
        }

        /// <summary>
        /// Registers the AuthenticationManager singleton, which is built on the root view model and
        /// resolved into authPanel at the end. The window title is recomputed when authentication,
        /// license, online state or localization changes; online-state changes are first posted to
        /// the UI thread. Layout is a zero-spacing VBox holding the top panel, the expanding tab
        /// content, and the bottom panel packed at the end. Styles are applied after the content is
        /// assigned. authPanel and _minimizedStateView are set last, and StartAsync treats them as
        /// proof that initialization completed.
        /// </summary>
        private void InitializeComponent()
        {
            TypeMap.Register.Singleton(() => new AuthenticationManager(_rootViewModel));
            TypeMap.Register.Singleton<IGlobalNotification>(() => new NotifyIconGlobalNotification());

            Height = 590;

            Icon = ResourceProvider.GetImage("CyveZo.ico");

            _rootViewModel.RootAuthenticationViewModel.BindPropertyChanged<bool>("IsAuthenticated", async isLoggedOn => await SetWindowTitleTextAsync(isLoggedOn));
            _mainViewModel.BindPropertyChanged<LicenseCapabilities>("License", async license => await SetWindowTitleTextAsync(_mainViewModel.LoggedOn));
            TypeResolve.New<CyveZoOnlineState>().OnlineStateChanged += new EventHandler((sender, e) => TypeResolve.New<IUIThread>().PostTo(async () => await SetWindowTitleTextAsync(_mainViewModel.LoggedOn)));
            this.BindLocalizedProperty(async w => await w.SetWindowTitleTextAsync(_mainViewModel.LoggedOn));
            _mainViewModel.BindPropertyChanged<bool>("LoggedOn", async loggedOn => await new Display().LocalSignInWarningPopUpAsync(loggedOn));

            Padding = new WidgetSpacing();
            var topPanel = CreateTopPanel();
            var content = CreateContent();
            var bottomPanel = CreateBottomPanel();

            bottomPanel.VerticalPlacement = WidgetPlacement.End;

            var container = new VBox { Spacing = 0 };
            container.PackStart(topPanel);
            container.PackStart(content, true);
            container.PackEnd(bottomPanel);

            this.MainMenu = new Views.AppMenu.MainMenu(_rootViewModel);

            Content = container;
            Styles.GlobalStyles.Apply(Content);

            authPanel = TypeResolve.New<AuthenticationManager>();
            _minimizedStateView = new MinimizedStateView(this, _rootViewModel);
        }

        /// <summary>
        /// The title text depends on whether the user is logged on and is produced asynchronously
        /// by Display.
        /// </summary>
        private async Task SetWindowTitleTextAsync(bool isLoggedOn)
        {
            Title = await new Display().WindowTitleTextAsync(isLoggedOn);
        }

        /// <summary>
        /// Returning false keeps the window from closing, so the close button sends the program to
        /// the tray instead of ending it.
        /// </summary>
        protected override bool OnCloseRequested()
        {
            ShowNotifyIcon();
            return false;
        }

        protected override void OnClosed()
        {
            base.OnClosed();
            WireDownEvents();
        }

        /// <summary>
        /// Fixed-height (155) gray band with 30-unit side margins. The TopPanelControl sits at the
        /// top and the centered tab buttons sit at the bottom with a 5-unit bottom margin.
        /// </summary>
        private Widget CreateTopPanel()
        {
            HBox topPanel = new HBox();
            topPanel.HeightRequest = 155;
            topPanel.BackgroundColor = ColorResources.BackgroundGrayColor;

            VBox topPanelContainer = new VBox();
            topPanelContainer.Margin = new WidgetSpacing(30, 0, 30, 0);

            var topLeftPanel = new TopPanelControl(_rootViewModel);
            topLeftPanel.VerticalPlacement = WidgetPlacement.Start;
            topPanelContainer.PackStart(topLeftPanel);

            var tabPanel = CreateTabHeaderButtons();
            tabPanel.VerticalPlacement = WidgetPlacement.End;
            tabPanel.HorizontalPlacement = WidgetPlacement.Center;
            tabPanel.Margin = new WidgetSpacing(0,0,0,5);
            topPanelContainer.PackStart(tabPanel);

            topPanel.PackStart(topPanelContainer, true);

            return topPanel;
        }

        /// <summary>
        /// Builds one SelectableButton per entry in _rootViewModel.Tabs, each tagged with its tab
        /// id. Selection is reflected by a SelectedTab binding rather than by the click handler
        /// itself.
        /// </summary>
        private Widget CreateTabHeaderButtons()
        {
            var buttonsPanel = new HBox();

            foreach (var tabId in _rootViewModel.Tabs)
            {
                var tab = new SelectableButton();
                tab.WidthRequest = 190;
                tab.HeightRequest = 20;
                tab.Selected = false;
                tab.Tag = tabId;
                tab.Clicked += async (s, e) =>
                {
                    var clickedButton = (Button)s;
                    // The || short-circuits, so tabs other than SecuredFolders switch at once.
                    // SecuredFolders switches only when the premium check for WatchedFolders
                    // returns true.
                    if( ( MainScreenTab) clickedButton.Tag != MainScreenTab.SecuredFolders || await _rootViewModel.AccountStatusViewModel.EnsurePremiumFeatureIsAvailable(LicenseCapability.WatchedFolders)) 
                    { 
                        _rootViewModel.SwitchTab.Execute(clickedButton.Tag);
                    }
                };

                // The label follows the current language through the localized binding. A tab id
                // without a label here throws InvalidOperationException.
                tab.BindLocalizedProperty(b =>
                {
                    switch ((MainScreenTab) b.Tag)
                    {
                        case MainScreenTab.RecentFiles:
                            b.Label = Properties.Resources.RecentFilesTabPageText;
                            break;
                        case MainScreenTab.SecuredFolders:
                            b.Label = Properties.Resources.WatchedFoldersTabPageText;
                            break;
                        default:
                            throw new InvalidOperationException("Can't determine tab header");
                    }
                });

                buttonsPanel.PackStart(tab);
            }

            // Matches buttons by position against the integer value of SelectedTab, so the order
            // of Tabs must follow the enum values. For example, a SelectedTab of value 1 selects
            // the second button. Styles are reapplied so the selected look updates.
            _rootViewModel.BindPropertyChanged<MainScreenTab>("SelectedTab", tab =>
            {
                int selectedTab = (int) _rootViewModel.SelectedTab;
                int index = 0;
                foreach ( var button in buttonsPanel.Children.OfType<SelectableButton>())
                {
                    button.Selected = (index == selectedTab);
                    Styles.GlobalStyles.Apply(button);
                    index++;
                }
            });
            return buttonsPanel;
        }

        private Widget CreateBottomPanel()
        {
            return new BottomPanelControl(_rootViewModel);
        }

        private Widget CreateContent()
        {
            return CreateMainScreenTabs();
        }

        /// <summary>
        /// All tab controls share table cell (0,0) and start hidden. The SelectedTab binding shows
        /// one of them at a time.
        /// </summary>
        private Widget CreateMainScreenTabs()
        {
            var panel = new Table();
            panel.MinHeight = 50;

            foreach (var tabId in _rootViewModel.Tabs)
            {
                Widget tab = null;
                switch (tabId)
                {
                    case MainScreenTab.RecentFiles:
                        tab = new RecentFilesControl(_rootViewModel);
                        break;
                    case MainScreenTab.SecuredFolders:
                        tab = new SecuredFoldersControl(_rootViewModel);
                        break;
                    default:
                        break;
                }

                tab.Tag = tabId;
                tab.Visible = false;
                panel.Add(tab, 0, 0, 1, 1, true, true, WidgetPlacement.Fill, WidgetPlacement.Fill);
            }

            _rootViewModel.BindPropertyChanged<MainScreenTab>("SelectedTab", selectedTab =>
            {
                foreach (Widget tab in panel.Children)
                {
                    var tabId = (MainScreenTab) tab.Tag;
                    // Only the tab whose Tag equals the selected id is shown. The newly shown tab
                    // is queued for reallocation so it lays out at the current size.
                    tab.Visible = tabId == selectedTab;
                    if (tab.Visible)
                    {
                        tab.QueueForReallocate();
                    }
                }
            });
            return panel;
        }

        private void ApplyUserPreferences()
        {
            // Window preferences are stored under the key "MainWindow".
            UIPreferencesManager.Attach(this, "MainWindow");
        }

        #region Initialize

        /// <summary>
        /// When settings are invalid, the method returns before any fields are set, and StartAsync
        /// exits the program because of that. View models must exist before components, and
        /// components before bindings and preferences. The command listener is started and the
        /// start-session notification sent before command-line work is launched.
        /// </summary>
        private async Task InitializeProgram()
        {
            SetCulture();

            bool isValid = await new ApplicationManager().ValidateSettings();
            if (!isValid)
            {
                return;
            }

            SetThisVersion();
            StartKeyPairService();
            SetupPathFilters();
            CheckOfflineModeFirst();

            InitializeViewModels();
            InitializeComponent();
            BindToViewModels();
            ApplyUserPreferences();

            WireUpEvents();
            SetupCommandService();

            await SendStartSessionNotification();

            StartupProcessMonitor();

            ExecuteCommandLine();
        }

        private static void SetCulture()
        {
            TypeResolve.New<LocalizationViewModel>().InitializeCurrentUICulture();
        }

        /// <summary>
        /// Runs before the view models are created, so offline mode is already set when they are
        /// built.
        /// </summary>
        private void CheckOfflineModeFirst()
        {
            if (_commandLine.IsOfflineCommand)
            {
                TypeResolve.New<UserSettings>().OfflineMode = true;
            }
        }

        private async Task StopAndExit()
        {
            await _rootViewModel.ShutdownAndExit.ExecuteAsync(null);
        }

        private static void SetThisVersion()
        {
            TypeResolve.New<UserSettings>().ThisVersion = TypeResolve.New<IVersion>().Current.ToString();
        }

        /// <summary>
        /// Starts the key pair service only when no user email is stored in the settings.
        /// </summary>
        private static void StartKeyPairService()
        {
            if (!String.IsNullOrEmpty(Resolve.UserSettings.UserEmail))
            {
                return;
            }
            TypeResolve.New<KeyPairService>().Start();
        }

        private static void SetupPathFilters()
        {
            TypeResolve.New<FileFilter>().AddPlatformIndependent();
        }

        private static void AddEnvironmentVariableBasedPathFilter(string formatRegularExpression, string name)
        {
            IDataContainer folder = name.FolderFromEnvironment();
            if (folder == null)
            {
                return;
            }

            // Escape backslashes in the folder name before inserting it into the system path regex.
            string folderName = folder.FullName.Replace("\\", "\\\\");
            OS.PathFilters.Add(new Regex(formatRegularExpression.InvariantFormat(folderName)));
        }

        /// <summary>
        /// The Received handler is attached before StartListening, so no request arrives before it
        /// can be handled. Completed commands are then routed to CyveZoMainForm_CommandComplete.
        /// </summary>
        private void SetupCommandService()
        {
            Resolve.CommandService.Received += TypeResolve.New<CommandHandler>().RequestReceived;
            Resolve.CommandService.StartListening();
            TypeResolve.New<CommandHandler>().CommandComplete += CyveZoMainForm_CommandComplete;
        }

        /// <summary>
        /// Moves command dispatch onto the UI thread and awaits it there.
        /// </summary>
        private async void CyveZoMainForm_CommandComplete(object sender, CommandCompleteEventArgs e)
        {
            await Resolve.UIThread.SendToAsync(async () => { await DoRequestAsync(e); });
        }

        /// <summary>
        /// Stop and About run regardless of sign-in state. When no one is logged on, Start and
        /// NotifyIconStart set RestoreFullWindow, restore the window for sign-in and then return.
        /// Any other verb is dropped by the second IsLoggedOn check. When logged on, file verbs
        /// pass their arguments to the matching command, and Rename also needs the RandomRename
        /// license capability.
        /// </summary>
        private async Task DoRequestAsync(CommandCompleteEventArgs e)
        {
            switch (e.Verb)
            {
                case CommandVerb.Stop:
                    await StopAndExit();
                    return;

                case CommandVerb.About:
                    AboutDialogView.Show();
                    return;

                default:
                    break;
            }

            if (!Resolve.KnownIdentities.IsLoggedOn)
            {
                switch (e.Verb)
                {
                    case CommandVerb.Start:
                    case CommandVerb.NotifyIconStart:
                        TypeResolve.New<UserSettings>().RestoreFullWindow = true;
                        await RestoreWindowWithFocus();
                        break;

                    default:
                        break;
                }

                switch (e.Verb)
                {
                    case CommandVerb.Start:
                    case CommandVerb.NotifyIconStart:
                        return;
                    default:
                        break;
                }
            }

            // Catches every verb that was not handled above while no one is logged on.
            if (!Resolve.KnownIdentities.IsLoggedOn)
            {
                return;
            }

            switch (e.Verb)
            {
                case CommandVerb.Encrypt:
                    await _fileOperationViewModel.EncryptFiles.ExecuteAsync(e.Arguments);
                    break;

                case CommandVerb.Decrypt:
                    await _fileOperationViewModel.DecryptFiles.ExecuteAsync(e.Arguments);
                    break;

                case CommandVerb.Open:
                    await _fileOperationViewModel.OpenFiles.ExecuteAsync(e.Arguments);
                    break;

                case CommandVerb.Wipe:
                    await _fileOperationViewModel.WipeFiles.ExecuteAsync(e.Arguments);
                    break;

                case CommandVerb.Rename:
                    await PremiumFeatureAction(LicenseCapability.RandomRename, () => _fileOperationViewModel.RandomRenameFiles.ExecuteAsync(e.Arguments));
                    break;

                case CommandVerb.Start:
                    await RestoreWindowWithFocus();
                    break;

                case CommandVerb.GoOffline:
                    TypeResolve.New<UserSettings>().OfflineMode = true;
                    break;

                case CommandVerb.Logoff:
                    // Logs off by setting the default encryption identity to LogOnIdentity.Empty,
                    // and only does so when someone is logged on.
                    if (TypeResolve.New<KnownIdentities>().IsLoggedOn)
                    {
                        await TypeResolve.New<KnownIdentities>().SetDefaultEncryptionIdentity(LogOnIdentity.Empty);
                    }
                    break;

                case CommandVerb.SignUp:
                    // Builds the sign-up address by filling the resource format with the account
                    // web URL and opens it in the browser.
                    TypeResolve.New<IBrowser>().OpenUri(new Uri(Properties.Resources.LinkToSignUpWebPage.QueryFormat(Resolve.UserSettings.AccountWebUrl)));
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Runs the handler only when the current license has the capability. Otherwise the action
        /// is skipped and an OK-only warning popup is shown.
        /// </summary>
        private async Task PremiumFeatureAction(LicenseCapability requiredCapability, Func<Task> realHandler)
        {
            if (_mainViewModel.License.Has(requiredCapability))
            {
                await realHandler();
                return;
            }

            // Here we have limited license and the limitation means the action does not take place, 
            // so we notify the user of her limited license. 
            await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Properties.Resources.WarningTitle, Properties.Resources.PremiumFeatureToolTipText);
        }

        private static async Task SendStartSessionNotification()
        {
            await Resolve.SessionNotify.NotifyAsync(new SessionNotification(SessionNotificationType.StartActivityProcessing));
        }

        /// <summary>
        /// Registers ProcessMonitor as a singleton and resolves it once, so the instance is created
        /// during startup.
        /// </summary>
        private static void StartupProcessMonitor()
        {
            TypeMap.Register.Singleton(() => new ProcessMonitor());
            TypeResolve.New<ProcessMonitor>();
        }

        /// <summary>
        /// Does nothing for an empty command line or for offline or start commands; offline is
        /// applied earlier by CheckOfflineModeFirst. Other commands run on a thread-pool task, and
        /// on Windows the file explorer is notified after they finish.
        /// </summary>
        private void ExecuteCommandLine()
        {
            if (!_commandLine.CommandItems.Any() || _commandLine.IsOfflineCommand || _commandLine.IsStartCommand)
            {
                return;
            }

            Task.Run(() =>
                {
                    _commandLine.Execute();
                    if (OS.Current.Platform == Platform.Windows)
                    {
                        TypeResolve.New<IFileExplorer>().Notify();
                    }
                });
        }

        /// <summary>
        /// Session notifications go to SessionNotificationHandler. DeviceLocking gets two
        /// callbacks. The first cleans up and logs off when LogOff can execute; the second shuts
        /// down and exits. Going online clears the cached root key and the internet state, sends an
        /// Online notification with the default identity, and runs the update check.
        /// </summary>
        private void WireUpEvents()
        {
            Resolve.SessionNotify.AddCommand(async (notification) =>
            {
                await TypeResolve.New<SessionNotificationHandler>().HandleNotificationAsync(notification);
            });

            _deviceLocking = new DeviceLocking(
                async () =>
                {
                    await _rootViewModel.Cleanup.ExecuteAsync(null);
                    if (await _fileOperationViewModel.IdentityViewModel.LogOff.CanExecuteAsync(null))
                    {
                        await _fileOperationViewModel.IdentityViewModel.LogOff.ExecuteAsync(null);
                    }
                },
                async () => await _rootViewModel.ShutdownAndExit.ExecuteAsync(null));

            TypeResolve.New<CyveZoOnlineState>().OnlineStateChanged += async (sender, e) =>
            {
                CyveZoOnlineState cyveZoOnlineState = (CyveZoOnlineState) sender;
                if (cyveZoOnlineState.IsOnline)
                {
                    TypeResolve.New<ICache>().RemoveItem(CacheKey.RootKey);
                    TypeResolve.New<IInternetState>().Clear();

                    await TypeResolve.New<SessionNotify>().NotifyAsync(new SessionNotification(SessionNotificationType.Online, TypeResolve.New<KnownIdentities>().DefaultEncryptionIdentity));
                    await _mainViewModel.CyveZoUpdateCheck.ExecuteAsync(DateTime.MinValue);
                }
            };
        }

        private static void WireDownEvents()
        {
        }

        #endregion Initialize

        /// <summary>
        /// _deviceLocking is set to null after disposal, so a repeated Dispose call does not
        /// dispose it twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (_deviceLocking != null)
            {
                _deviceLocking.Dispose();
                _deviceLocking = null;
            }
        }
    }
}
