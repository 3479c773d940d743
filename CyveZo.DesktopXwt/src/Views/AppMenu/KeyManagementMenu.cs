/*
 * Builds the Key Management submenu. It holds import and export items for sharing (public) keys
 * and the private key, a separator after each pair, and an account-creation item. Each item's
 * Sensitive state follows a property of the root authentication view model through
 * BindPropertyChanged. The export items take the default identity's active key pair and ask for a
 * target file in a SaveFileDialog. They return without writing if the dialog is not accepted.
 */
using CyveZo.Abstractions;
using CyveZo.Core;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.Extensions;
using CyveZo.Core.Runtime;
using CyveZo.Core.Service;
using CyveZo.Core.Session;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.DesktopXwt.Extensions;
using System.IO;
using Xwt;

namespace CyveZo.DesktopXwt.Views.AppMenu
{
    public class KeyManagementMenu : MenuItem
    {
        /// <summary>
        /// Its IsAuthenticated and IsAuthenticatedWithCyveZoId properties drive every item's
        /// enabled state.
        /// </summary>
        private CyveZo.DesktopXwt.ViewModels.RootAuthenticationViewModel _authenticationViewModel;

        public KeyManagementMenu(CyveZo.DesktopXwt.ViewModels.RootViewModel rootViewModel)
        {
            InitializeViewModels(rootViewModel);
            InitializeContent();
        }

        private void InitializeViewModels(CyveZo.DesktopXwt.ViewModels.RootViewModel rootViewModel)
        {
            _authenticationViewModel = rootViewModel.RootAuthenticationViewModel;
        }

        private void InitializeContent()
        {
            // This menu carries an icon; the Help menu sets none.
            Image = ResourceProvider.GetImage("MenuIconKeyManagement.png");

            var keyManagementMenuItem = new Xwt.Menu();
            keyManagementMenuItem.Items.Add(CreateImportPublicKeyMenu());
            keyManagementMenuItem.Items.Add(CreateExportPublicKeyMenu());
            keyManagementMenuItem.Items.Add(new SeparatorMenuItem());
            keyManagementMenuItem.Items.Add(CreateImportPrivateKeyMenu());
            keyManagementMenuItem.Items.Add(CreateExportPrivateKeyMenu());
            keyManagementMenuItem.Items.Add(new SeparatorMenuItem());
            // Items appear in the order added: public-key pair, separator, private-key pair,
            // separator, account creation.
            keyManagementMenuItem.Items.Add(InitializeCreateAccountMenu());

            SubMenu = keyManagementMenuItem;
            this.BindLocalizedProperty((m) => { m.Label = Content.Properties.Resources.KeyManagementToolStripMenuItemText; });
        }

        private MenuItem CreateImportPublicKeyMenu()
        {
            var importPublicKeyMenuItem = new MenuItem();
            importPublicKeyMenuItem.BindLocalizedProperty((m) => { m.Label = Content.Properties.Resources.ImportOthersSharingKeyToolStripMenuItemText; });
            // Sharing-key import, sharing-key export and private-key export are enabled only while
            // signed in with an CyveZo ID. Private-key import and account creation follow the
            // opposite rule, keyed on IsAuthenticated.
            _authenticationViewModel.BindPropertyChanged("IsAuthenticatedWithCyveZoId", (bool isAuthenticated) => { importPublicKeyMenuItem.Sensitive = isAuthenticated; });
            importPublicKeyMenuItem.Clicked += (s, e) =>
            {
                // SelectFiles must run before ImportFiles, because ImportFiles reads
                // fileSelector.SelectedFiles. Each selection request raised in between is handed
                // to IDataItemSelection.
                var fileSelector = new FileSelectionViewModel();
                fileSelector.SelectingFiles += (m, se) => TypeResolve.New<IDataItemSelection>().HandleSelection(se);
                fileSelector.SelectFiles.Execute(FileSelectionType.AllPossible);
                // KnownPublicKeys is given as a delegate rather than an instance, so the view
                // model resolves it itself.
                var importPublicKeyViewModel = new ImportPublicKeysViewModel(() => TypeResolve.New<KnownPublicKeys>());
                importPublicKeyViewModel.ImportFiles.Execute(fileSelector.SelectedFiles);
            };

            return importPublicKeyMenuItem;
        }

        private MenuItem CreateExportPublicKeyMenu()
        {
            var exportPublicKeyMenuItem = new MenuItem();
            exportPublicKeyMenuItem.BindLocalizedProperty((m) => { m.Label = Content.Properties.Resources.ExportSharingKeyToolStripMenuItemText; });
            _authenticationViewModel.BindPropertyChanged("IsAuthenticatedWithCyveZoId", (bool isAuthenticated) => { exportPublicKeyMenuItem.Sensitive = isAuthenticated; });
            exportPublicKeyMenuItem.Clicked += (s, e) =>
            {
                // Uses the default identity's active key pair. The item's enabled state, tied to
                // CyveZo ID sign-in, is what makes this identity available here.
                var defaultUserKeyPair = Resolve.KnownIdentities.DefaultEncryptionIdentity.ActiveEncryptionKeyPair;

                // For the file name, the export uses the email's Address string. For the saved
                // key, it uses the whole email object.
                var emailAddress = defaultUserKeyPair.UserEmail;
                var publicKey = defaultUserKeyPair.KeyPair.PublicKey;

                string fileName;
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Title = Content.Properties.Resources.DialogExportSharingKeyTitle;
                    dialog.Filters.Add(new FileDialogFilter($"{Content.Properties.Resources.FileFilterFileTypePublicSharingKeyFiles} (*.txt)", "*.txt"));
                    dialog.Filters.Add(Implementation.FileFolderSelection.CreateAllFilesFilter());
                    // The suggested name is a resource pattern filled in invariantly with the
                    // email address and the public key's tag.
                    dialog.InitialFileName = Content.Properties.Resources.DialogExportSharingKeyFileName.InvariantFormat(emailAddress.Address, publicKey.Tag);

                    // Run returns false when the dialog is not accepted, and the handler then
                    // exits before any file is touched.
                    bool runResult = dialog.Run(AppBase.MainView);
                    if (!runResult)
                    {
                        return;
                    }

                    // The chosen name is copied out so the dialog can be disposed before the
                    // slower serialize-and-write step.
                    fileName = dialog.FileName;
                }

                UserPublicKey userPublicKey = new UserPublicKey(emailAddress, publicKey);
                string userPublicKeyBackup = Resolve.Serializer.Serialize(userPublicKey);
                // The key is written as serialized text, and WriteAllText replaces any existing
                // file of that name.
                File.WriteAllText(fileName, userPublicKeyBackup);
            };

            return exportPublicKeyMenuItem;
        }

        private MenuItem CreateImportPrivateKeyMenu()
        {
            var importPrivateKeyMenuItem = new MenuItem();
            importPrivateKeyMenuItem.BindLocalizedProperty((m) => { m.Label = Content.Properties.Resources.ImportMyPrivateKeyToolStripMenuItemText; });
            _authenticationViewModel.BindPropertyChanged("IsAuthenticated", (bool isAuthenticated) => { importPrivateKeyMenuItem.Sensitive = !isAuthenticated; });
            importPrivateKeyMenuItem.Clicked += (s, e) =>
            {
                // A new dialog is created on every click, so no import state carries over between
                // uses.
                ImportPrivateKeyView dialog = new ImportPrivateKeyView();
                dialog.Show();
            };

            return importPrivateKeyMenuItem;
        }

        private MenuItem CreateExportPrivateKeyMenu()
        {
            var exportPrivateKeyMenuItem = new MenuItem();
            exportPrivateKeyMenuItem.BindLocalizedProperty((m) => { m.Label = Content.Properties.Resources.ExportMyPrivateKeyToolStripMenuItemText; });
            _authenticationViewModel.BindPropertyChanged("IsAuthenticatedWithCyveZoId", (bool isAuthenticated) => { exportPrivateKeyMenuItem.Sensitive = isAuthenticated; });
            exportPrivateKeyMenuItem.Clicked += (s, e) =>
            {
                // Unlike the sharing-key export, the private key is written as the key pair's own
                // bytes, not as a serialized UserPublicKey.
                var defaultUserKeyPair = Resolve.KnownIdentities.DefaultEncryptionIdentity.ActiveEncryptionKeyPair;
                var publicKey = defaultUserKeyPair.KeyPair.PublicKey;

                string fileName;
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Title = Content.Properties.Resources.DialogExportCyveZoIdTitle;
                    // The filter label and the pattern both come from the runtime's CyveZo
                    // extension, so saved files match the extension the app expects.
                    dialog.Filters.Add(new FileDialogFilter($"CyveZo ID Files (*{TypeResolve.New<IRuntimeEnvironment>().CyveZoExtension})", $"*{TypeResolve.New<IRuntimeEnvironment>().CyveZoExtension}"));
                    dialog.Filters.Add(Implementation.FileFolderSelection.CreateAllFilesFilter());
                    // The suggested name is filled in with the UserEmail object and the public
                    // key's tag.
                    dialog.InitialFileName = Content.Properties.Resources.DialogExportCyveZoIdFileName.InvariantFormat(defaultUserKeyPair.UserEmail, publicKey.Tag);

                    bool runResult = dialog.Run(AppBase.MainView);
                    if (!runResult)
                    {
                        return;
                    }

                    fileName = dialog.FileName;
                }
                // The key pair is converted to bytes using the default identity's passphrase, then
                // written over any existing file of that name with WriteAllBytes.
                byte[] activeKeyPairBytes = defaultUserKeyPair.ToArray(Resolve.KnownIdentities.DefaultEncryptionIdentity.Passphrase);
                File.WriteAllBytes(fileName, activeKeyPairBytes);
            };

            return exportPrivateKeyMenuItem;
        }

        private MenuItem InitializeCreateAccountMenu()
        {
            var createAccountMenuItem = new MenuItem();
            createAccountMenuItem.BindLocalizedProperty((m) => { m.Label = Content.Properties.Resources.CreateAccountToolStripMenuItemText; });
            _authenticationViewModel.BindPropertyChanged("IsAuthenticated", (bool isAuthenticated) => { createAccountMenuItem.Sensitive = !isAuthenticated; });
            createAccountMenuItem.Clicked += (s, e) =>
            {
                // Each click builds a fresh view model from EmailAddress.Empty, so nothing from an
                // earlier attempt is carried into the offline account dialog.
                var createNewAccountViewModel = new CreateNewAccountViewModel(string.Empty, EmailAddress.Empty);
                CreateOfflineAccountDialogView.Show(createNewAccountViewModel);
            };

            return createAccountMenuItem;
        }
    }
}
