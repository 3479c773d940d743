/*
 * Builds the debug submenu of nine items and wires most of them to view model commands, static
 * views or newly created dialogs. The constructor first caches the root view model and two of its
 * children in fields. It then builds the items in a fixed order, and both the item builders and
 * their click handlers read those fields. Items that carry state, such as the logging toggle, the
 * broken-file toggle and the account item, take their check mark or enabled state from
 * property-change bindings or events rather than setting it on click. The visibility of the whole
 * submenu follows the main view model's debug flag.
 */
using CyveZo.DesktopXwt.Extensions;
using CyveZo.DesktopXwt.ViewModels;
using CyveZo.DesktopXwt.Views.Diagnostic;

using CyveZo.Abstractions;
using CyveZo.Api;
using CyveZo.Core.Extensions;
using CyveZo.Core.Reader;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Core.Verify;

using System;
using System.Threading.Tasks;

using Xwt;
using CyveZo.Content.Properties;

namespace CyveZo.DesktopXwt.Views.AppMenu
{
    /// <summary>
    /// Debug submenu. It is shown only while MainViewModel.DebugMode is true.
    /// </summary>
    public class DebugMenu : MenuItem
    {
        /// <summary>
        /// Main view model taken from the root. The version check, the broken-file toggle and the
        /// debug-mode visibility binding read it.
        /// </summary>
        private MainViewModel _mainViewModel;

        /// <summary>
        /// Its IsAuthenticatedWithCyveZoId flag decides whether the manage-account item can be
        /// clicked.
        /// </summary>
        private RootAuthenticationViewModel _authenticationViewModel;

        /// <summary>
        /// Kept for the key management submenu, the account dialog and the file operation commands,
        /// which all reach it through this field.
        /// </summary>
        private RootViewModel _rootViewModel;

        public DebugMenu(RootViewModel rootViewModel)
        {
            // The view models must be assigned first because the item builders in
            // InitializeContent dereference them.
            InitializeViewModels(rootViewModel);
            InitializeContent();
        }

        private void InitializeViewModels(RootViewModel rootViewModel)
        {
            _rootViewModel = rootViewModel;
            // Both children are read from the root once, here. If the root later replaces either
            // instance, this menu keeps the old references, because nothing reassigns these
            // fields.
            _mainViewModel = rootViewModel.MainViewModel;
            _authenticationViewModel = rootViewModel.RootAuthenticationViewModel;
        }

        private void InitializeContent()
        {
            // The submenu is filled completely before it is assigned to SubMenu.
            var menu = new Menu();

            // Items appear in the submenu in the order they are added here.
            menu.Items.Add(CreateCheckVersionMenuItem());
            menu.Items.Add(CreateOptionsMenuItem());
            menu.Items.Add(new KeyManagementMenu(_rootViewModel));
            menu.Items.Add(CreateLoggingMenuItem());
            menu.Items.Add(CreateManageAccountMenuItem());
            menu.Items.Add(CreateTryBrokenFileMenuItem());
            menu.Items.Add(CreateCheckAndVerifyFileMenuItem());
            menu.Items.Add(CreateCheckFileMenuItem());
            menu.Items.Add(CreateErrorReportMenuItem());
            SubMenu = menu;

            this.BindLocalizedProperty(m => m.Label = Resources.DebugToolStripMenuItemText);
            // A binding is used rather than a single assignment, so switching debug mode at
            // runtime shows or hides the whole submenu without rebuilding any item.
            _mainViewModel.BindPropertyChanged<bool>(nameof(MainViewModel.DebugMode), enabled => Visible = enabled);
        }

        private MenuItem CreateCheckVersionMenuItem()
        {
            var checkForUpdateMenuItem = new MenuItem() { Image = ResourceProvider.GetImage("MenuIconEmpty.png") };
            checkForUpdateMenuItem.BindLocalizedProperty(m => m.Label = Resources.DebugCheckVersionNowToolStripMenuItemText);
            // Because the async lambda is an async void event handler, the click returns to the
            // menu at the first await while the update check carries on.
            checkForUpdateMenuItem.Clicked += async (s, e) => await _mainViewModel.CyveZoUpdateCheck.ExecuteAsync(DateTime.MinValue);

            return checkForUpdateMenuItem;
        }

        /// <summary>
        /// Static because it touches no view model. The dialog reads and writes UserSettings by
        /// itself.
        /// </summary>
        private static MenuItem CreateOptionsMenuItem()
        {
            var optionsMenuItem = new MenuItem() { Image = ResourceProvider.GetImage("MenuIconEmpty.png") };
            optionsMenuItem.BindLocalizedProperty(m => m.Label = Resources.DebugOptionsToolStripMenuItemText);
            // The command that Show returns is discarded here. The dialog's own handler writes the
            // settings once OK passes validation.
            optionsMenuItem.Clicked += (s, e) => OptionsDialogView.Show();

            return optionsMenuItem;
        }

        private MenuItem CreateLicensePolicyMenuItem()
        {
            var licensePolicyMenuItem = new MenuItem() { Image = ResourceProvider.GetImage("MenuIconEmpty.png") };
            licensePolicyMenuItem.SubMenu = new Menu();
            licensePolicyMenuItem.BindLocalizedProperty(m => m.Label = Resources.DebugCryptoPolicyToolStripMenuItemText);
            _mainViewModel.BindPropertyAsyncChanged<LicenseCapabilities>(nameof(MainViewModel.License), async license => await ConfigurePolicyMenuAsync(licensePolicyMenuItem, license));

            return licensePolicyMenuItem;
        }

        /// <summary>
        /// Static because its state lives in LogView rather than in any view model field.
        /// </summary>
        private static MenuItem CreateLoggingMenuItem()
        {
            // The check mark follows LogView.IsDisplaying through DisplayingChanged rather than
            // the click, so it stays in step however the log view is shown or hidden. The static
            // event holds this handler and so keeps the item alive.
            var loggingMenuItem = new RadioButtonMenuItem() { Image = ResourceProvider.GetImage("MenuIconEmpty.png") };
            loggingMenuItem.BindLocalizedProperty(m => m.Label = Resources.DebugLoggingToolStripMenuItemText);
            // The click only toggles the log view. The check mark changes only when LogView raises
            // DisplayingChanged on the next line.
            loggingMenuItem.Clicked += (s, e) => LogView.DisplayOrHide();
            LogView.DisplayingChanged += (s, e) => loggingMenuItem.Checked = LogView.IsDisplaying;
            return loggingMenuItem;
        }

        private MenuItem CreateManageAccountMenuItem()
        {
            var manageAccountMenuItem = new MenuItem() { Image = ResourceProvider.GetImage("MenuIconEmpty.png") };
            manageAccountMenuItem.BindLocalizedProperty(m => m.Label = Resources.DebugManageAccountToolStripMenuItemText);
            // A new dialog is created for every click.
            manageAccountMenuItem.Clicked += async (s, e) =>
            {
                var dialog = new ManageAccountDialogView();
                // The dialog receives the whole root view model, not the cached child view models.
                await dialog.ShowAsync(_rootViewModel);
            };
            // Enabled only while the user is authenticated with a CyveZo ID. The binding updates
            // it as that state changes.
            _authenticationViewModel.BindPropertyChanged<bool>(nameof(RootAuthenticationViewModel.IsAuthenticatedWithCyveZoId), isAuthenticated => manageAccountMenuItem.Sensitive = isAuthenticated);

            return manageAccountMenuItem;
        }

        private MenuItem CreateTryBrokenFileMenuItem()
        {
            // A RadioButtonMenuItem with no group, so it works as a single check toggle whose mark
            // is driven by the binding below.
            var tryBrokenFileMenuItem = new RadioButtonMenuItem() { Image = ResourceProvider.GetImage("MenuIconEmpty.png") };
            tryBrokenFileMenuItem.BindLocalizedProperty(m => m.Label = Resources.TryBrokenFileToolStripMenuItemText);
            // A click only flips the view model flag. The check mark is set by the binding below,
            // so the view model stays the single source of the state.
            tryBrokenFileMenuItem.Clicked += (s, e) => _mainViewModel.TryBrokenFile = !_mainViewModel.TryBrokenFile;
            // Example: if TryBrokenFile is false, a click sets it to true and this binding then
            // checks the item. A second click sets it back to false and clears the mark.
            _mainViewModel.BindPropertyChanged<bool>(nameof(MainViewModel.TryBrokenFile), enabled => tryBrokenFileMenuItem.Checked = enabled);

            return tryBrokenFileMenuItem;
        }

        private MenuItem CreateCheckAndVerifyFileMenuItem()
        {
            var checkAndVerifyFileMenuItem = new MenuItem() { Image = ResourceProvider.GetImage("MenuIconEmpty.png") };
            checkAndVerifyFileMenuItem.BindLocalizedProperty(m => m.Label = Resources.VerifyFileToolStripMenuItem);
            // Passes a null parameter to the FileOperationViewModel command. The returned task is
            // not awaited, so the click handler returns at once while verification runs.
            checkAndVerifyFileMenuItem.Clicked += (s, e) => _rootViewModel.FileOperationViewModel.VerifyFiles.ExecuteAsync(null);

            return checkAndVerifyFileMenuItem;
        }

        private MenuItem CreateCheckFileMenuItem()
        {
            var checkFileMenuItem = new MenuItem() { Image = ResourceProvider.GetImage("MenuIconEmpty.png") };
            checkFileMenuItem.BindLocalizedProperty(m => m.Label = Resources.DebugFileFormatCheckToolStripMenuItemText);
            // Same pattern as the verify item, but it runs the integrity check command, also with
            // a null parameter and without awaiting the task.
            checkFileMenuItem.Clicked += (s, e) => _rootViewModel.FileOperationViewModel.IntegrityCheckFiles.ExecuteAsync(null);

            return checkFileMenuItem;
        }

        /// <summary>
        /// Static because it needs no instance state. TypeResolve supplies the report object each
        /// time the item is clicked.
        /// </summary>
        private static MenuItem CreateErrorReportMenuItem()
        {
            var errorReportMenuItem = new MenuItem() { Image = ResourceProvider.GetImage("MenuIconEmpty.png") };
            errorReportMenuItem.BindLocalizedProperty(m => m.Label = Resources.ReportSnapshotOpenMenuItem);
            // A fresh IReport is resolved on each click.
            errorReportMenuItem.Clicked += (s, e) => TypeResolve.New<IReport>().Open();

            return errorReportMenuItem;
        }

        private async Task ConfigurePolicyMenuAsync(MenuItem licensePolicyMenuItem, LicenseCapabilities license)
        {
            licensePolicyMenuItem.SubMenu.Items.Clear();
            var group = new RadioButtonMenuItemGroup();

            var premiumMenuItem = new RadioButtonMenuItem() { Group = group };
            premiumMenuItem.BindLocalizedProperty(m => m.Label = Resources.LicensePremiumNameText);
            premiumMenuItem.Checked = license.Has(LicenseCapability.Premium);
            premiumMenuItem.Clicked += (s, e) => ForceChangeLicensePolicy(premiumMenuItem, true);
            licensePolicyMenuItem.SubMenu.Items.Add(premiumMenuItem);

            var freeMenuItem = new RadioButtonMenuItem() { Group = group };
            freeMenuItem.BindLocalizedProperty(m => m.Label = Resources.LicenseFreeNameText);
            freeMenuItem.Checked = !license.Has(LicenseCapability.Premium);
            freeMenuItem.Clicked += (s, e) => ForceChangeLicensePolicy(freeMenuItem, false);
            licensePolicyMenuItem.SubMenu.Items.Add(freeMenuItem);
        }

        private void ForceChangeLicensePolicy(RadioButtonMenuItem menuItem, bool isPremium)
        {
            menuItem.Checked = true;
            if (isPremium)
            {
                TypeMap.Register.New<LicensePolicy>(() => new PremiumForcedLicensePolicy());
            }
            else
            {
                TypeMap.Register.New<LicensePolicy>(() => new FreeForcedLicensePolicy());
            }
            _mainViewModel.LicenseUpdate.Execute(null);
        }
    }
}
