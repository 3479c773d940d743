/*
 * Builds and runs the key sharing dialog. The left side holds an e-mail entry and a list of known
 * contacts the key is not shared with, the middle holds Share, Unshare and Remove buttons, and the
 * right side lists the contacts it is shared with. The widgets are created when ShowAsync builds
 * the content, and only then are the view model bindings attached, because their callbacks refill
 * the lists and recompute button states. Clicks, Enter presses and row activations call view model
 * commands. A counter of Enter presses consumed by the lists or the entry keeps the dialog's Ok
 * command from also firing.
 */
using CoreKeyShareDialogViewModel = CyveZo.Core.UI.ViewModel.SharingListViewModel;

using System;
using System.Collections.Generic;
using System.Linq;

using CyveZo.Abstractions;
using CyveZo.Core.Extensions;

using Xwt;
using Xwt.Drawing;

namespace CyveZo.DesktopXwt.Views
{
    using Api = CyveZo.Api;
    using Core = CyveZo.Core;
    using Properties = CyveZo.Content.Properties;

    /// <summary>
    /// Holds the view model plus the widgets built by the Create*Panel methods; those widget fields
    /// stay null until ShowAsync has built the content.
    /// </summary>
    public sealed class KeyShareDialogView : IDisposable
    {
        /// <summary>
        /// Never null, checked in the constructor; every binding, command and validation goes
        /// through it.
        /// </summary>
        private CoreKeyShareDialogViewModel _viewModel;

        private ListBox _knownContactsListBox;
        private ListBox _sharedContactsListBox;
        private TextEntry _newContactEntry;
        private Controls.ErrorLabel _newContactErrorLabel;
        /// <summary>
        /// Re-entrance guard raised for the whole of ShareNewContact; while raised, a change of
        /// NewKeyShare does not clear the error label.
        /// </summary>
        private bool _isNewContactCreatingExecuted;
        private Controls.SelectableButton _shareButton;
        private Controls.SelectableButton _unshareButton;
        private Controls.SelectableButton _removeButton;

        /// <summary>
        /// Backing flags for the three button properties; they start false, matching the unactive
        /// style each button gets when created.
        /// </summary>
        private bool _removeButtonActive;
        private bool _unshareButtonActive;
        private bool _shareButtonActive;

        // Sigh - no way to prevent hitting Enter in the new contact entry, AND in the listbox from doing something strange
        private int _secondaryDefaultButtonClickCount;

        public KeyShareDialogView(CoreKeyShareDialogViewModel viewModel)
        {
            _viewModel = viewModel ?? throw new ArgumentNullException(nameof(viewModel));
        }

        /// <summary>
        /// The setter restyles the button only when the value changes; true makes it selected and
        /// sensitive, false makes it unselected and insensitive.
        /// </summary>
        private bool RemoveButtonActive
        {
            get { return _removeButtonActive; }
            set
            {
                if (_removeButtonActive == value)
                {
                    return;
                }
                _removeButtonActive = value;
                if (_removeButtonActive)
                {
                    ApplyActiveButtonStyle(_removeButton);
                    return;
                }
                ApplyUnactiveButtonStyle(_removeButton);
            }
        }

        private bool UnshareButtonActive
        {
            get { return _unshareButtonActive; }
            set
            {
                if (_unshareButtonActive == value)
                {
                    return;
                }
                _unshareButtonActive = value;
                if (_unshareButtonActive)
                {
                    ApplyActiveButtonStyle(_unshareButton);
                    return;
                }
                ApplyUnactiveButtonStyle(_unshareButton);
            }
        }

        private bool ShareButtonActive
        {
            get { return _shareButtonActive; }
            set
            {
                if (_shareButtonActive == value)
                {
                    return;
                }
                _shareButtonActive = value;
                if (_shareButtonActive)
                {
                    ApplyActiveButtonStyle(_shareButton);
                    return;
                }
                ApplyUnactiveButtonStyle(_shareButton);
            }
        }

        /// <summary>
        /// Builds the dialog content (which also wires the view model bindings), hooks Ok
        /// suppression, and returns the command the dialog was closed with.
        /// </summary>
        public async System.Threading.Tasks.Task<Command> ShowAsync()
        {
            Controls.CyveZoDialog dialog = new Controls.CyveZoDialog();
            dialog.HelpCommand = null;
            dialog.Add(Controls.CyveZoDialog.Ok);
            dialog.Add(Controls.CyveZoDialog.Cancel);
            dialog.DefaultCommand = Controls.CyveZoDialog.Ok;
            dialog.Content = Content(dialog);

            // Only Ok is examined; Cancel and other commands pass through untouched.
            dialog.CommandActivated += async (s, e) =>
            {
                if (e.Command != Controls.CyveZoDialog.Ok)
                {
                    return;
                }

                // Example: Enter on a selected known contact raises the counter to 1; the Ok
                // activation that follows sees 1, is marked handled so the dialog stays open, and
                // brings the counter back to 0.
                if (_secondaryDefaultButtonClickCount > 0)
                {
                    // If, e.g. the list box primary action was invoked by pressing Enter, Ok is not done.
                    e.Handled = true;
                    --_secondaryDefaultButtonClickCount;
                    return;
                }
            };

            return dialog.Show(Properties.Resources.DialogKeyShareTitle);
        }

        /// <summary>
        /// Selected is set before the global style is re-applied, and under WPF the height is
        /// forced to 28 again afterwards so the restyle does not change it.
        /// </summary>
        private static void ApplyActiveButtonStyle(Controls.SelectableButton button)
        {
            button.Selected = true;
            Styles.GlobalStyles.Apply(button);
            button.Sensitive = true;

            if (Toolkit.CurrentEngine.Type == ToolkitType.Wpf)
            {
                button.HeightRequest = 28;
            }
        }

        private static void ApplyUnactiveButtonStyle(Controls.SelectableButton button)
        {
            button.Selected = false;
            Styles.GlobalStyles.Apply(button);
            button.Sensitive = false;

            if (Toolkit.CurrentEngine.Type == ToolkitType.Wpf)
            {
                button.HeightRequest = 28;
            }
        }

        /// <summary>
        /// Order matters: the panels must create the list boxes, entry and buttons before
        /// AttachToViewModel binds callbacks that use them, and SetOkButtonState runs last on the
        /// resulting button flags.
        /// </summary>
        private Box Content(Controls.CyveZoDialog dialog)
        {
            // Gives the root 20 units of margin left and right and 15 top and bottom.
            const double panelMargin = 15;

            VBox root = new VBox()
            {
                MinWidth = 690,
                WidthRequest = 690,
                Margin = new WidgetSpacing(panelMargin + 5, panelMargin, panelMargin + 5, panelMargin)
            };
            root.BackgroundColor = root.BackgroundColor.ForDebug(Colors.Green);

            HBox bodyContainer = new HBox();

            root.PackStart(CreateTitlePanel(), true);
            // The two list panels expand to share the width; the middle button column keeps its
            // fixed size.
            bodyContainer.PackStart(CreateLeftPanel(dialog), true);
            bodyContainer.PackStart(CreateMiddlePanel(dialog), false);
            bodyContainer.PackEnd(CreateRightPanel(dialog), true);
            root.PackStart(bodyContainer, true);

            AttachToViewModel(dialog);
            SetOkButtonState(dialog);

            return root;
        }

        /// <summary>
        /// Binds four view model properties; each callback refreshes the widgets that depend on
        /// that property.
        /// </summary>
        private void AttachToViewModel(Controls.CyveZoDialog dialog)
        {
            _viewModel.BindPropertyChanged<IEnumerable<Core.Crypto.Asymmetric.UserPublicKey>>(
                nameof(_viewModel.NotSharedWith),
                (aks) =>
                {
                    // Stored as plain objects; later code parses each item's ToString as an e-mail
                    // address, or casts it back to UserPublicKey.
                    _knownContactsListBox.Items.UpdateListTo(aks.Select(upk => (object)upk).ToList());
                    SetNotSharedWithActionButtonsState(dialog);
                });

            _viewModel.BindPropertyChanged<string>(
                nameof(_viewModel.NewKeyShare),
                (email) =>
                {
                    // While ShareNewContact runs it may rewrite the entry text, which changes
                    // NewKeyShare; skipping the clear keeps any error it just set visible.
                    if (!_isNewContactCreatingExecuted)
                    {
                        _newContactErrorLabel.Clear();
                    }
                    SetNotSharedWithActionButtonsState(dialog);
                });

            // Online state feeds only the new-contact entry; the lists are unaffected.
            _viewModel.BindPropertyChanged<bool>(
                nameof(_viewModel.IsOnline),
                isOnline => SetNewContactState(isOnline));

            _viewModel.BindPropertyChanged<IEnumerable<Core.Crypto.Asymmetric.UserPublicKey>>(
                nameof(_viewModel.SharedWith),
                (aks) =>
                {
                    _sharedContactsListBox.Items.UpdateListTo(aks.Select(upk => (object)upk).ToList());
                    SetNotSharedWithActionButtonsState(dialog);
                });
        }

        /// <summary>
        /// The license check comes first: without the KeyShare capability the entry stays disabled
        /// with the premium text whatever the online state.
        /// </summary>
        private void SetNewContactState(bool isOnline)
        {
            if (!TypeResolve.New<Core.Runtime.LicensePolicy>().Capabilities.Has(Core.Runtime.LicenseCapability.KeyShare))
            {
                _newContactEntry.Sensitive = false;
                _newContactEntry.Text = "[" + Properties.Resources.PremiumFeatureToolTipText + "]";
            }
            else
            {
                _newContactEntry.Sensitive = isOnline;
                // Back online, the entry is refilled from NewKeyShare; offline it shows a
                // bracketed placeholder instead.
                _newContactEntry.Text = isOnline ? _viewModel.NewKeyShare : "[" + Properties.Resources.OfflineIndicatorText + "]";
            }
        }

        private static Widget CreateTitlePanel()
        {
            Label titleLabel = new Xwt.Label()
            {
                TextAlignment = Alignment.Center,
                Wrap = WrapMode.Word,
                HorizontalPlacement = WidgetPlacement.Center,
                ExpandVertical = true,
                Margin = new Xwt.WidgetSpacing(0, 0, 0, 15),
                Text = Properties.Resources.KeyShareDialogHeader
            };
            titleLabel.BackgroundColor = titleLabel.BackgroundColor.ForDebug(Colors.Red);

            return titleLabel;
        }

        /// <summary>
        /// Stacks the add-contact panel above the known contacts list, which takes the remaining
        /// height.
        /// </summary>
        private Widget CreateLeftPanel(Controls.CyveZoDialog dialog)
        {
            const double horizontalMargin = 5;

            Box leftPanel = new VBox()
            {
                Margin = new WidgetSpacing(top: 5, left: horizontalMargin, bottom: 5, right: horizontalMargin),
                WidthRequest = 250,
            };

            Widget addContactPanel = CreateAddContactPanel();
            leftPanel.PackStart(addContactPanel);

            Label knownContactsLabel = new Controls.FieldNameLabel();
            knownContactsLabel.Text = Properties.Resources.PromptKnownContacts;
            leftPanel.PackStart(knownContactsLabel);

            _knownContactsListBox = new ListBox
            {
                Font = Styles.TextStyles.SmallFont.WithWeight(FontWeight.Medium),
                SelectionMode = SelectionMode.Single,
                HeightRequest = 100,
                VerticalScrollPolicy = ScrollPolicy.Automatic,
            };
            _knownContactsListBox.SelectionChanged += (s, e) => { SetNotSharedWithActionButtonsState(dialog); };

            // Enter with a selected known contact shares it; the counter is raised before the
            // await so the Ok activation caused by the same Enter is swallowed.
            _knownContactsListBox.KeyPressed += async (s, e) =>
            {
                if (e.Key != Key.Return)
                {
                    // Not an e.Handled = true since we don't know if anything else hooked onto handling the key press
                    return;
                }

                if (_knownContactsListBox.SelectedRows.Length != 0)
                {
                    // If, e.g. the list box primary action was invoked by pressing Enter, Ok is not the only thing done.
                    ++_secondaryDefaultButtonClickCount;
                    await ShareSelectedKnownContactsAsync();
                    SetNotSharedWithActionButtonsState(dialog);
                }
            };
            // ShareAsync ignores a negative row index, so activation without a valid row does
            // nothing.
            _knownContactsListBox.RowActivated += async (sender, e) =>
            {
                await ShareAsync(e.RowIndex);
                SetNotSharedWithActionButtonsState(dialog);
            };

            leftPanel.PackStart(_knownContactsListBox, true);

            return leftPanel;
        }

        /// <summary>
        /// Every edit stores the trimmed text into NewKeyShare, so the view model never sees
        /// leading or trailing spaces.
        /// </summary>
        private Widget CreateAddContactPanel()
        {
            Label sharedWithLabel = new Controls.FieldNameLabel();
            sharedWithLabel.Text = Properties.Resources.PromptAddContact;

            _newContactEntry = new TextEntry();
            _newContactEntry.PlaceholderText = "someone@example.com";
            _newContactEntry.Changed += (sender, e) =>
            {
                _viewModel.NewKeyShare = _newContactEntry.Text.Trim();
            };
            // Unlike the lists, Enter here always raises the counter, even when the entry is empty
            // and nothing gets shared.
            _newContactEntry.KeyPressed += async (s, e) =>
            {
                if (e.Key != Key.Return)
                {
                    // Not an e.Handled = true since we don't know if anything else hooked onto handling the key press
                    return;
                }

                // If, e.g. the text entry primary action was invoked by pressing Enter, Ok is not the only thing done.
                ++_secondaryDefaultButtonClickCount;

                // Make sure that any selection focus is lost in the sharing list, or there's a risk the Enter will do strange things there.
                _sharedContactsListBox.UnselectAll();
                // Both lists are cleared before the share so only the typed address is acted on.
                _knownContactsListBox.UnselectAll();

                await ShareNewContact();
            };

            _newContactErrorLabel = new Controls.ErrorLabel();

            VBox addContactPanel = new VBox();
            addContactPanel.PackStart(sharedWithLabel);
            addContactPanel.PackStart(_newContactEntry);
            addContactPanel.PackStart(_newContactErrorLabel);

            return addContactPanel;
        }

        /// <summary>
        /// Three buttons separated by blank labels so they line up with the list to the right; each
        /// starts unactive.
        /// </summary>
        private Widget CreateMiddlePanel(Controls.CyveZoDialog dialog)
        {
            VBox middlePanel = new VBox()
            {
                Margin = new WidgetSpacing(top: 5, left: 15, bottom: 5, right: 15),
                WidthRequest = 120,
                MinWidth = 120,
            };

            // Align the buttons with the list to the right, option to all buttons in case we want to use placeholder boxes instead
            Label placeholderLabel = new Controls.FieldNameLabel() { Text = " " };
            middlePanel.PackStart(placeholderLabel);

            _shareButton = new Controls.SelectableButton()
            {
                HorizontalPlacement = WidgetPlacement.End,
                Margin = new WidgetSpacing(0, 0, 0, 10),
            };
            ApplyUnactiveButtonStyle(_shareButton);
            _shareButton.Label = Properties.Resources.ButtonShareRightText;
            // Both steps run: selected known contacts first, then the typed address, which
            // ShareNewContact skips when NewKeyShare is empty.
            _shareButton.Clicked += async (s, e) =>
            {
                await ShareSelectedKnownContactsAsync();
                await ShareNewContact();
            };
            middlePanel.PackStart(_shareButton, false);

            placeholderLabel = new Controls.FieldNameLabel() { Text = " " };
            middlePanel.PackStart(placeholderLabel);

            _unshareButton = new Controls.SelectableButton()
            {
                HorizontalPlacement = WidgetPlacement.End,
                Margin = new WidgetSpacing(0, 6, 0, 0),
            };
            ApplyUnactiveButtonStyle(_unshareButton);
            _unshareButton.Label = Properties.Resources.ButtonUnshareLeftText;
            // Removes the selected shared contacts, then recomputes the Unshare button and default
            // command.
            _unshareButton.Clicked += async (sender, e) =>
            {
                await Unshare();
                SetUnshareButtonState(dialog);
            };
            middlePanel.PackStart(_unshareButton, false);

            placeholderLabel = new Controls.FieldNameLabel() { Text = " " };
            middlePanel.PackStart(placeholderLabel);

            _removeButton = new Controls.SelectableButton()
            {
                HorizontalPlacement = WidgetPlacement.End,
                Margin = new WidgetSpacing(0, 6, 0, 0),
            };
            ApplyUnactiveButtonStyle(_removeButton);
            _removeButton.Label = Properties.Resources.ButtonRemoveKnownContactText;
            // No state refresh follows here; button states change only through the bindings or
            // selection events.
            _removeButton.Clicked += async (sender, e) => await RemoveKnownContact();
            middlePanel.PackStart(_removeButton, false);

            return middlePanel;
        }

        private Widget CreateRightPanel(Controls.CyveZoDialog dialog)
        {
            const double horizontalMargin = 5;

            Box rightPanel = new VBox()
            {
                Margin = new WidgetSpacing(top: 5, left: horizontalMargin, bottom: 5, right: horizontalMargin),
                WidthRequest = 250,
            };

            Label sharedWithLabel = new Controls.FieldNameLabel();
            sharedWithLabel.Text = Properties.Resources.PromptSharedWith;
            rightPanel.PackStart(sharedWithLabel);

            _sharedContactsListBox = new ListBox
            {
                Font = Styles.TextStyles.SmallFont.WithWeight(FontWeight.Medium),
                SelectionMode = SelectionMode.Single,
            };
            rightPanel.PackStart(_sharedContactsListBox, true);
            // Selecting a shared contact enables Unshare and clears the known contacts selection.
            _sharedContactsListBox.SelectionChanged += (s, e) => { SetUnshareButtonState(dialog); };

            _sharedContactsListBox.KeyPressed += async (s, e) =>
            {
                if (e.Key != Key.Return)
                {
                    // Not an e.Handled = true since we don't know if anything else hooked onto handling the key press
                    return;
                }

                if (_sharedContactsListBox.SelectedRows.Length != 0)
                {
                    // If, e.g. the list box primary action was invoked by pressing Enter, Ok is not the only thing done.
                    ++_secondaryDefaultButtonClickCount;
                    await Unshare();
                    SetUnshareButtonState(dialog);
                }
            };
            // This overload refreshes the Unshare state itself after removing the activated row.
            _sharedContactsListBox.RowActivated += async (s, e) => { await Unshare(dialog, e.RowIndex); };

            return rightPanel;
        }

        private void SetNotSharedWithActionButtonsState(Controls.CyveZoDialog dialog)
        {
            bool isNewKeyShareSet = !string.IsNullOrEmpty(_viewModel.NewKeyShare);
            if (isNewKeyShareSet)
            {
                // To not get a list item AND other values selected
                _sharedContactsListBox.UnselectAll();
            }

            // Remove needs a selected known contact, while Share also accepts a non-empty typed
            // address.
            bool isListItemSelected = _knownContactsListBox.SelectedRows.Length != 0;
            ShareButtonActive = isListItemSelected || isNewKeyShareSet;
            RemoveButtonActive = isListItemSelected;
            if (isListItemSelected)
            {
                // To not get a list item AND other values selected
                _sharedContactsListBox.UnselectAll();
            }

            SetOkButtonState(dialog);
        }

        /// <summary>
        /// Keeps the selections exclusive: a selected shared contact clears the known contacts
        /// selection.
        /// </summary>
        private void SetUnshareButtonState(Controls.CyveZoDialog dialog)
        {
            UnshareButtonActive = _sharedContactsListBox.SelectedRows.Length != 0;
            if (UnshareButtonActive)
            {
                _knownContactsListBox.UnselectAll();
            }

            SetOkButtonState(dialog);
        }

        /// <summary>
        /// Ok becomes the default only when neither Share nor Unshare is active; otherwise the
        /// current default command is left as it is.
        /// </summary>
        private void SetOkButtonState(Controls.CyveZoDialog dialog)
        {
            if (UnshareButtonActive || ShareButtonActive)
            {
                // No default button, need to either commit the entered e-mail address or unshare.
                return;
            }
            dialog.DefaultCommand = Controls.CyveZoDialog.Ok;
        }

        /// <summary>
        /// Maps selected row indices to addresses parsed from each item's text; the LINQ query is
        /// deferred until the command enumerates it, and with single selection it yields at most
        /// one address.
        /// </summary>
        private async System.Threading.Tasks.Task ShareSelectedKnownContactsAsync()
        {
            await _viewModel.AddKeyShares.ExecuteAsync(_knownContactsListBox.SelectedRows.Cast<int>().Select(i => Core.UI.EmailAddress.Parse(_knownContactsListBox.Items[i].ToString())));
        }

        /// <summary>
        /// A negative index returns without action; otherwise the row's key is removed and the
        /// Unshare state recomputed.
        /// </summary>
        private async System.Threading.Tasks.Task Unshare(Controls.CyveZoDialog dialog, int index)
        {
            if (index < 0)
            {
                return;
            }
            await _viewModel.RemoveKeyShares.ExecuteAsync(new Core.Crypto.Asymmetric.UserPublicKey[] { (Core.Crypto.Asymmetric.UserPublicKey)_sharedContactsListBox.Items[index] });
            SetUnshareButtonState(dialog);
        }

        /// <summary>
        /// Shares the known contact at the given row, parsed from its text as an e-mail address; a
        /// negative index does nothing.
        /// </summary>
        private async System.Threading.Tasks.Task ShareAsync(int index)
        {
            if (index < 0)
            {
                return;
            }
            await _viewModel.AddKeyShares.ExecuteAsync(new Core.UI.EmailAddress[] { Core.UI.EmailAddress.Parse(_knownContactsListBox.Items[index].ToString()) });
        }

        /// <summary>
        /// Returned status decides the follow-up: Unverified shows the invite message, and any
        /// status other than None clears the entry, so a None result leaves the typed text for
        /// correction.
        /// </summary>
        private async System.Threading.Tasks.Task ShareNewContact()
        {
            // Since this may do a first or second web api call, protect from reentrance while waiting for the call(s).
            if (_isNewContactCreatingExecuted)
            {
                return;
            }

            _isNewContactCreatingExecuted = true;
            try
            {
                Api.Model.AccountStatus accountStatus = await ShareNewContactAsync();
                if (accountStatus == Api.Model.AccountStatus.Unverified)
                {
                    // Reads NewKeyShare before the entry is cleared below, since clearing the
                    // entry changes NewKeyShare through the Changed handler.
                    await DisplayInviteMessageAsync(_viewModel.NewKeyShare);
                }

                if (accountStatus != Api.Model.AccountStatus.None)
                {
                    _newContactEntry.Text = string.Empty;
                }
            }
            finally
            {
                // Reset in finally so an exception from the sharing steps does not block later
                // attempts.
                _isNewContactCreatingExecuted = false;
            }
        }

        /// <summary>
        /// Goes from an empty check, then validation, then a server status check, then the add
        /// command, returning None whenever nothing was shared.
        /// </summary>
        private async System.Threading.Tasks.Task<Api.Model.AccountStatus> ShareNewContactAsync()
        {
            if (string.IsNullOrEmpty(_viewModel.NewKeyShare))
            {
                return Api.Model.AccountStatus.None;
            }

            if (!AdHocValidationDueToMonoLimitations())
            {
                return Api.Model.AccountStatus.None;
            }

            Api.Model.AccountStatus verifiedStatus = await VerifyNewKeyShareStatus();

            // Only Unverified, Verified and Deleted continue to sharing; any other status, such as
            // Unknown after the offline error or None after a declined invite, is returned
            // unchanged.
            switch (verifiedStatus)
            {
                case Api.Model.AccountStatus.Unverified:
                case Api.Model.AccountStatus.Verified:
                case Api.Model.AccountStatus.Deleted:
                    break;

                default:
                    return verifiedStatus;
            }

            try
            {
                await _viewModel.AddNewKeyShare.ExecuteAsync(_viewModel.NewKeyShare);

                // Success is judged by an exact string match between a shared key's e-mail and
                // NewKeyShare.
                if (_viewModel.SharedWith.Where(sw => sw.Email.ToString() == _viewModel.NewKeyShare).Any())
                {
                    return verifiedStatus;
                }

                // Not found among the shared keys: if offline, the share could not be made, so the
                // entry is locked with the offline error.
                if (TypeResolve.New<CyveZo.Common.CyveZoOnlineState>().IsOffline)
                {
                    // The user has not actually been shared, because it's offline, AND we don't have a local cached copy.
                    SetOfflineError();
                }
            }
            catch (Api.BadRequestApiException bre)
            {
                // Only BadRequestApiException is caught, reported and shown as an invalid address;
                // other exceptions propagate to the caller.
                TypeResolve.New<IReport>().Exception(bre);
                _newContactErrorLabel.ErrorDescription = Properties.Resources.InvalidEmail;
            }

            return Api.Model.AccountStatus.None;
        }

        /// <summary>
        /// Disables the entry and replaces its text; a later IsOnline change restores it through
        /// SetNewContactState.
        /// </summary>
        private void SetOfflineError()
        {
            _newContactEntry.Sensitive = false;
            _newContactEntry.Text = "[" + Properties.Resources.OfflineIndicatorText + "]";
            _newContactErrorLabel.ErrorDescription = Properties.Resources.KeySharingOffline;
        }

        /// <summary>
        /// Refreshes NewKeyShareStatus through the view model, then reads it. Unknown sets the
        /// offline error, Deleted asks to invite the user, and any other status is returned as is.
        /// </summary>
        private async System.Threading.Tasks.Task<Api.Model.AccountStatus> VerifyNewKeyShareStatus()
        {
            await _viewModel.UpdateNewKeyShareStatus.ExecuteAsync(null);
            Api.Model.AccountStatus sharedUserAccountStatus = _viewModel.NewKeyShareStatus;
            if (sharedUserAccountStatus == Api.Model.AccountStatus.Unknown)
            {
                SetOfflineError();
                return sharedUserAccountStatus;
            }
            if (sharedUserAccountStatus != Api.Model.AccountStatus.Deleted)
            {
                return sharedUserAccountStatus;
            }

            // Only Ok in the invite dialog keeps Deleted, letting sharing go ahead; any other
            // answer returns None and stops it.
            Command result = await KeySharingInviteUserView.Show();
            if (result != Controls.CyveZoDialog.Ok)
            {
                return Api.Model.AccountStatus.None;
            }

            // Invitation has been sent, OK to proceed with sharing since that has been "queued" on the server.
            return sharedUserAccountStatus;
        }

        private async System.Threading.Tasks.Task DisplayInviteMessageAsync(string email)
        {
            // Queries the account status again with an empty logon identity; the popup only
            // appears if the address is still Unverified.
            Api.Model.AccountStatus status = await TypeResolve.New<Core.Crypto.LogOnIdentity, Core.Service.IAccountService>(Core.Crypto.LogOnIdentity.Empty).StatusAsync(Core.UI.EmailAddress.Parse(email));

            switch (status)
            {
                case Api.Model.AccountStatus.Unverified:
                    break;

                default:
                    return;
            }

            _ = await TypeResolve.New<Core.UI.IPopup>().ShowAsync(
                Core.UI.PopupButtons.Ok,
                Properties.Resources.SharedWithUnverfiedMessageTitle,
                Properties.Resources.SharedWithUnverifiedMessagePattern.InvariantFormat(email));
        }

        /// <summary>
        /// Both wrappers reduce to a single check of NewKeyShare.
        /// </summary>
        private bool AdHocValidationDueToMonoLimitations()
        {
            return AdHocValidateAllFieldsIndependently();
        }

        private bool AdHocValidateAllFieldsIndependently()
        {
            if (!AdHocValidateNewKeyShare())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The label is cleared first so a passing check also removes an old message; a non-empty
        /// string from the view model's indexer for NewKeyShare counts as an error.
        /// </summary>
        private bool AdHocValidateNewKeyShare()
        {
            _newContactErrorLabel.Clear();
            if (_viewModel["NewKeyShare"].Length > 0)
            {
                _newContactErrorLabel.ErrorDescription = Properties.Resources.InvalidEmail;
                return false;
            }

            return true;
        }

        private async System.Threading.Tasks.Task Unshare()
        {
            // Casts each selected shared-list item back to UserPublicKey; the query is deferred
            // like the share path.
            await _viewModel.RemoveKeyShares.ExecuteAsync(_sharedContactsListBox.SelectedRows.Cast<int>().Select(i => (Core.Crypto.Asymmetric.UserPublicKey)_sharedContactsListBox.Items[i]));
        }

        private async System.Threading.Tasks.Task RemoveKnownContact()
        {
            // Unlike the share and unshare paths, the selected keys are materialized with ToList
            // before the command runs.
            await _viewModel.RemoveKnownContact.ExecuteAsync(_knownContactsListBox.SelectedRows.Cast<int>().Select(i => (Core.Crypto.Asymmetric.UserPublicKey)_knownContactsListBox.Items[i]).ToList());
        }

        /// <summary>
        /// Disposes only the entry and the error label; nulling them makes a second call do
        /// nothing.
        /// </summary>
        public void Dispose()
        {
            if (_newContactEntry != null)
            {
                _newContactEntry.Dispose();
                _newContactEntry = null;
            }
            if (_newContactErrorLabel != null)
            {
                _newContactErrorLabel.Dispose();
                _newContactErrorLabel = null;
            }
        }
    }
}
