/*
 * Provides a window for importing a private key file protected by a passphrase. The constructor
 * builds an ImportPrivateKeysViewModel from UserSettings and KnownIdentities resolved through
 * TypeResolve, then creates the widgets. The path and password entries push every change into the
 * view model. Ok first checks the view model's per-property error strings, then runs the
 * ImportFile command and either shows the view model's error or closes the window, and closing
 * disposes it.
 */
using CyveZo.Content.Properties;
using CyveZo.Abstractions;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xwt;

namespace CyveZo.DesktopXwt.Views
{
    public class ImportPrivateKeyView : Window
    {
        /// <summary>
        /// Created once in the constructor and shared by all handlers.
        /// </summary>
        private ImportPrivateKeysViewModel _viewModel;
        /// <summary>
        /// Kept as a field because the browse handler writes the chosen path back into it.
        /// </summary>
        private TextEntry _keyPathEntry;

        public ImportPrivateKeyView()
        {
            UserSettings userSettings = TypeResolve.New<UserSettings>();
            _viewModel = new ImportPrivateKeysViewModel(userSettings, TypeResolve.New<KnownIdentities>());
            InitializeUI();
            Closed += new EventHandler(OnWindowClosing);
        }

        private void InitializeUI()
        {
            // Initial window size; the Ok and Cancel row is packed at the end of the panel below.
            this.Width = 300;
            this.Height = 150;

            VBox panel = new VBox() { Margin = new WidgetSpacing(10, 10, 10, 10) };

            var privateKeyLabel = new Label();
            privateKeyLabel.Text = Resources.DialogImportPrivateCyveZoIdAccessIdPrompt;
            panel.PackStart(privateKeyLabel);

            var hbox = new HBox();

            _keyPathEntry = new TextEntry();
            // Both typing and a browse result end up in PrivateKeyFileName through this handler.
            _keyPathEntry.Changed += delegate
            {
                _viewModel.PrivateKeyFileName = _keyPathEntry.Text;
            };
            hbox.PackStart(_keyPathEntry, expand: true);

            var keyPathBrowseButton = new Button();
            keyPathBrowseButton.Label = "...";
            keyPathBrowseButton.Clicked += new EventHandler(OnChoosePathClicked);
            hbox.PackStart(keyPathBrowseButton);

            panel.PackStart(hbox);

            var passwordLabel = new Label();
            passwordLabel.Text = Resources.PassphrasePrompt;
            panel.PackStart(passwordLabel);

            var password = new PasswordEntry();
            password.Changed += delegate
            {
                // The password is copied on each change, so the view model holds the current
                // passphrase when Ok is validated.
                _viewModel.PasswordText = password.Password;
            };

            panel.PackStart(password);

            var okCancelbox = new HBox() { HorizontalPlacement = WidgetPlacement.Center, VerticalPlacement = WidgetPlacement.End };
            var okButton = new Button();
            okButton.Label = Resources.ButtonOkText;
            okButton.Clicked += new EventHandler(OnOkClicked);
            okCancelbox.PackStart(okButton);
            var cancelButton = new Button();
            cancelButton.Label = Resources.ButtonCancelText;
            cancelButton.Clicked += new EventHandler(OnCancelClicked);
            okCancelbox.PackStart(cancelButton);
            panel.PackEnd(okCancelbox);

            this.Content = panel;
        }

        private void OnChoosePathClicked(object sender, EventArgs e)
        {
            // Starts with an empty file list and asks the resolved IDataItemSelection to fill it
            // for a CryptIdKeyFile selection; Cancel set on the args means nothing was chosen and
            // the entry stays unchanged.
            FileSelectionEventArgs args = new FileSelectionEventArgs(new string[] { }) { FileSelectionType = FileSelectionType.CryptIdKeyFile };
            TypeResolve.New<IDataItemSelection>().HandleSelection(args);

            if (args.Cancel)
            {
                return;
            }
            // Only the first selected file is used; assigning it raises Changed, which updates the
            // view model.
            _keyPathEntry.Text = args.SelectedFiles.First();
            _keyPathEntry.SelectionStart = _keyPathEntry.Text.Length;
            _keyPathEntry.SelectionLength = 1;
            _keyPathEntry.SetFocus();
        }

        private void OnCancelClicked(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Declared async void because it is an event handler; each step is awaited, so the import
        /// runs only after validation and the result is read only after the command finishes.
        /// </summary>
        private async void OnOkClicked(object sender, EventArgs e)
        {
            bool validationOk = await AdHocValidationDueToMonoLimitations();
            if (!validationOk)
            {
                return;
            }

            await _viewModel.ImportFile.ExecuteAsync(null);

            // On failure the window stays open so the user can correct the input and press Ok
            // again.
            if (!_viewModel.ImportSuccessful)
            {
                await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Resources.MessageErrorTitle, _viewModel.Error);
                return;
            }

            Close();
        }

        private async Task<bool> AdHocValidationDueToMonoLimitations()
        {
            bool ok = true;
            // A non-empty string from the indexer marks the property as invalid; the popup shows a
            // fixed resource message, not that string.
            if (_viewModel["PasswordText"].Length > 0)
            {
                await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Resources.MessageErrorTitle, Resources.WrongPassphrase);
                ok = false;
            }

            // Both checks always run, so with both fields invalid the user sees two popups in turn
            // before false is returned.
            if (_viewModel["PrivateKeyFileName"].Length > 0)
            {
                await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Resources.MessageErrorTitle, Resources.FileNotFound);
                ok = false;
            }

            return ok;
        }

        /// <summary>
        /// Hooked to Closed in the constructor, so the window is disposed however it is closed,
        /// whether by Cancel, by a successful import or otherwise.
        /// </summary>
        private void OnWindowClosing(object sender, EventArgs e)
        {
            Dispose();
        }
    }
}
