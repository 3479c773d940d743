/*
 * Builds the Help submenu with five items: a help page link, About, Feedback, a manual update
 * check and a premium upgrade. The update check works in two steps through the shared
 * MainViewModel. A click sets _userInitiatedUpdateCheckPending and runs the update-check command.
 * Any later DownloadVersion change then calls DisplayUpdateCheckPopups, which passes the flag on
 * and clears it. The flag is what lets the popup logic tell a check the user asked for from one
 * started elsewhere.
 */
using CyveZo.Abstractions;
using CyveZo.Common;
using CyveZo.Core;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.DesktopXwt.Extensions;
using System;
using System.Threading.Tasks;
using Xwt;

namespace CyveZo.DesktopXwt.Views.AppMenu
{
    public class HelpMenu : MenuItem
    {
        /// <summary>
        /// Taken from the root view model before InitializeContent runs, because the update-check
        /// binding and click handler both read it.
        /// </summary>
        private MainViewModel _mainViewModel;
        /// <summary>
        /// Set only by the update-check click and cleared only after the popups finish.
        /// </summary>
        private bool _userInitiatedUpdateCheckPending;

        public HelpMenu(CyveZo.DesktopXwt.ViewModels.RootViewModel rootViewModel)
        {
            InitializeViewModels(rootViewModel);
            InitializeContent();
        }

        private void InitializeViewModels(CyveZo.DesktopXwt.ViewModels.RootViewModel rootViewModel)
        {
            _mainViewModel = rootViewModel.MainViewModel;
        }

        private void InitializeContent()
        {
            var helpMenuItem = new MenuItem();
            helpMenuItem.BindLocalizedProperty((m) => { m.Label = Content.Properties.Resources.HelpViewHelpMenuItemText; });
            // The help address comes from user settings rather than resources, and is turned into
            // a string and back into a Uri before it is opened.
            helpMenuItem.Clicked += (s, e) => { TypeResolve.New<IBrowser>().OpenUri(new Uri(Resolve.UserSettings.CyveZo2HelpUrl.ToString())); };

            var aboutMenuItem = new MenuItem();
            aboutMenuItem.BindLocalizedProperty((m) => { m.Label = Content.Properties.Resources.HelpAboutToolStripMenuItemText; });
            aboutMenuItem.Clicked += (s, e) => { AboutDialogView.Show(); };

            var feedbackMenuItem = new MenuItem();
            feedbackMenuItem.BindLocalizedProperty((m) => { m.Label = Content.Properties.Resources.NavigationPaneFeedback; });
            feedbackMenuItem.Clicked += async (s, e) =>
                {
                    // A user who is not logged on is only sent to sign in. The handler returns
                    // without showing the feedback dialog, so the item has to be clicked again
                    // afterwards.
                    if (!Resolve.KnownIdentities.IsLoggedOn)
                    {
                        await TypeResolve.New<AuthenticationManager>().SignIn();
                        return;
                    }

                    FeedbackDialogView.Show();
                };

            var runUpdateCheckMenuItem = new MenuItem();
            runUpdateCheckMenuItem.BindLocalizedProperty((m) => { m.Label = Content.Properties.Resources.CheckForUpdateMenuText; });
            // Registered once, at construction. Every DownloadVersion change from then on shows
            // the update popups, whether or not this menu started the check.
            _mainViewModel.BindPropertyChanged("DownloadVersion", async (DownloadVersion dv) => { await DisplayUpdateCheckPopups(); });
            runUpdateCheckMenuItem.Clicked += async (s, e) =>
            {
                // The flag must be set before the command runs, so that the DownloadVersion change
                // it causes is shown as user-initiated.
                _userInitiatedUpdateCheckPending = true;
                await _mainViewModel.CyveZoUpdateCheck.ExecuteAsync(DateTime.MinValue);
            };

            var upgradeViewMenuItem = new MenuItem();
            upgradeViewMenuItem.BindLocalizedProperty((m) => { m.Label = Content.Properties.Resources.UpgradePromptText; });
            upgradeViewMenuItem.Clicked += async (s, e) =>
            {
                // Upgrades the default encryption identity of a freshly resolved KnownIdentities
                // instance.
                await TypeResolve.New<PremiumManager>().BuyPremium(TypeResolve.New<KnownIdentities>().DefaultEncryptionIdentity);
            };

            var helpMenu = new Xwt.Menu();
            helpMenu.Items.Add(helpMenuItem);
            helpMenu.Items.Add(aboutMenuItem);
            helpMenu.Items.Add(feedbackMenuItem);
            helpMenu.Items.Add(runUpdateCheckMenuItem);
            helpMenu.Items.Add(upgradeViewMenuItem);

            SubMenu = helpMenu;
            this.BindLocalizedProperty((m) => { m.Label = Content.Properties.Resources.HelpToolStripMenuItemText; });
        }

        private async Task DisplayUpdateCheckPopups()
        {
            await (new Display()).UpdateCheckPopups(_userInitiatedUpdateCheckPending, _mainViewModel.DownloadVersion);
            // Cleared only after the popups complete, so a second DownloadVersion change that
            // arrives while they are open still sees the flag as set.
            _userInitiatedUpdateCheckPending = false;
        }
    }
}
