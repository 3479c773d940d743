/*
 * Options section where the user enters a new password in a PasswordSetupControl bound to a
 * NewPasswordViewModel. On OK the entry is validated first. The change then runs through a
 * ManageAccountViewModel built for the default encryption identity, and the dialog closes. After a
 * successful change, the default encryption identity is replaced by LogOnIdentity.Empty and
 * sign-in starts again. A failed change shows an error popup.
 */
using CyveZo.Content.Properties;
using CyveZo.Abstractions;
using CyveZo.Core.Crypto;
using CyveZo.Core.Session;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.DesktopXwt.Views.AppMenu;
using CyveZo.Core.Service;
using System;
using System.Threading.Tasks;
using Xwt;

namespace CyveZo.DesktopXwt.Views.Options
{
    public class ChangePasswordWidget : OptionsSectionWidget
    {
        private NewPasswordViewModel _viewModel;

        private PasswordSetupControl _newPasswordControl;

        public ChangePasswordWidget(OptionsParentDialogView parentView) : base(parentView)
        {
            _viewModel = new NewPasswordViewModel(string.Empty, string.Empty);
            Widget customContent = CreateNewPasswordWidget();
            InitializeUI(customContent);
            // This is assigned after InitializeUI because InitializeUI sets its own
            // browser-opening default for HelpAsyncAction, which would otherwise replace this
            // popup.
            HelpAsyncAction = () => TypeResolve.New<IPopup>().ShowAsync(PopupButtons.OK, Resources.InformationTitle, Resources.PasswordRulesInfo);
        }

        private Widget CreateNewPasswordWidget()
        {
            _newPasswordControl = new PasswordSetupControl(_viewModel)
            {
                HorizontalPlacement = WidgetPlacement.Center
            };
            // Focus moves into the password fields only once the section has been laid out and
            // raises Shown.
            Shown += delegate
            {
                _newPasswordControl.SetFocusToInternalFields();
            };
            return _newPasswordControl;
        }

        protected override string DetermineTitle()
        {
            return Resources.ChangePassphraseDialogTitle;
        }

        protected override async void OnOkClicked()
        {
            await ChangePasswordAsync();
        }

        private async Task ChangePasswordAsync()
        {
            try
            {
                // The widget stays insensitive for the whole change. The finally block restores
                // it, including when validation fails and the method returns early.
                base.Sensitive = false;
                if (!AdHocValidationDueToMonoLimitations())
                {
                    return;
                }
                AccountStorage account = new AccountStorage(TypeResolve.New<LogOnIdentity, IAccountService>(CyveZo.Core.Resolve.KnownIdentities.DefaultEncryptionIdentity));
                ManageAccountViewModel manageAccountViewModel = await ManageAccountViewModel.CreateAsync(account);
                // Only the failure branch is handled in this callback; success is read afterwards
                // from LastChangeStatus.
                manageAccountViewModel.ChangePasswordCompleteAsync = async delegate (bool success)
                {
                    if (!success)
                    {
                        await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.OK, Resources.MessageErrorTitle, Resources.ChangePasswordError);
                    }
                };
                await manageAccountViewModel.ChangePassphraseAsync.ExecuteAsync(_viewModel.PasswordText);
                // The base implementation closes the parent dialog, so the dialog closes whatever
                // the outcome, before the sign-in step runs.
                base.OnOkClicked();
                if (manageAccountViewModel.LastChangeStatus)
                {
                    await TypeResolve.New<KnownIdentities>().SetDefaultEncryptionIdentity(LogOnIdentity.Empty);
                    await TypeResolve.New<AuthenticationManager>().SignIn();
                }
            }
            finally
            {
                base.Sensitive = true;
            }
        }

        private bool AdHocValidationDueToMonoLimitations()
        {
            return _newPasswordControl.AdHocValidateContent(_viewModel);
        }
    }
}
