/*
 * Describes one entry of the options screen: a lazily localized name, an icon file name, its kind
 * and whether it can be chosen. CheckVerification decides whether changing the option needs
 * confirmation by mapping the kind to a warning text; an empty text means no check is needed. When
 * someone is logged on, the text is shown in a password verification dialog, otherwise in an
 * OK/Cancel popup. Only an OK answer lets the change proceed.
 */
using CyveZo.Abstractions;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.Views.Options;
using CyveZo.Content.Properties;
using System;
using System.Threading.Tasks;
using Xwt;

namespace CyveZo.DesktopXwt.ViewModels
{
    public class OptionsSection
    {
        /// <summary>
        /// Evaluated on every read of Name, so the text follows the current resource culture after
        /// a language switch.
        /// </summary>
        private Func<string> _localizedName;

        public OptionsSection(Func<string> localizedName, string icon, OptionSectionKind kind)
        {
            _localizedName = localizedName;
            Icon = icon;
            Kind = kind;
        }

        public bool Enabled { get; set; } = true;

        public string Name
        {
            get
            {
                return _localizedName();
            }
        }

        public string Icon { get; private set; }

        public OptionSectionKind Kind { get; private set; }

        /// <summary>
        /// Returns the text shown before the change. Every kind needs an explicit case here, and a
        /// kind that has no case throws instead of passing without verification.
        /// </summary>
        private string PasswordVerificationMessage()
        {
            switch (Kind)
            {
                case OptionSectionKind.ChangePassword:
                    return Resources.SettingsPasswordPageBody;

                case OptionSectionKind.ResetPassword:
                case OptionSectionKind.AutoConvertOldFilesMode:
                case OptionSectionKind.DebugMode:
                case OptionSectionKind.ClearSettings:
                case OptionSectionKind.OfflineMode:
                case OptionSectionKind.FolderOperation:
                    return Resources.ChangeOptionGenericWarning;

                case OptionSectionKind.Language:
                    return string.Empty;

                default:
                    throw new InvalidOperationException("Missing definition of option kind verification requirement.");
            }
        }

        public async Task<bool> CheckVerification()
        {
            string verificationMessage = PasswordVerificationMessage();
            // Language is the only kind mapped to an empty text, so switching the language never
            // asks for confirmation.
            if (String.IsNullOrEmpty(verificationMessage))
            {
                return true;
            }

            if (TypeResolve.New<KnownIdentities>().IsLoggedOn)
            {
                return await CheckVerificationSignedIn(verificationMessage);
            }

            return await CheckVerificationSignedOut(verificationMessage);
        }

        private static async Task<bool> CheckVerificationSignedIn(string verificationMessage)
        {
            LogOnAccountViewModel logOnAccountViewModel = new LogOnAccountViewModel(TypeResolve.New<UserSettings>(), string.Empty);
            Command command = OptionPasswordVerificationView.Show(logOnAccountViewModel, verificationMessage);
            // Any result other than the dialog's Ok command, such as closing the dialog, counts as
            // declined.
            return command == CyveZoDialog.Ok;
        }

        private static async Task<bool> CheckVerificationSignedOut(string verificationMessage)
        {
            PopupButtons result = await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.OkCancel, Resources.WarningTitle, verificationMessage);
            // Cancel or any other button returns false.
            return result == PopupButtons.Ok;
        }
    }
}
