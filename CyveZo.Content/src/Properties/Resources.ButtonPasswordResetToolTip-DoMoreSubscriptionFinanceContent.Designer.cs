namespace CyveZo.Content.Properties {
    public partial class Resources {

        public static string ButtonPasswordResetToolTip {
            get {
                return ResourceManager.GetString("ButtonPasswordResetToolTip", resourceCulture);
            }
        }

        public static string ButtonRemoveKnownContactText {
            get {
                return ResourceManager.GetString("ButtonRemoveKnownContactText", resourceCulture);
            }
        }

        public static string ButtonSaveText {
            get {
                return ResourceManager.GetString("ButtonSaveText", resourceCulture);
            }
        }

        public static string ButtonSendText {
            get {
                return ResourceManager.GetString("ButtonSendText", resourceCulture);
            }
        }

        public static string ButtonShareRightText {
            get {
                return ResourceManager.GetString("ButtonShareRightText", resourceCulture);
            }
        }

        public static string ButtonSignInBuyText {
            get {
                return ResourceManager.GetString("ButtonSignInBuyText", resourceCulture);
            }
        }

        public static string ButtonSignInText {
            get {
                return ResourceManager.GetString("ButtonSignInText", resourceCulture);
            }
        }

        public static string ButtonSignUpText {
            get {
                return ResourceManager.GetString("ButtonSignUpText", resourceCulture);
            }
        }

        public static string ButtonStartTrial {
            get {
                return ResourceManager.GetString("ButtonStartTrial", resourceCulture);
            }
        }

        public static string ButtonSuggestText {
            get {
                return ResourceManager.GetString("ButtonSuggestText", resourceCulture);
            }
        }

        public static string ButtonUnshareLeftText {
            get {
                return ResourceManager.GetString("ButtonUnshareLeftText", resourceCulture);
            }
        }

        public static string ButtonYesText {
            get {
                return ResourceManager.GetString("ButtonYesText", resourceCulture);
            }
        }

        public static string BuyMorePasswordManagerSubscriptionWarning {
            get {
                return ResourceManager.GetString("BuyMorePasswordManagerSubscriptionWarning", resourceCulture);
            }
        }

        public static string BuyMorePremiumSubscriptionWarning {
            get {
                return ResourceManager.GetString("BuyMorePremiumSubscriptionWarning", resourceCulture);
            }
        }

        public static string BuyPasswordManagerText {
            get {
                return ResourceManager.GetString("BuyPasswordManagerText", resourceCulture);
            }
        }

        public static string BuyPremiumText {
            get {
                return ResourceManager.GetString("BuyPremiumText", resourceCulture);
            }
        }

        public static string BuyText {
            get {
                return ResourceManager.GetString("BuyText", resourceCulture);
            }
        }

        public static string Canceled {
            get {
                return ResourceManager.GetString("Canceled", resourceCulture);
            }
        }

        public static string CancelSubscriptionPrompt {
            get {
                return ResourceManager.GetString("CancelSubscriptionPrompt", resourceCulture);
            }
        }

        public static string CannotStartApplication {
            get {
                return ResourceManager.GetString("CannotStartApplication", resourceCulture);
            }
        }

        public static string CannotWrite {
            get {
                return ResourceManager.GetString("CannotWrite", resourceCulture);
            }
        }

        public static string CaptchaError {
            get {
                return ResourceManager.GetString("CaptchaError", resourceCulture);
            }
        }

        public static string CaptchaLabel {
            get {
                return ResourceManager.GetString("CaptchaLabel", resourceCulture);
            }
        }

        public static string CardNumberPrompt {
            get {
                return ResourceManager.GetString("CardNumberPrompt", resourceCulture);
            }
        }

        public static string CardPrompt {
            get {
                return ResourceManager.GetString("CardPrompt", resourceCulture);
            }
        }

        public static string ChangeEmailConfirmMailBody1 {
            get {
                return ResourceManager.GetString("ChangeEmailConfirmMailBody1", resourceCulture);
            }
        }

        public static string ChangeEmailConfirmMailBody2 {
            get {
                return ResourceManager.GetString("ChangeEmailConfirmMailBody2", resourceCulture);
            }
        }

        public static string ChangeEmailConfirmMailBodyButton {
            get {
                return ResourceManager.GetString("ChangeEmailConfirmMailBodyButton", resourceCulture);
            }
        }

        public static string ChangeEmailConfirmMailSubject {
            get {
                return ResourceManager.GetString("ChangeEmailConfirmMailSubject", resourceCulture);
            }
        }

        public static string ChangeEmailConfirmSuccess {
            get {
                return ResourceManager.GetString("ChangeEmailConfirmSuccess", resourceCulture);
            }
        }

        public static string ChangeEmailExistMailBody1 {
            get {
                return ResourceManager.GetString("ChangeEmailExistMailBody1", resourceCulture);
            }
        }

        public static string ChangeEmailExistMailBody2 {
            get {
                return ResourceManager.GetString("ChangeEmailExistMailBody2", resourceCulture);
            }
        }

        public static string ChangeEmailExistMailBody3 {
            get {
                return ResourceManager.GetString("ChangeEmailExistMailBody3", resourceCulture);
            }
        }

        public static string ChangeEmailExistMailSubject {
            get {
                return ResourceManager.GetString("ChangeEmailExistMailSubject", resourceCulture);
            }
        }

        public static string ChangeEmailMarkError {
            get {
                return ResourceManager.GetString("ChangeEmailMarkError", resourceCulture);
            }
        }

        public static string ChangeEmailMarkErrorCurrentEmail {
            get {
                return ResourceManager.GetString("ChangeEmailMarkErrorCurrentEmail", resourceCulture);
            }
        }

        public static string ChangeEmailMarkSuccess {
            get {
                return ResourceManager.GetString("ChangeEmailMarkSuccess", resourceCulture);
            }
        }

        public static string ChangeNotificationSettingsSuccess {
            get {
                return ResourceManager.GetString("ChangeNotificationSettingsSuccess", resourceCulture);
            }
        }

        public static string ChangeOptionGenericWarning {
            get {
                return ResourceManager.GetString("ChangeOptionGenericWarning", resourceCulture);
            }
        }

        public static string ChangePassphraseDialogTitle {
            get {
                return ResourceManager.GetString("ChangePassphraseDialogTitle", resourceCulture);
            }
        }

        public static string ChangePasswordError {
            get {
                return ResourceManager.GetString("ChangePasswordError", resourceCulture);
            }
        }

        public static string ChangePasswordErrorUserNotFound {
            get {
                return ResourceManager.GetString("ChangePasswordErrorUserNotFound", resourceCulture);
            }
        }

        public static string ChangePasswordSuccess {
            get {
                return ResourceManager.GetString("ChangePasswordSuccess", resourceCulture);
            }
        }

        public static string ChangePlanText {
            get {
                return ResourceManager.GetString("ChangePlanText", resourceCulture);
            }
        }

        public static string CheckForUpdateMenuText {
            get {
                return ResourceManager.GetString("CheckForUpdateMenuText", resourceCulture);
            }
        }

        public static string CheckForUpdateMenuToolTip {
            get {
                return ResourceManager.GetString("CheckForUpdateMenuToolTip", resourceCulture);
            }
        }

        public static string ChineseLanguageSelectionText {
            get {
                return ResourceManager.GetString("ChineseLanguageSelectionText", resourceCulture);
            }
        }

        public static string ChooseMasterkeyOwnerHeading {
            get {
                return ResourceManager.GetString("ChooseMasterkeyOwnerHeading", resourceCulture);
            }
        }

        public static string ChoosePlanPrompt {
            get {
                return ResourceManager.GetString("ChoosePlanPrompt", resourceCulture);
            }
        }

        public static string ChoosePrivateOrBusinessSignUpInfo {
            get {
                return ResourceManager.GetString("ChoosePrivateOrBusinessSignUpInfo", resourceCulture);
            }
        }

        public static string CityLabel {
            get {
                return ResourceManager.GetString("CityLabel", resourceCulture);
            }
        }

        public static string CleanDecryptedToolStripMenuItemText {
            get {
                return ResourceManager.GetString("CleanDecryptedToolStripMenuItemText", resourceCulture);
            }
        }

        public static string CleanUpNeededToolTip {
            get {
                return ResourceManager.GetString("CleanUpNeededToolTip", resourceCulture);
            }
        }

        public static string CleanUpPromptText {
            get {
                return ResourceManager.GetString("CleanUpPromptText", resourceCulture);
            }
        }

        public static string CleanupWorkflowDescription {
            get {
                return ResourceManager.GetString("CleanupWorkflowDescription", resourceCulture);
            }
        }

        public static string ClearAllText {
            get {
                return ResourceManager.GetString("ClearAllText", resourceCulture);
            }
        }

        public static string ClearRecentFilesToolStripMenuItemText {
            get {
                return ResourceManager.GetString("ClearRecentFilesToolStripMenuItemText", resourceCulture);
            }
        }

        public static string ClickToCheckForNewerVersionTooltip {
            get {
                return ResourceManager.GetString("ClickToCheckForNewerVersionTooltip", resourceCulture);
            }
        }

        public static string ClickToCustomizeBusinessSubscriptionText {
            get {
                return ResourceManager.GetString("ClickToCustomizeBusinessSubscriptionText", resourceCulture);
            }
        }

        public static string ClickToDownloadText {
            get {
                return ResourceManager.GetString("ClickToDownloadText", resourceCulture);
            }
        }

        public static string CloseAndRemoveOpenFilesToolStripButtonToolTipText {
            get {
                return ResourceManager.GetString("CloseAndRemoveOpenFilesToolStripButtonToolTipText", resourceCulture);
            }
        }

        public static string ColorPaletteLabel {
            get {
                return ResourceManager.GetString("ColorPaletteLabel", resourceCulture);
            }
        }

        public static string ColumnAmountPaidHeader {
            get {
                return ResourceManager.GetString("ColumnAmountPaidHeader", resourceCulture);
            }
        }

        public static string ColumnExpiresHeader {
            get {
                return ResourceManager.GetString("ColumnExpiresHeader", resourceCulture);
            }
        }

        public static string ColumnFolderHeader {
            get {
                return ResourceManager.GetString("ColumnFolderHeader", resourceCulture);
            }
        }

        public static string ColumnProductHeader {
            get {
                return ResourceManager.GetString("ColumnProductHeader", resourceCulture);
            }
        }

        public static string ColumnStatusHeader {
            get {
                return ResourceManager.GetString("ColumnStatusHeader", resourceCulture);
            }
        }

        public static string ColumnTimestampHeader {
            get {
                return ResourceManager.GetString("ColumnTimestampHeader", resourceCulture);
            }
        }

        public static string ColumnTransactionDateHeader {
            get {
                return ResourceManager.GetString("ColumnTransactionDateHeader", resourceCulture);
            }
        }

        public static string CompanyAddressLabel {
            get {
                return ResourceManager.GetString("CompanyAddressLabel", resourceCulture);
            }
        }

        public static string CompanyInfoLabel {
            get {
                return ResourceManager.GetString("CompanyInfoLabel", resourceCulture);
            }
        }

        public static string CompanyNameLabel {
            get {
                return ResourceManager.GetString("CompanyNameLabel", resourceCulture);
            }
        }

        public static string CompanyNamePlaceholder {
            get {
                return ResourceManager.GetString("CompanyNamePlaceholder", resourceCulture);
            }
        }

        public static string CompanysizeLabel {
            get {
                return ResourceManager.GetString("CompanysizeLabel", resourceCulture);
            }
        }

        public static string CompanysizePlaceholder {
            get {
                return ResourceManager.GetString("CompanysizePlaceholder", resourceCulture);
            }
        }

        public static string ConfigurationSuccess {
            get {
                return ResourceManager.GetString("ConfigurationSuccess", resourceCulture);
            }
        }

        public static string ConfirmAllCheckBoxText {
            get {
                return ResourceManager.GetString("ConfirmAllCheckBoxText", resourceCulture);
            }
        }

        public static string ConfirmNewEmailText {
            get {
                return ResourceManager.GetString("ConfirmNewEmailText", resourceCulture);
            }
        }

        public static string ConfirmNewPasswordText {
            get {
                return ResourceManager.GetString("ConfirmNewPasswordText", resourceCulture);
            }
        }

        public static string ContactBusinessInviterMailBodyText {
            get {
                return ResourceManager.GetString("ContactBusinessInviterMailBodyText", resourceCulture);
            }
        }

        public static string ContactHeading {
            get {
                return ResourceManager.GetString("ContactHeading", resourceCulture);
            }
        }

        public static string ContactInfoEmail {
            get {
            return ResourceManager.GetString("ContactInfoEmail", resourceCulture);
            }
        }

        public static string ContactInfoPhone {
            get {
                return ResourceManager.GetString("ContactInfoPhone", resourceCulture);
            }
        }

        public static string ContactInfoTitle {
            get {
                return ResourceManager.GetString("ContactInfoTitle", resourceCulture);
            }
        }

        public static string ContactUsHeading {
            get {
                return ResourceManager.GetString("ContactUsHeading", resourceCulture);
            }
        }

        public static string ContinueLabel {
            get {
                return ResourceManager.GetString("ContinueLabel", resourceCulture);
            }
        }

        public static string ConvenientToUseLabel {
            get {
                return ResourceManager.GetString("ConvenientToUseLabel", resourceCulture);
            }
        }

        public static string ConvenientToUseText {
            get {
                return ResourceManager.GetString("ConvenientToUseText", resourceCulture);
            }
        }

        public static string CookiePolicyBlockedError {
            get {
                return ResourceManager.GetString("CookiePolicyBlockedError", resourceCulture);
            }
        }

        public static string CookiePolicycheckboxText {
            get {
                return ResourceManager.GetString("CookiePolicycheckboxText", resourceCulture);
            }
        }

        public static string CookiePolicyPageBody {
            get {
                return ResourceManager.GetString("CookiePolicyPageBody", resourceCulture);
            }
        }

        public static string CookiePolicyPageTitle {
            get {
                return ResourceManager.GetString("CookiePolicyPageTitle", resourceCulture);
            }
        }

        public static string CookiesDisabledError {
            get {
                return ResourceManager.GetString("CookiesDisabledError", resourceCulture);
            }
        }

        public static string CountryLabel {
            get {
                return ResourceManager.GetString("CountryLabel", resourceCulture);
            }
        }

        public static string CreateAccountLabel {
            get {
                return ResourceManager.GetString("CreateAccountLabel", resourceCulture);
            }
        }

        public static string CreateAccountToolStripMenuItemText {
            get {
                return ResourceManager.GetString("CreateAccountToolStripMenuItemText", resourceCulture);
            }
        }

        public static string CreateAccountToolStripMenuItemToolTipText {
            get {
                return ResourceManager.GetString("CreateAccountToolStripMenuItemToolTipText", resourceCulture);
            }
        }

        public static string CreateBusinessSuccess {
            get {
                return ResourceManager.GetString("CreateBusinessSuccess", resourceCulture);
            }
        }

        public static string CreateBusinessText {
            get {
                return ResourceManager.GetString("CreateBusinessText", resourceCulture);
            }
        }

        public static string CreateBusinessWithOtherPaymentMethodsHelpText {
            get {
                return ResourceManager.GetString("CreateBusinessWithOtherPaymentMethodsHelpText", resourceCulture);
            }
        }

        public static string CreateBusinessWithOtherPaymentMethodsSuccess {
            get {
                return ResourceManager.GetString("CreateBusinessWithOtherPaymentMethodsSuccess", resourceCulture);
            }
        }

        public static string CreateGroupText {
            get {
                return ResourceManager.GetString("CreateGroupText", resourceCulture);
            }
        }

        public static string CreateManageGroupsHeading {
            get {
                return ResourceManager.GetString("CreateManageGroupsHeading", resourceCulture);
            }
        }

        public static string CreateNewPrompt {
            get {
                return ResourceManager.GetString("CreateNewPrompt", resourceCulture);
            }
        }

        public static string CreatePasswordManagerSuccess {
            get {
                return ResourceManager.GetString("CreatePasswordManagerSuccess", resourceCulture);
            }
        }

        public static string CreatePremiumSuccess {
            get {
                return ResourceManager.GetString("CreatePremiumSuccess", resourceCulture);
            }
        }

        public static string CreateUserGroupsHeading {
            get {
                return ResourceManager.GetString("CreateUserGroupsHeading", resourceCulture);
            }
        }

        public static string CreateUserGroupsParagraph {
            get {
                return ResourceManager.GetString("CreateUserGroupsParagraph", resourceCulture);
            }
        }

        public static string CreationFailed {
            get {
                return ResourceManager.GetString("CreationFailed", resourceCulture);
            }
        }

        public static string CreationSuccess {
            get {
                return ResourceManager.GetString("CreationSuccess", resourceCulture);
            }
        }

        public static string CryptographicHashesOfFilesLinkLabel {
            get {
                return ResourceManager.GetString("CryptographicHashesOfFilesLinkLabel", resourceCulture);
            }
        }

        public static string CryptographicHashesOfFilesSHA256Text {
            get {
                return ResourceManager.GetString("CryptographicHashesOfFilesSHA256Text", resourceCulture);
            }
        }

        public static string CryptographicHashesOfFilesSLLText {
            get {
                return ResourceManager.GetString("CryptographicHashesOfFilesSLLText", resourceCulture);
            }
        }

        public static string CryptoNameText {
            get {
                return ResourceManager.GetString("CryptoNameText", resourceCulture);
            }
        }

        public static string CurrentEmailText {
            get {
                return ResourceManager.GetString("CurrentEmailText", resourceCulture);
            }
        }

        public static string DataIntegrityLabel {
            get {
                return ResourceManager.GetString("DataIntegrityLabel", resourceCulture);
            }
        }

        public static string DataIntegrityText {
            get {
                return ResourceManager.GetString("DataIntegrityText", resourceCulture);
            }
        }

        public static string DaysLeftPluralWarningPattern {
            get {
                return ResourceManager.GetString("DaysLeftPluralWarningPattern", resourceCulture);
            }
        }

        public static string DaysLeftSingularWarningPattern {
            get {
                return ResourceManager.GetString("DaysLeftSingularWarningPattern", resourceCulture);
            }
        }

        public static string DaysLeftWarningToolTip {
            get {
                return ResourceManager.GetString("DaysLeftWarningToolTip", resourceCulture);
            }
        }

        public static string DebugCheckVersionNowToolStripMenuItemText {
            get {
                return ResourceManager.GetString("DebugCheckVersionNowToolStripMenuItemText", resourceCulture);
            }
        }

        public static string DebugCryptoPolicyToolStripMenuItemText {
            get {
                return ResourceManager.GetString("DebugCryptoPolicyToolStripMenuItemText", resourceCulture);
            }
        }

        public static string DebugFileFormatCheckToolStripMenuItemText {
            get {
                return ResourceManager.GetString("DebugFileFormatCheckToolStripMenuItemText", resourceCulture);
            }
        }

        public static string DebugLoggingToolStripMenuItemText {
            get {
                return ResourceManager.GetString("DebugLoggingToolStripMenuItemText", resourceCulture);
            }
        }

        public static string DebugManageAccountToolStripMenuItemText {
            get {
                return ResourceManager.GetString("DebugManageAccountToolStripMenuItemText", resourceCulture);
            }
        }

        public static string DebugOptionsToolStripMenuItemText {
            get {
                return ResourceManager.GetString("DebugOptionsToolStripMenuItemText", resourceCulture);
            }
        }

        public static string DebugToolStripMenuItemText {
            get {
                return ResourceManager.GetString("DebugToolStripMenuItemText", resourceCulture);
            }
        }

        public static string DecryptAndRemoveFromListToolStripMenuItemText {
            get {
                return ResourceManager.GetString("DecryptAndRemoveFromListToolStripMenuItemText", resourceCulture);
            }
        }

        public static string DecryptButtonTooltipText {
            get {
                return ResourceManager.GetString("DecryptButtonTooltipText", resourceCulture);
            }
        }

        public static string DecryptedFileColumnHeaderText {
            get {
                return ResourceManager.GetString("DecryptedFileColumnHeaderText", resourceCulture);
            }
        }

        public static string DecryptedFilesWarning {
            get {
                return ResourceManager.GetString("DecryptedFilesWarning", resourceCulture);
            }
        }

        public static string DecryptedFilesWarningWhenExitOrReset {
            get {
                return ResourceManager.GetString("DecryptedFilesWarningWhenExitOrReset", resourceCulture);
            }
        }

        public static string DecryptedFileToolTip {
            get {
                return ResourceManager.GetString("DecryptedFileToolTip", resourceCulture);
            }
        }

        public static string DecryptedSaveAsFileDialogTitle {
            get {
                return ResourceManager.GetString("DecryptedSaveAsFileDialogTitle", resourceCulture);
            }
        }

        public static string DecryptedUnknownKeyFileToolTip {
            get {
                return ResourceManager.GetString("DecryptedUnknownKeyFileToolTip", resourceCulture);
            }
        }

        public static string DecryptFileOpenDialogTitle {
            get {
                return ResourceManager.GetString("DecryptFileOpenDialogTitle", resourceCulture);
            }
        }

        public static string DecryptToolStripMenuItemText {
            get {
                return ResourceManager.GetString("DecryptToolStripMenuItemText", resourceCulture);
            }
        }

        public static string DefaultEncryptionKeyIsIsetToolTip {
            get {
                return ResourceManager.GetString("DefaultEncryptionKeyIsIsetToolTip", resourceCulture);
            }
        }

        public static string DefaultSecureFolderToolTip {
            get {
                return ResourceManager.GetString("DefaultSecureFolderToolTip", resourceCulture);
            }
        }

        public static string DeleteAccountErrorIncorrectPassword {
            get {
                return ResourceManager.GetString("DeleteAccountErrorIncorrectPassword", resourceCulture);
            }
        }

        public static string DeleteAccountErrorUserNotFound {
            get {
                return ResourceManager.GetString("DeleteAccountErrorUserNotFound", resourceCulture);
            }
        }

        public static string DeleteAccountMailBodyIntro {
            get {
                return ResourceManager.GetString("DeleteAccountMailBodyIntro", resourceCulture);
            }
        }

        public static string DeleteAccountSuccess {
            get {
                return ResourceManager.GetString("DeleteAccountSuccess", resourceCulture);
            }
        }

        public static string DeleteNotificationFailure {
            get {
                return ResourceManager.GetString("DeleteNotificationFailure", resourceCulture);
            }
        }

        public static string DeleteSecretErrorNotFound {
            get {
                return ResourceManager.GetString("DeleteSecretErrorNotFound", resourceCulture);
            }
        }

        public static string DeleteSecretSuccess {
            get {
                return ResourceManager.GetString("DeleteSecretSuccess", resourceCulture);
            }
        }

        public static string DeletionFailed {
            get {
                return ResourceManager.GetString("DeletionFailed", resourceCulture);
            }
        }

        public static string DeletionSuccess {
            get {
                return ResourceManager.GetString("DeletionSuccess", resourceCulture);
            }
        }

        public static string DescriptionLabel {
            get {
                return ResourceManager.GetString("DescriptionLabel", resourceCulture);
            }
        }

        public static string DeselectAllFilesLabelText {
            get {
                return ResourceManager.GetString("DeselectAllFilesLabelText", resourceCulture);
            }
        }

        public static string DetailsText {
            get {
                return ResourceManager.GetString("DetailsText", resourceCulture);
            }
        }

        public static string DialogCyveZoIdEmailTitle {
            get {
                return ResourceManager.GetString("DialogCyveZoIdEmailTitle", resourceCulture);
            }
        }

        public static string DialogCyveZoIdFirstTimeText {
            get {
                return ResourceManager.GetString("DialogCyveZoIdFirstTimeText", resourceCulture);
            }
        }

        public static string DialogDebugLogTitle {
            get {
                return ResourceManager.GetString("DialogDebugLogTitle", resourceCulture);
            }
        }

        public static string DialogDebugOptionsRestApiTimeoutPrompt {
            get {
                return ResourceManager.GetString("DialogDebugOptionsRestApiTimeoutPrompt", resourceCulture);
            }
        }

        public static string DialogDebugOptionsRestApiUrlPrompt {
            get {
                return ResourceManager.GetString("DialogDebugOptionsRestApiUrlPrompt", resourceCulture);
            }
        }

        public static string DialogDebugOptionsTitle {
            get {
                return ResourceManager.GetString("DialogDebugOptionsTitle", resourceCulture);
            }
        }

        public static string DialogDecryptTitle {
            get {
                return ResourceManager.GetString("DialogDecryptTitle", resourceCulture);
            }
        }

        public static string DialogExportCyveZoIdFileName {
            get {
                return ResourceManager.GetString("DialogExportCyveZoIdFileName", resourceCulture);
            }
        }

        public static string DialogExportCyveZoIdTitle {
            get {
                return ResourceManager.GetString("DialogExportCyveZoIdTitle", resourceCulture);
            }
        }

        public static string DialogExportSharingKeyFileName {
            get {
                return ResourceManager.GetString("DialogExportSharingKeyFileName", resourceCulture);
            }
        }

        public static string DialogExportSharingKeyTitle {
            get {
                return ResourceManager.GetString("DialogExportSharingKeyTitle", resourceCulture);
            }
        }

        public static string DialogFilePasswordTitle {
            get {
                return ResourceManager.GetString("DialogFilePasswordTitle", resourceCulture);
            }
        }

        public static string DialogImportPrivateCyveZoIdAccessIdPrompt {
            get {
                return ResourceManager.GetString("DialogImportPrivateCyveZoIdAccessIdPrompt", resourceCulture);
            }
        }

        public static string DialogImportPrivateCyveZoIdTitle {
            get {
                return ResourceManager.GetString("DialogImportPrivateCyveZoIdTitle", resourceCulture);
            }
        }

        public static string DialogInviteUserPromptLabelText {
            get {
                return ResourceManager.GetString("DialogInviteUserPromptLabelText", resourceCulture);
            }
        }

        public static string DialogInviteUserTitle {
            get {
                return ResourceManager.GetString("DialogInviteUserTitle", resourceCulture);
            }
        }

        public static string DialogKeyShareInviteUserTitle {
            get {
                return ResourceManager.GetString("DialogKeyShareInviteUserTitle", resourceCulture);
            }
        }

        public static string DialogKeyShareTitle {
            get {
                return ResourceManager.GetString("DialogKeyShareTitle", resourceCulture);
            }
        }

        public static string DialogManageCyvezoIdTitle {
            get {
                return ResourceManager.GetString("DialogManageCyvezoIdTitle", resourceCulture);
            }
        }

        public static string DialogNewPasswordTitle {
            get {
                return ResourceManager.GetString("DialogNewPasswordTitle", resourceCulture);
            }
        }

        public static string DialogVerifyAccountTitle {
            get {
                return ResourceManager.GetString("DialogVerifyAccountTitle", resourceCulture);
            }
        }

        public static string DialogWatchedFoldersTitle {
            get {
                return ResourceManager.GetString("DialogWatchedFoldersTitle", resourceCulture);
            }
        }

        public static string DifferentUseCasesContent1 {
            get {
                return ResourceManager.GetString("DifferentUseCasesContent1", resourceCulture);
            }
        }

        public static string DifferentUseCasesContent2 {
            get {
                return ResourceManager.GetString("DifferentUseCasesContent2", resourceCulture);
            }
        }

        public static string DifferentUseCasesContent3 {
            get {
                return ResourceManager.GetString("DifferentUseCasesContent3", resourceCulture);
            }
        }

        public static string DifferentUseCasesHeading {
            get {
                return ResourceManager.GetString("DifferentUseCasesHeading", resourceCulture);
            }
        }

        public static string DifferentUseCasesSubHeading1 {
            get {
                return ResourceManager.GetString("DifferentUseCasesSubHeading1", resourceCulture);
            }
        }

        public static string DifferentUseCasesSubHeading2 {
            get {
                return ResourceManager.GetString("DifferentUseCasesSubHeading2", resourceCulture);
            }
        }

        public static string DifferentUseCasesSubHeading3 {
            get {
                return ResourceManager.GetString("DifferentUseCasesSubHeading3", resourceCulture);
            }
        }

        public static string DifferentWayPayText {
            get {
                return ResourceManager.GetString("DifferentWayPayText", resourceCulture);
            }
        }

        public static string DisableAccessText {
            get {
                return ResourceManager.GetString("DisableAccessText", resourceCulture);
            }
        }

        public static string DisableIdleSignOutToolStripMenuItemText {
            get {
                return ResourceManager.GetString("DisableIdleSignOutToolStripMenuItemText", resourceCulture);
            }
        }

        public static string DisableMasterKeyAccessText {
            get {
                return ResourceManager.GetString("DisableMasterKeyAccessText", resourceCulture);
            }
        }

        public static string DisableMasterKeyPrompt {
            get {
                return ResourceManager.GetString("DisableMasterKeyPrompt", resourceCulture);
            }
        }

        public static string DisclaimerMailFooter {
            get {
                return ResourceManager.GetString("DisclaimerMailFooter", resourceCulture);
            }
        }

        public static string DiscountCodeAppliedText {
            get {
                return ResourceManager.GetString("DiscountCodeAppliedText", resourceCulture);
            }
        }

        public static string DiscountCodeFreeTrialExpiresText {
            get {
                return ResourceManager.GetString("DiscountCodeFreeTrialExpiresText", resourceCulture);
            }
        }

        public static string DiscountCodeTitle {
            get {
                return ResourceManager.GetString("DiscountCodeTitle", resourceCulture);
            }
        }

        public static string DoMoreCyveZoSubscriptionContent1 {
            get {
                return ResourceManager.GetString("DoMoreCyveZoSubscriptionContent1", resourceCulture);
            }
        }

        public static string DoMoreCyveZoSubscriptionContent2 {
            get {
                return ResourceManager.GetString("DoMoreCyveZoSubscriptionContent2", resourceCulture);
            }
        }

        public static string DoMoreCyveZoSubscriptionContent3 {
            get {
                return ResourceManager.GetString("DoMoreCyveZoSubscriptionContent3", resourceCulture);
            }
        }

        public static string DoMoreCyveZoSubscriptionContent4 {
            get {
                return ResourceManager.GetString("DoMoreCyveZoSubscriptionContent4", resourceCulture);
            }
        }

        public static string DoMoreCyveZoSubscriptionContent5 {
            get {
                return ResourceManager.GetString("DoMoreCyveZoSubscriptionContent5", resourceCulture);
            }
        }

        public static string DoMoreCyveZoSubscriptionHeading {
            get {
                return ResourceManager.GetString("DoMoreCyveZoSubscriptionHeading", resourceCulture);
            }
        }

        public static string DoMoreCyveZoSubscriptionSubHeading1 {
            get {
                return ResourceManager.GetString("DoMoreCyveZoSubscriptionSubHeading1", resourceCulture);
            }
        }

        public static string DoMoreCyveZoSubscriptionSubHeading2 {
            get {
                return ResourceManager.GetString("DoMoreCyveZoSubscriptionSubHeading2", resourceCulture);
            }
        }

        public static string DoMoreCyveZoSubscriptionSubHeading3 {
            get {
                return ResourceManager.GetString("DoMoreCyveZoSubscriptionSubHeading3", resourceCulture);
            }
        }

        public static string DoMoreCyveZoSubscriptionSubHeading4 {
            get {
                return ResourceManager.GetString("DoMoreCyveZoSubscriptionSubHeading4", resourceCulture);
            }
        }

        public static string DoMoreSubscriptionFinanceContent1 {
            get {
                return ResourceManager.GetString("DoMoreSubscriptionFinanceContent1", resourceCulture);
            }
        }

        public static string DoMoreSubscriptionFinanceContent2 {
            get {
                return ResourceManager.GetString("DoMoreSubscriptionFinanceContent2", resourceCulture);
            }
        }

        public static string DoMoreSubscriptionFinanceContent3 {
            get {
                return ResourceManager.GetString("DoMoreSubscriptionFinanceContent3", resourceCulture);
            }
        }

        public static string DoMoreSubscriptionFinanceContent4 {
            get {
                return ResourceManager.GetString("DoMoreSubscriptionFinanceContent4", resourceCulture);
            }
        }
    }
}
