/*
 * Builds the application's File menu from a root view model. Each item gets a localized label, a
 * click handler that runs a view-model command, and subscriptions to view-model property changes
 * that update its sensitivity, visibility, icon or tooltip. The constructor must cache the
 * sub-view-models before the items are built, because every Create method reads those fields.
 * Several handlers first pass a premium check for a license capability. A nested data class and a
 * helper pair a normal icon and tooltip with a premium one and swap between them each time the
 * License property changes.
 */
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Common;
using CyveZo.Core;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI.ViewModel;
using CyveZo.DesktopXwt.Extensions;
using CyveZo.DesktopXwt.ViewModels;
using CyveZo.DesktopXwt.Views.Options;
using System;
using Xwt;
using Xwt.Drawing;

namespace CyveZo.DesktopXwt.Views.AppMenu
{
    using Properties = CyveZo.Content.Properties;

    /// <summary>
    /// The view-model fields below are assigned once in InitializeViewModels. They are then read by
    /// the bindings and click handlers that the Create methods register, so those closures all
    /// share the same instances.
    /// </summary>
    public class FileMenu : MenuItem
    {
        private RootViewModel _rootViewModel;

        private FileOperationViewModel _fileOperationViewModel;

        private MainViewModel _mainViewModel;

        private RootAuthenticationViewModel _authenticationViewModel;

        private AccountStatusViewModel _accountStatusViewModel;

        public FileMenu(RootViewModel rootViewModel)
        {
            // Must run before InitializeContent. Every Create method dereferences these fields
            // immediately, so reversing the two calls would throw a NullReferenceException during
            // construction.
            InitializeViewModels(rootViewModel);

            InitializeContent();
        }

        private void InitializeViewModels(RootViewModel rootViewModel)
        {
            _rootViewModel = rootViewModel;
            // The sub-view-models are read from the root only once, and the menu keeps these
            // references afterwards instead of reading them from the root again.
            _mainViewModel = rootViewModel.MainViewModel;
            _fileOperationViewModel = rootViewModel.FileOperationViewModel;
            _authenticationViewModel = rootViewModel.RootAuthenticationViewModel;
            _accountStatusViewModel = rootViewModel.AccountStatusViewModel;
        }

        private void InitializeContent()
        {
            // The order of the initializer is the order shown to the user, and the separators
            // split it into groups. Each Create call registers its bindings at this point, before
            // the menu is attached.
            Menu menu = new Menu()
            {
                Items =
                    {
                        CreateOpenFileMenu(),
                        CreateEncryptMenu(),
                        CreateDecryptMenu(),
                        CreateSecuredFoldersMenu(),
                        CreateAnonymuosRenameMenu(),
                        CreateRenameToOriginalMenu(),
                        CreateAddSecuredFolderMenu(),
                        CreateUpgradeFilesMenu(),
                        new SeparatorMenuItem(),
                        CreateCleanupMenu(),
                        new SeparatorMenuItem(),
                        CreateSecureDeleteMenu(),
                        new SeparatorMenuItem(),
                        CreateInviteMenu(),
                        CreateOptionsMenu(),
                        new SeparatorMenuItem(),
                        CreateSignInMenu(),
                        CreateSignOutMenu(),
                        new SeparatorMenuItem(),
                        CreateExitMenu(),
                    }
            };

            SubMenu = menu;

            this.BindLocalizedProperty(me => me.Label = Properties.Resources.FileToolStripMenuItemText);
        }

        private MenuItem CreateInviteMenu()
        {
            MenuItem inviteMenu = new MenuItem()
            {
                Image = ResourceProvider.GetImage("MenuIconEmpty.png")
            };
            inviteMenu.BindLocalizedProperty(me => me.Label = Properties.Resources.InviteUserToolStripMenuItemText);
            // Sensitivity needs both a logged-on user and an online state. The online state is
            // only read when LoggedOn changes, so a change in online state alone does not update
            // this item. Because of the && operator, the online-state object is not created when
            // LoggedOn is false.
            _mainViewModel.BindPropertyChanged(me => me.LoggedOn, enabled =>
            {
                inviteMenu.Sensitive = enabled && TypeResolve.New<CyveZoOnlineState>().IsOnline;
            });
            inviteMenu.Clicked += (s, e) =>
            {
                InviteDialogView.Show();
            };

            return inviteMenu;
        }

        private MenuItem CreateOptionsMenu()
        {
            MenuItem optionsMenu = new MenuItem()
            {
                Image = ResourceProvider.GetImage("MenuIconOptions.png")
            };
            optionsMenu.BindLocalizedProperty(me => me.Label = Properties.Resources.OptionsToolStripMenuItemText);
            optionsMenu.Clicked += async (s, e) =>
            {
                // The options dialog always opens on the Language section from this menu item.
                await this.OpenOptionsView(OptionSectionKind.Language);
            };

            return optionsMenu;
        }

        /// <summary>
        /// Creates a new view model and a new dialog on every call, so nothing from an earlier
        /// opening is carried over.
        /// </summary>
        private async Task OpenOptionsView(OptionSectionKind section)
        {
            OptionsViewModel viewModel = new OptionsViewModel(this._rootViewModel.MainViewModel, section);
            OptionsParentDialogView optionsParentDialogView = new OptionsParentDialogView();
            optionsParentDialogView.Show(viewModel, this._rootViewModel);
        }

        private MenuItem CreateOpenFileMenu()
        {
            MenuItem openFileMenu = new MenuItem();
            openFileMenu.BindLocalizedProperty(me => me.Label = Properties.Resources.OpenEncryptedToolStripMenuItemText);
            openFileMenu.Image = ResourceProvider.GetImage("MenuIconOpen.png");
            _mainViewModel.BindPropertyChanged(me => me.OpenEncryptedEnabled, enabled =>
            {
                openFileMenu.Sensitive = enabled;
            });
            openFileMenu.Clicked += async (s, e) =>
            {
                // The command gets an empty string, not null, as its parameter.
                await _fileOperationViewModel.OpenFilesFromFolder.ExecuteAsync(String.Empty);
            };

            return openFileMenu;
        }

        private MenuItem CreateEncryptMenu()
        {
            MenuItem encryptMenuItem = new MenuItem();
            encryptMenuItem.BindLocalizedProperty(me => me.Label = Properties.Resources.EncryptToolStripMenuItemText);
            encryptMenuItem.Image = ResourceProvider.GetImage("MenuIconEncrypt.png");
            this._mainViewModel.BindPropertyChanged(me => me.EncryptFileEnabled, enabled =>
            {
                encryptMenuItem.Sensitive = enabled;
            });
            encryptMenuItem.Clicked += async (s, e) =>
            {
                // Encryption runs only when the premium check returns true. When it returns false,
                // the click ends here without running the command.
                bool capable = await this._accountStatusViewModel.EnsurePremiumFeatureIsAvailable(LicenseCapability.WatchedFolders);
                if (capable)
                {
                    await this._fileOperationViewModel.EncryptFiles.ExecuteAsync(null);
                }
            };
            // The icon and tooltip follow the license's New capability, while sensitivity comes
            // separately from EncryptFileEnabled. An item can therefore be enabled and still show
            // the premium icon and tooltip.
            this._mainViewModel.BindPropertyChanged(me => me.License, license =>
            {
                if (license.Has(LicenseCapability.New))
                {
                    encryptMenuItem.Image = ResourceProvider.GetImage("MenuIconEncrypt.png");
                    encryptMenuItem.BindLocalizedProperty(MenuItemExtensions.TooltipProperty, () => Properties.Resources.EncryptToolStripButtonToolTipText);
                }
                else
                {
                    encryptMenuItem.Image = ResourceProvider.GetImage("MenuIconPremium.png");
                    encryptMenuItem.BindLocalizedProperty(MenuItemExtensions.TooltipProperty, () => Properties.Resources.PremiumFeatureToolTipText);
                }
            });

            return encryptMenuItem;
        }

        private MenuItem CreateDecryptMenu()
        {
            MenuItem decryptMenuItem = new MenuItem();
            decryptMenuItem.BindLocalizedProperty(me => me.Label = Properties.Resources.DecryptToolStripMenuItemText);
            decryptMenuItem.Image = ResourceProvider.GetImage("MenuIconDecrypt.png");
            this._mainViewModel.BindPropertyChanged(me => me.DecryptFileEnabled, enabled =>
            {
                decryptMenuItem.Sensitive = enabled;
            });
            decryptMenuItem.Clicked += async (s, e) =>
            {
                await _fileOperationViewModel.DecryptFiles.ExecuteAsync(null);
            };

            return decryptMenuItem;
        }

        private MenuItem CreateSecuredFoldersMenu()
        {
            MenuItem securedFoldersMenuItem = new MenuItem()
            {
                Image = ResourceProvider.GetImage("MenuIconEmpty.png")
            };
            securedFoldersMenuItem.BindLocalizedProperty(me => me.Label = Properties.Resources.EncryptedFoldersToolStripMenuItemText);
            securedFoldersMenuItem.Clicked += async (s, e) =>
            {
                // The tab only switches after the premium check succeeds, so a failed check leaves
                // the current tab in place.
                if (await _accountStatusViewModel.EnsurePremiumFeatureIsAvailable(LicenseCapability.WatchedFolders))
                {
                    _rootViewModel.SwitchTab.Execute(MainScreenTab.SecuredFolders);
                }
            };
            // When watched folders are enabled, the tooltip factory returns null and the item has
            // no tooltip. Otherwise the item shows the premium icon and the premium-feature
            // tooltip.
            this._mainViewModel.BindPropertyChanged(me => me.WatchedFoldersEnabled, enabled =>
            {
                if (enabled)
                {
                    securedFoldersMenuItem.Image = ResourceProvider.GetImage("MenuIconSecuredFolders.png");
                    securedFoldersMenuItem.BindLocalizedProperty(MenuItemExtensions.TooltipProperty, () => null);
                }
                else
                {
                    securedFoldersMenuItem.Image = ResourceProvider.GetImage("MenuIconPremium.png");
                    securedFoldersMenuItem.BindLocalizedProperty(MenuItemExtensions.TooltipProperty, () => Properties.Resources.PremiumFeatureToolTipText);
                }
            });

            return securedFoldersMenuItem;
        }

        private MenuItem CreateAnonymuosRenameMenu()
        {
            MenuItem renameRandomNamesMenuItem = new MenuItem()
            {
                Image = ResourceProvider.GetImage("MenuIconEmpty.png")
            };
            renameRandomNamesMenuItem.BindLocalizedProperty(me => me.Label = Properties.Resources.AnonymousRenameMenuText);
            renameRandomNamesMenuItem.Clicked += async (s, e) =>
            {
                // The capability check and the rename command are combined in
                // ExecuteWithPremiumCheck, so this handler has no branch of its own.
                await _accountStatusViewModel.ExecuteWithPremiumCheck(LicenseCapability.Anonymous, _fileOperationViewModel.RandomRenameFiles);
            };
            // Holding the Anonymous capability keeps the empty icon with no tooltip. Without it,
            // the helper swaps in the premium icon and tooltip on each License change.
            this.ConfigurePremiumLockedMenuItem(
                renameRandomNamesMenuItem,
                LicenseCapability.Anonymous,
                new MenuItemData()
                {
                    Image = ResourceProvider.GetImage("MenuIconEmpty.png")
                },
                MenuItemData.CreateDefaultPremium());

            return renameRandomNamesMenuItem;
        }

        private MenuItem CreateRenameToOriginalMenu()
        {
            MenuItem renameOriginalMenuItem = new MenuItem()
            {
                Image = ResourceProvider.GetImage("MenuIconEmpty.png")
            };
            renameOriginalMenuItem.BindLocalizedProperty(me => me.Label = Properties.Resources.RestoreAnonymousNamesMenuText);
            renameOriginalMenuItem.Clicked += async (s, e) =>
            {
                await _accountStatusViewModel.ExecuteWithPremiumCheck(LicenseCapability.Anonymous, _fileOperationViewModel.RestoreRandomRenameFiles);
            };
            // Uses the same Anonymous capability and the same icon pair as the random-rename item,
            // so the two items always look alike.
            this.ConfigurePremiumLockedMenuItem(
                renameOriginalMenuItem,
                LicenseCapability.Anonymous,
                new MenuItemData()
                {
                    Image = ResourceProvider.GetImage("MenuIconEmpty.png")
                },
                MenuItemData.CreateDefaultPremium());

            return renameOriginalMenuItem;
        }

        private MenuItem CreateAddSecuredFolderMenu()
        {
            MenuItem addSecuredFolderMenuItem = new MenuItem()
            {
                Image = ResourceProvider.GetImage("MenuIconEmpty.png")
            };
            addSecuredFolderMenuItem.BindLocalizedProperty(me => me.Label = Properties.Resources.AddSecureFolderMenuItemText);
            // This item reacts to WatchedFoldersEnabled, like the secured-folders item, rather
            // than to the license directly. Enabled gives the empty icon with no tooltip, and
            // disabled gives the premium icon and tooltip.
            this._mainViewModel.BindPropertyChanged(me => me.WatchedFoldersEnabled, enabled =>
            {
                addSecuredFolderMenuItem.Image = null;
                if (!enabled)
                {
                    addSecuredFolderMenuItem.Image = ResourceProvider.GetImage("MenuIconPremium.png");
                    addSecuredFolderMenuItem.BindLocalizedProperty(MenuItemExtensions.TooltipProperty, () => Properties.Resources.PremiumFeatureToolTipText);
                }
                else
                {
                    addSecuredFolderMenuItem.Image = ResourceProvider.GetImage("MenuIconEmpty.png");
                    addSecuredFolderMenuItem.BindLocalizedProperty(MenuItemExtensions.TooltipProperty, () => null);
                }
            });

            addSecuredFolderMenuItem.Clicked += async (s, e) =>
            {
                // The command run after the premium check belongs to the root view model, not to
                // the file-operation view model.
                await _accountStatusViewModel.ExecuteWithPremiumCheck(LicenseCapability.WatchedFolders, _rootViewModel.AddSecuredFolderCommand);
            };

            return addSecuredFolderMenuItem;
        }

        private MenuItem CreateUpgradeFilesMenu()
        {
            MenuItem upgradeFilesMenuItem = new MenuItem()
            {
                Image = ResourceProvider.GetImage("MenuIconEmpty.png")
            };
            upgradeFilesMenuItem.BindLocalizedProperty(me => me.Label = Properties.Resources.UpgradeLegacyFilesMenuItemText);
            upgradeFilesMenuItem.Clicked += async (sender, e) =>
            {
                // Gated on the New capability. The same capability also drives this item's icon,
                // tooltip and sensitivity below.
                await _accountStatusViewModel.ExecuteWithPremiumCheck(LicenseCapability.New, _fileOperationViewModel.AsyncEncryptionUpgrade);
            };
            this._mainViewModel.BindPropertyChanged(me => me.LoggedOn, loggedOn =>
            {
                // For example, logged off with a New license gives false || false, so the item is
                // disabled. Logged off without New gives false || true, so the item stays enabled
                // and a click still reaches the premium check. This value is only recomputed when
                // LoggedOn changes, not when License changes.
                upgradeFilesMenuItem.Sensitive = loggedOn || !_mainViewModel.License.Has(LicenseCapability.New);
            });
            // With the New capability the item shows the upgrade tooltip. Without it, the item
            // shows the premium icon and tooltip.
            this._mainViewModel.BindPropertyChanged(me => me.License, license =>
            {
                if (license.Has(LicenseCapability.New))
                {
                    upgradeFilesMenuItem.Image = ResourceProvider.GetImage("MenuIconEmpty.png");
                    upgradeFilesMenuItem.BindLocalizedProperty(MenuItemExtensions.TooltipProperty, () => Properties.Resources.UpgradeLegacyFilesMenuToolTip);
                }
                else
                {
                    upgradeFilesMenuItem.Image = ResourceProvider.GetImage("MenuIconPremium.png");
                    upgradeFilesMenuItem.BindLocalizedProperty(MenuItemExtensions.TooltipProperty, () => Properties.Resources.PremiumFeatureToolTipText);
                }
            });

            return upgradeFilesMenuItem;
        }

        private MenuItem CreateCleanupMenu()
        {
            MenuItem cleanupMenuItem = new MenuItem()
            {
                Image = ResourceProvider.GetImage("MenuIconCleanup.png")
            };
            cleanupMenuItem.BindLocalizedProperty(me => me.Label = Properties.Resources.CleanDecryptedToolStripMenuItemText);
            cleanupMenuItem.Clicked += async (s, e) =>
            {
                // Cleanup comes from the root view model. The item is only sensitive while
                // FilesArePending is true.
                await _rootViewModel.Cleanup.ExecuteAsync(null);
            };
            this._mainViewModel.BindPropertyChanged(m => m.FilesArePending, filesArePending =>
            {
                cleanupMenuItem.Sensitive = filesArePending;
            });

            return cleanupMenuItem;
        }

        private MenuItem CreateSecureDeleteMenu()
        {
            MenuItem wipeMenuItem = new MenuItem();
            wipeMenuItem.BindLocalizedProperty(me => me.Label = Properties.Resources.SecureDeleteToolStripMenuItemText);
            // The normal icon is loaded by file name through MenuItemData. The premium pair is
            // used whenever the license lacks the Delete capability.
            this.ConfigurePremiumLockedMenuItem(
                wipeMenuItem,
                LicenseCapability.Delete,
                new MenuItemData("MenuIconSecureDelete.png"),
                MenuItemData.CreateDefaultPremium());
            wipeMenuItem.Clicked += async (s, e) =>
            {
                await _accountStatusViewModel.ExecuteWithPremiumCheck(LicenseCapability.Delete, _fileOperationViewModel.WipeFiles);
            };

            return wipeMenuItem;
        }

        private MenuItem CreateSignInMenu()
        {
            MenuItem signInMenuItem = new MenuItem()
            {
                Image = ResourceProvider.GetImage("MenuIconEmpty.png")
            };
            signInMenuItem.BindLocalizedProperty(me => me.Label = Properties.Resources.LogOnText);
            signInMenuItem.Clicked += async (s, e) =>
            {
                // The click does nothing if an identity is already logged on. Visibility, however,
                // follows IsAuthenticated on the authentication view model, a separate source from
                // KnownIdentities.
                if (!CyveZo.Core.Resolve.KnownIdentities.IsLoggedOn)
                {
                    await TypeResolve.New<AuthenticationManager>().SignIn();
                }
            };
            _authenticationViewModel.BindPropertyChanged(me => me.IsAuthenticated, isAuthenticated =>
            {
                // Sign-in and sign-out bind to the same flag with opposite values, so at most one
                // of the two is visible.
                signInMenuItem.Visible = !isAuthenticated;
            });

            return signInMenuItem;
        }

        private MenuItem CreateSignOutMenu()
        {
            MenuItem signOutMenuItem = new MenuItem()
            {
                Image = ResourceProvider.GetImage("MenuIconEmpty.png")
            };
            signOutMenuItem.BindLocalizedProperty(me => me.Label = Properties.Resources.LogOffText);
            signOutMenuItem.Clicked += async (s, e) =>
            {
                // If any decrypted files remain, the user is only warned and the click returns
                // without logging off. This order keeps plaintext files from being left behind
                // after sign-out.
                if (this._mainViewModel.DecryptedFiles.Any())
                {
                    await this._mainViewModel.WarnIfAnyDecryptedFiles.ExecuteAsync(null);
                    return;
                }

                // No identity is logged on, so there is nothing to log off.
                if (!CyveZo.Core.Resolve.KnownIdentities.IsLoggedOn)
                {
                    return;
                }

                // After this command runs, the code checks the logon state again. If no identity
                // is logged on anymore, the sign-in flow starts right away, so a successful
                // sign-out leads straight into a new sign-in prompt.
                await this._fileOperationViewModel.IdentityViewModel.LogOnLogOff.ExecuteAsync(null);

                if (!CyveZo.Core.Resolve.KnownIdentities.IsLoggedOn)
                {
                    await TypeResolve.New<AuthenticationManager>().SignIn();
                }
            };
            _authenticationViewModel.BindPropertyChanged(me => me.IsAuthenticated, isAuthenticated =>
            {
                signOutMenuItem.Visible = isAuthenticated;
            });

            return signOutMenuItem;
        }

        private MenuItem CreateExitMenu()
        {
            MenuItem exitMenuItem = new MenuItem();
            exitMenuItem.BindLocalizedProperty(me => me.Label = Properties.Resources.ExitToolStripMenuItemText);
            exitMenuItem.Image = ResourceProvider.GetImage("MenuIconExit.png");
            exitMenuItem.Clicked += async (s, e) =>
            {
                // Exit uses the same guard as sign-out: with decrypted files present, it only
                // shows the warning and never shuts down.
                if (this._mainViewModel.DecryptedFiles.Any())
                {
                    await _mainViewModel.WarnIfAnyDecryptedFiles.ExecuteAsync(null);
                    return;
                }

                // Shutdown is awaited inside the click handler, and it only runs once no decrypted
                // files remain.
                await this._rootViewModel.ShutdownAndExit.ExecuteAsync(null);
            };

            return exitMenuItem;
        }

        /// <summary>
        /// Pairs an icon with a tooltip factory for one state of a menu item. The images are loaded
        /// when an instance is built and reused each time the helper applies them.
        /// </summary>
        private class MenuItemData
        {
            /// <summary>
            /// The defaults are no image (null) and a tooltip factory that returns null, which
            /// gives a blank icon with no tooltip.
            /// </summary>
            public MenuItemData()
                : this(null, () => null)
            {
            }

            public MenuItemData(string image)
                : this(image, () => null)
            {
            }

            public MenuItemData(string image, Func<string> tooltip)
            {
                // A null or empty name skips loading, so Image stays null and the menu item ends
                // up with no icon in that state.
                if (!String.IsNullOrEmpty(image))
                {
                    Image = ResourceProvider.GetImage(image);
                }

                Tooltip = tooltip;
            }

            public Image Image { get; set; }

            /// <summary>
            /// Stored as a function rather than a string and passed unchanged to
            /// BindLocalizedProperty.
            /// </summary>
            public Func<string> Tooltip { get; set; }

            public static MenuItemData CreateDefaultPremium()
            {
                // Uses the standard premium-feature tooltip resource. The overload below accepts a
                // custom tooltip.
                return CreateDefaultPremium(() => Properties.Resources.PremiumFeatureToolTipText);
            }

            public static MenuItemData CreateDefaultPremium(Func<string> tooltip)
            {
                // Starts from the parameterless constructor's defaults, then overwrites both
                // properties with the premium icon and the given tooltip.
                return new MenuItemData()
                {
                    Tooltip = tooltip,
                    Image = ResourceProvider.GetImage("MenuIconPremium.png")
                };
            }
        }

        private void ConfigurePremiumLockedMenuItem(MenuItem item, LicenseCapability capability, MenuItemData usualData, MenuItemData premiumData)
        {
            // Subscribes to License changes, and each change picks one of the two MenuItemData
            // instances from license.Has(capability). Both instances are captured here, so their
            // images are loaded once and reused on every later change.
            this._mainViewModel.BindPropertyAsyncChanged(me => me.License, license =>
            {
                if (license.Has(capability))
                {
                    item.Image = usualData.Image;
                    item.BindLocalizedProperty(MenuItemExtensions.TooltipProperty, usualData.Tooltip);
                }
                else
                {
                    item.Image = premiumData.Image;
                    item.BindLocalizedProperty(MenuItemExtensions.TooltipProperty, premiumData.Tooltip);
                }
                // The work inside is synchronous, so the async-binding callback just returns an
                // already completed task.
                return Constant.CompletedTask;
            });
        }
    }
}
