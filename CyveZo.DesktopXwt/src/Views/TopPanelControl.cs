/*
 * Builds the application's top toolbar as one horizontal row of three groups: sign-in/out on the
 * left, file actions (open, encrypt, decrypt, share keys, secrets) in the center, and cleanup plus
 * known folders on the right. The constructor first caches view models taken from the root view
 * model, and only then builds widgets, because every button factory reads those cached fields.
 * Each button forwards its click to an async command or action on a view model. Each button also
 * subscribes to view-model property changes that set its sensitivity, image, label or tooltip.
 * Premium-gated buttons route clicks through the account status premium check, and show a premium
 * image and tooltip whenever the current license lacks the capability.
 */
using CyveZo.Content;
using CyveZo.Content.Properties;
using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.Extensions;
using CyveZo.DesktopXwt.Styles;
using CyveZo.DesktopXwt.ViewModels;
using CyveZo.Abstractions;
using CyveZo.Core;
using CyveZo.Core.Extensions;
using CyveZo.Core.Runtime;
using CyveZo.Core.Session;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using System;
using System.Linq;
using Xwt;

namespace CyveZo.DesktopXwt.Views
{
    public class TopPanelControl : HBox
    {
        /// <summary>
        /// These four references are assigned once in InitializeViewModels and are then shared by
        /// all the instance button factories and their event handlers.
        /// </summary>
        private FileOperationViewModel _fileOperationViewModel;

        private MainViewModel _mainViewModel;

        private RootViewModel _rootViewModel;

        private AccountStatusViewModel _accountStatusViewModel;

        /// <summary>
        /// The order is required: InitializeUI's factories dereference the cached view-model
        /// fields, so building the UI first would hit null references.
        /// </summary>
        public TopPanelControl(RootViewModel rootViewModel)
        {
            InitializeViewModels(rootViewModel);
            InitializeUI();
        }

        /// <summary>
        /// Copies the root and its three child view models into fields so handlers can reach them
        /// without going through the root each time.
        /// </summary>
        private void InitializeViewModels(RootViewModel rootViewModel)
        {
            _rootViewModel = rootViewModel;
            _mainViewModel = rootViewModel.MainViewModel;
            _fileOperationViewModel = rootViewModel.FileOperationViewModel;
            _accountStatusViewModel = rootViewModel.AccountStatusViewModel;
        }

        /// <summary>
        /// The three groups are packed left to right in call order, and each gets the same 110-unit
        /// right margin as spacing before the next group.
        /// </summary>
        private void InitializeUI()
        {
            Widget leftPanel = CreateLeftPanel();
            leftPanel.Margin = new WidgetSpacing(0, 0, 110, 0);
            PackStart(leftPanel);
            Widget centerPanel = CreateCenterPanel();
            centerPanel.Margin = new WidgetSpacing(0, 0, 110, 0);
            PackStart(centerPanel);
            Widget rightPanel = CreateRightPanel();
            rightPanel.Margin = new WidgetSpacing(0, 0, 110, 0);
            PackStart(rightPanel);
        }

        private Widget CreateLeftPanel()
        {
            HBox hbox = new HBox();
            // The sign-in button factory is static and receives the root view model explicitly
            // instead of reading the instance fields.
            IconButton singOnButton = CreateSignInOutButton(_rootViewModel);
            hbox.PackStart(singOnButton);
            return hbox;
        }

        private Widget CreateCenterPanel()
        {
            HBox hbox = new HBox();
            Widget openFileButton = CreateOpenFileButton();
            hbox.PackStart(openFileButton);
            Widget encryptFileButton = CreateEncryptFileButton();
            hbox.PackStart(encryptFileButton);
            Widget decryptFileButton = CreateDecryptButton();
            hbox.PackStart(decryptFileButton);
            Widget shareKeysButton = CreateShareKeysButton();
            hbox.PackStart(shareKeysButton);
            Widget secretsButton = CreateSecretsButton();
            hbox.PackStart(secretsButton);
            return hbox;
        }

        private Widget CreateRightPanel()
        {
            HBox hbox = new HBox();
            Widget cleanupButton = CreateCleanupButton();
            hbox.PackStart(cleanupButton);
            // Known folders are a separate control given the whole root view model, so that
            // control wires its own bindings.
            KnownFoldersControl knownFoldersControl = new KnownFoldersControl(_rootViewModel);
            hbox.PackStart(knownFoldersControl);
            return hbox;
        }

        private Widget CreateOpenFileButton()
        {
            IconButton openFileButton;
            openFileButton = new IconButton()
            {
                Image = ResourceProvider.GetImage("IconButtonOpen.png")
            };
            // Tooltip and label text come from localized resources through BindLocalizedProperty
            // rather than being assigned once as plain strings.
            openFileButton.BindLocalizedProperty((Controls.IconButton b) => { b.TooltipText = Resources.OpenToolStripButtonToolTipText; });
            openFileButton.BindLocalizedProperty((b) => { b.Label = Resources.OpenEncryptedToolStripMenuItemText; });
            // The button's Sensitive flag mirrors MainViewModel.OpenEncryptedEnabled, so it is
            // greyed out whenever the view model disables opening.
            _mainViewModel.BindPropertyChanged(nameof(MainViewModel.OpenEncryptedEnabled), (bool enabled) =>
            {
                openFileButton.Sensitive = enabled;
            });
            openFileButton.Clicked += async (s, e) =>
            {
                // An empty string is passed as the command parameter; the command decides which
                // folder to browse.
                await _fileOperationViewModel.OpenFilesFromFolder.ExecuteAsync(string.Empty);
            };
            return openFileButton;
        }

        private Widget CreateEncryptFileButton()
        {
            IconButton encryptFileButton;
            encryptFileButton = new IconButton()
            {
                Image = ResourceProvider.GetImage("IconButtonEncrypt.png")
            };
            encryptFileButton.BindLocalizedProperty((Controls.IconButton b) => { b.Label = Resources.EncryptToolStripButtonToolTipText; });
            encryptFileButton.BindLocalizedProperty((b) => { b.Label = Resources.EncryptToolStripMenuItemText; });
            _mainViewModel.BindPropertyChanged(nameof(MainViewModel.EncryptFileEnabled), (bool enabled) =>
            {
                encryptFileButton.Sensitive = enabled;
            });
            // The click does not call EncryptFiles directly: ExecuteWithPremiumCheck receives the
            // EncryptFileEnabled capability and a callback, and encryption runs only through that
            // callback.
            encryptFileButton.Clicked += async (s, e) =>
            {
                await _accountStatusViewModel.ExecuteWithPremiumCheck(LicenseCapability.EncryptFileEnabled, async () =>
                {
                    await _fileOperationViewModel.EncryptFiles.ExecuteAsync(null);
                });
            };
            // Each License change swaps the image and tooltip between the normal and premium
            // variants, then re-applies GlobalStyles because the widget's content has just been
            // replaced.
            _mainViewModel.BindPropertyAsyncChanged(nameof(MainViewModel.License), async (LicenseCapabilities license) =>
            {
                if (license.Has(LicenseCapability.EncryptFileEnabled))
                {
                    encryptFileButton.Image = ResourceProvider.GetImage("IconButtonEncrypt.png");
                    encryptFileButton.BindLocalizedProperty(b => b.TooltipText, () => Resources.EncryptToolStripButtonToolTipText);
                }
                else
                {
                    encryptFileButton.Image = ResourceProvider.GetImage("IconButtonPasswordPremium.png");
                    encryptFileButton.BindLocalizedProperty(b => b.TooltipText, () => Resources.PremiumFeatureToolTipText);
                }
                GlobalStyles.Apply(encryptFileButton);
            });
            return encryptFileButton;
        }

        private Widget CreateDecryptButton()
        {
            IconButton decryptButton;
            decryptButton = new IconButton()
            {
                Image = ResourceProvider.GetImage("IconButtonDecryptFile.png")
            };
            decryptButton.BindLocalizedProperty((b) => { b.Label = Resources.DecryptToolStripMenuItemText; });
            // Decrypt has no premium gate here; it is enabled purely by DecryptFileEnabled.
            _mainViewModel.BindPropertyChanged(nameof(MainViewModel.DecryptFileEnabled), (bool enabled) =>
            {
                decryptButton.Sensitive = enabled;
            });
            decryptButton.Clicked += async (s, e) =>
            {
                await _fileOperationViewModel.DecryptFiles.ExecuteAsync(null);
            };
            return decryptButton;
        }

        private Widget CreateShareKeysButton()
        {
            IconButton shareKeysButton;
            shareKeysButton = new IconButton()
            {
                Image = ResourceProvider.GetImage("IconButtonShareKey.png")
            };
            shareKeysButton.BindLocalizedProperty((b) => { b.Label = Resources.ShareKeysToolStripMenuItemText; });
            shareKeysButton.Clicked += async (s, e) =>
            {
                // Key sharing is gated on the KeySharing capability, and the dialog is shown only
                // from inside the premium-check callback.
                await _accountStatusViewModel.ExecuteWithPremiumCheck(LicenseCapability.KeySharing, async () =>
                  {
                      // The sharing list is built from the files currently selected in the
                      // recent-files list, paired with the default encryption identity, at the
                      // moment of the click.
                      SharingListViewModel sharingListViewModel = await SharingListViewModel.CreateForFilesAsync(_mainViewModel.SelectedRecentFiles, TypeResolve.New<KnownIdentities>().DefaultEncryptionIdentity);
                      // The using block disposes the dialog view whether or not the user confirms.
                      using (KeyShareDialogView keyShareDialogView = new KeyShareDialogView(sharingListViewModel))
                      {
                          Command result = await keyShareDialogView.ShowAsync();
                          // Files are shared only when the dialog returns Ok. The wait cursor is
                          // shown while ShareFiles runs and restored to the arrow afterwards.
                          if (result == CyveZoDialog.Ok)
                          {
                              this.Cursor = CursorType.Wait;
                              await sharingListViewModel.ShareFiles.ExecuteAsync(null);
                              this.Cursor = CursorType.Arrow;
                          }
                      }
                  });
            };
            // Same license-driven pattern as the encrypt button: the KeySharing capability picks
            // the normal or premium image and tooltip.
            _mainViewModel.BindPropertyAsyncChanged(nameof(MainViewModel.License), async (LicenseCapabilities license) =>
            {
                if (license.Has(LicenseCapability.KeySharing))
                {
                    shareKeysButton.Image = ResourceProvider.GetImage("IconButtonShareKey.png");
                    shareKeysButton.BindLocalizedProperty(b => b.TooltipText, () => Resources.KeySharingToolTip);
                }
                else
                {
                    shareKeysButton.Image = ResourceProvider.GetImage("IconButtonShareKeyPremium.png");
                    shareKeysButton.BindLocalizedProperty(b => b.TooltipText, () => Resources.PremiumNeededForKeyShare);
                }
                GlobalStyles.Apply(shareKeysButton);
            });
            return shareKeysButton;
        }

        private Widget CreateSecretsButton()
        {
            IconButton secretsButton;
            secretsButton = new IconButton()
            {
                Image = ResourceProvider.GetImage("IconButtonPassword.png")
            };
            secretsButton.BindLocalizedProperty((b) => { b.Label = Resources.PasswordManagementPageTitle; });
            secretsButton.Clicked += async (s, e) =>
            {
                // This callback is synchronous; it only builds a URL and hands it to the browser.
                await _accountStatusViewModel.ExecuteWithPremiumCheck(LicenseCapability.Secrets, () =>
                {
                    // The secrets page URL is produced by QueryFormat from the account web URL and
                    // the default identity's email, so it needs a logged-on default identity when
                    // clicked.
                    string url = Resources.LinkToSecretsPageWithUserNameFormat.QueryFormat(Resolve.UserSettings.AccountWebUrl, Resolve.KnownIdentities.DefaultEncryptionIdentity.UserEmail);
                    // The URI opens in an external browser through the resolved IBrowser rather
                    // than inside this window.
                    TypeResolve.New<IBrowser>().OpenUri(new Uri(url));
                });
            };
            // The Secrets capability chooses between the password image and its premium variant,
            // together with the matching tooltip.
            _mainViewModel.BindPropertyAsyncChanged(nameof(MainViewModel.License), async (LicenseCapabilities license) =>
            {
                if (license.Has(LicenseCapability.Secrets))
                {
                    secretsButton.Image = ResourceProvider.GetImage("IconButtonPassword.png");
                    secretsButton.BindLocalizedProperty(b => b.TooltipText, () => Resources.SecretsButtonToolTipText);
                }
                else
                {
                    secretsButton.Image = ResourceProvider.GetImage("IconButtonPasswordPremium.png");
                    secretsButton.BindLocalizedProperty(b => b.TooltipText, () => Resources.ToolTipPremiumNeededForSecrets);
                }
                GlobalStyles.Apply(secretsButton);
            });
            return secretsButton;
        }

        private Widget CreateCleanupButton()
        {
            IconButton cleanupButton;
            // The button starts at zero opacity instead of being hidden, so it keeps its slot in
            // the right panel and the layout does not shift when it appears.
            cleanupButton = new IconButton()
            {
                Image = ResourceProvider.GetImage("IconButtonMaintenance.png"),
                Opacity = 0
            };
            cleanupButton.BindLocalizedProperty((b) => { b.Label = Resources.CleanDecryptedToolStripMenuItemText; });
            cleanupButton.BindLocalizedProperty(b => b.TooltipText, () => Resources.CloseAndRemoveOpenFilesToolStripButtonToolTipText);
            cleanupButton.Clicked += async (s, e) =>
            {
                await _rootViewModel.Cleanup.ExecuteAsync(null);
            };
            // When FilesArePending is true the button becomes fully opaque and clickable; when
            // false it goes transparent and insensitive again.
            _mainViewModel.BindPropertyChanged(nameof(MainViewModel.FilesArePending), (bool filesArePending) =>
            {
                cleanupButton.Opacity = filesArePending ? 1 : 0;
                cleanupButton.Sensitive = filesArePending;
            });
            return cleanupButton;
        }

        private static IconButton CreateSignInOutButton(RootViewModel viewModel)
        {
            IconButton signInOutButton;
            signInOutButton = new IconButton()
            {
                Image = ResourceProvider.GetImage("IconButtonSignIn.png"),
                Visible = true
            };
            signInOutButton.BindLocalizedProperty(b => b.Label = Resources.LogOnText);
            signInOutButton.Clicked += async (s, e) =>
            {
                // The click handler branches on the current logon state: a logged-on user goes
                // through the log-off path, and anyone else goes straight to sign-in.
                if (TypeResolve.New<KnownIdentities>().IsLoggedOn)
                {
                    // While decrypted files are still open, the handler only runs the warning
                    // command and does not log off.
                    if (viewModel.MainViewModel.DecryptedFiles.Any())
                    {
                        await viewModel.MainViewModel.WarnIfAnyDecryptedFiles.ExecuteAsync(null);
                    }
                    else
                    {
                        // LogOnLogOff toggles the session. If the user is still not logged on
                        // afterwards, a fresh sign-in through the AuthenticationManager is started
                        // immediately.
                        await viewModel.FileOperationViewModel.IdentityViewModel.LogOnLogOff.ExecuteAsync(null);
                        if (!Resolve.KnownIdentities.IsLoggedOn)
                        {
                            await TypeResolve.New<AuthenticationManager>().SignIn();
                        }
                    }
                }
                else
                {
                    await TypeResolve.New<AuthenticationManager>().SignIn();
                }
            };
            // The button's look follows IsAuthenticated rather than the click outcome: true shows
            // the sign-out image and log-off label, and false restores the sign-in image and
            // log-on label.
            viewModel.RootAuthenticationViewModel.BindPropertyChanged(nameof(viewModel.RootAuthenticationViewModel.IsAuthenticated), (bool isAuthenticated) =>
            {
                if (isAuthenticated)
                {
                    signInOutButton.Image = ResourceProvider.GetImage("IconButtonSignOut.png");
                    signInOutButton.BindLocalizedProperty(b =>
                    {
                        b.Label = Resources.LogOffText;
                        // Styles are re-applied inside the localized binding so the restyling runs
                        // together with the label change.
                        GlobalStyles.Apply(b);
                    });
                }
                else
                {
                    signInOutButton.Image = ResourceProvider.GetImage("IconButtonSignIn.png");
                    signInOutButton.BindLocalizedProperty(b =>
                    {
                        b.Label = Resources.LogOnText;
                        GlobalStyles.Apply(b);
                    });
                }
            });
            return signInOutButton;
        }
    }
}
