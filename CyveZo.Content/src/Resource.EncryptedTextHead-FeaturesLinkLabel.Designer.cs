namespace CyveZo.Content {
    using System;
    
    
    public partial class Resource {
        
        public static string EncryptedTextHead {
            get {
                return ResourceManager.GetString("EncryptedTextHead", resourceCulture);
            }
        }
        
        public static string EncryptedTextIsRequiredText {
            get {
                return ResourceManager.GetString("EncryptedTextIsRequiredText", resourceCulture);
            }
        }
        
        public static string EncryptedVaultDescription {
            get {
                return ResourceManager.GetString("EncryptedVaultDescription", resourceCulture);
            }
        }
        
        public static string EncryptFileNameAndDateModifiedText {
            get {
                return ResourceManager.GetString("EncryptFileNameAndDateModifiedText", resourceCulture);
            }
        }
        
        public static string EncryptFileOpenDialogTitle {
            get {
                return ResourceManager.GetString("EncryptFileOpenDialogTitle", resourceCulture);
            }
        }
        
        public static string EncryptFilesAllSubFoldersPopup {
            get {
                return ResourceManager.GetString("EncryptFilesAllSubFoldersPopup", resourceCulture);
            }
        }
        
        public static string EncryptFileSaveAsDialogTitle {
            get {
                return ResourceManager.GetString("EncryptFileSaveAsDialogTitle", resourceCulture);
            }
        }
        
        public static string EncryptFilesBeforeUploadPopup {
            get {
                return ResourceManager.GetString("EncryptFilesBeforeUploadPopup", resourceCulture);
            }
        }
        
        public static string EncryptFileWithPasswordText {
            get {
                return ResourceManager.GetString("EncryptFileWithPasswordText", resourceCulture);
            }
        }
        
        public static string EncryptingFilesText {
            get {
                return ResourceManager.GetString("EncryptingFilesText", resourceCulture);
            }
        }
        
        public static string EncryptingText {
            get {
                return ResourceManager.GetString("EncryptingText", resourceCulture);
            }
        }
        
        public static string EncryptionManagementText {
            get {
                return ResourceManager.GetString("EncryptionManagementText", resourceCulture);
            }
        }
        
        public static string EncryptionOptionsText {
            get {
                return ResourceManager.GetString("EncryptionOptionsText", resourceCulture);
            }
        }
        
        public static string EncryptionOptionsText1 {
            get {
                return ResourceManager.GetString("EncryptionOptionsText1", resourceCulture);
            }
        }
        
        public static string EncryptionText {
            get {
                return ResourceManager.GetString("EncryptionText", resourceCulture);
            }
        }
        
        public static string EncryptLabelText {
            get {
                return ResourceManager.GetString("EncryptLabelText", resourceCulture);
            }
        }
        
        public static string EncryptNowText {
            get {
                return ResourceManager.GetString("EncryptNowText", resourceCulture);
            }
        }
        
        public static string EncryptPrivatePhotosAndVideosText {
            get {
                return ResourceManager.GetString("EncryptPrivatePhotosAndVideosText", resourceCulture);
            }
        }
        
        public static string EncryptShareSyncAcrossDevicesDescription {
            get {
                return ResourceManager.GetString("EncryptShareSyncAcrossDevicesDescription", resourceCulture);
            }
        }
        
        public static string EncryptToolStripButtonToolTipText {
            get {
                return ResourceManager.GetString("EncryptToolStripButtonToolTipText", resourceCulture);
            }
        }
        
        public static string EncryptToolStripMenuItemText {
            get {
                return ResourceManager.GetString("EncryptToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string EncryptUnlimitedFilesDescription {
            get {
                return ResourceManager.GetString("EncryptUnlimitedFilesDescription", resourceCulture);
            }
        }
        
        public static string EncryptUnlimitedText {
            get {
                return ResourceManager.GetString("EncryptUnlimitedText", resourceCulture);
            }
        }
        
        public static string DecryptUnlimitedFilesMessage {
            get {
                return ResourceManager.GetString("DecryptUnlimitedFilesMessage", resourceCulture);
            }
        }
        
        public static string FilePasswordEncryptWarningText {
            get {
                return ResourceManager.GetString("FilePasswordEncryptWarningText", resourceCulture);
            }
        }
        
        public static string FilePasswordPlaceholderText {
            get {
                return ResourceManager.GetString("FilePasswordPlaceholderText", resourceCulture);
            }
        }
        
        public static string FilePropertiesEnabledCountText {
            get {
                return ResourceManager.GetString("FilePropertiesEnabledCountText", resourceCulture);
            }
        }
        
        public static string HidePasswordOptionPrompt {
            get {
                return ResourceManager.GetString("HidePasswordOptionPrompt", resourceCulture);
            }
        }
        
        public static string PasswordOptionsText {
            get {
                return ResourceManager.GetString("PasswordOptionsText", resourceCulture);
            }
        }
        
        public static string PasswordStrengthAverageName {
            get {
                return ResourceManager.GetString("PasswordStrengthAverageName", resourceCulture);
            }
        }
        
        public static string SecurityStatusUnlimitedDecryption {
            get {
                return ResourceManager.GetString("SecurityStatusUnlimitedDecryption", resourceCulture);
            }
        }
        
        public static string SecurityStatusFreePlanDecryptOnly {
            get {
                return ResourceManager.GetString("SecurityStatusFreePlanDecryptOnly", resourceCulture);
            }
        }
        
        public static string EncryptUpToTwoFilesPerMonthMessage {
            get {
                return ResourceManager.GetString("EncryptUpToTwoFilesPerMonthMessage", resourceCulture);
            }
        }
        
        public static string EndToEndEncryptedSharingText {
            get {
                return ResourceManager.GetString("EndToEndEncryptedSharingText", resourceCulture);
            }
        }
        
        public static string EndToEndEncryptionDescription {
            get {
                return ResourceManager.GetString("EndToEndEncryptionDescription", resourceCulture);
            }
        }
        
        public static string EndToEndProtectionPopup {
            get {
                return ResourceManager.GetString("EndToEndProtectionPopup", resourceCulture);
            }
        }
        
        public static string EnglishLanguageToolStripMenuItemText {
            get {
                return ResourceManager.GetString("EnglishLanguageToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string EnterGroupDescriptionPlaceHolder {
            get {
                return ResourceManager.GetString("EnterGroupDescriptionPlaceHolder", resourceCulture);
            }
        }
        
        public static string EnterGroupNamePlaceHolder {
            get {
                return ResourceManager.GetString("EnterGroupNamePlaceHolder", resourceCulture);
            }
        }
        
        public static string EnterOTPPlaceHolderText {
            get {
                return ResourceManager.GetString("EnterOTPPlaceHolderText", resourceCulture);
            }
        }
        
        public static string EnterPassphraseForIdentityPrompt {
            get {
                return ResourceManager.GetString("EnterPassphraseForIdentityPrompt", resourceCulture);
            }
        }
        
        public static string EnterPasswordForFilesText {
            get {
                return ResourceManager.GetString("EnterPasswordForFilesText", resourceCulture);
            }
        }
        
        public static string EnterPasswordForThisFileText {
            get {
                return ResourceManager.GetString("EnterPasswordForThisFileText", resourceCulture);
            }
        }
        
        public static string EnterPasswordToDecryptAndSignInMessage {
            get {
                return ResourceManager.GetString("EnterPasswordToDecryptAndSignInMessage", resourceCulture);
            }
        }
        
        public static string EnterPasswordToDecryptFileMessage {
            get {
                return ResourceManager.GetString("EnterPasswordToDecryptFileMessage", resourceCulture);
            }
        }
        
        public static string EnterPasswordToOpenFileText {
            get {
                return ResourceManager.GetString("EnterPasswordToOpenFileText", resourceCulture);
            }
        }
        
        public static string EnterSixDigitCodeText {
            get {
                return ResourceManager.GetString("EnterSixDigitCodeText", resourceCulture);
            }
        }
        
        public static string EnterTextToEncryptPlaceHolder {
            get {
                return ResourceManager.GetString("EnterTextToEncryptPlaceHolder", resourceCulture);
            }
        }
        
        public static string EnumerateUsersSuccess {
            get {
                return ResourceManager.GetString("EnumerateUsersSuccess", resourceCulture);
            }
        }
        
        public static string ErrorConfirmNotRobot {
            get {
                return ResourceManager.GetString("ErrorConfirmNotRobot", resourceCulture);
            }
        }
        
        public static string ErrorEmailMismatch {
            get {
                return ResourceManager.GetString("ErrorEmailMismatch", resourceCulture);
            }
        }
        
        public static string ErrorFieldRequired {
            get {
                return ResourceManager.GetString("ErrorFieldRequired", resourceCulture);
            }
        }
        
        public static string ErrorInvalidEmail {
            get {
                return ResourceManager.GetString("ErrorInvalidEmail", resourceCulture);
            }
        }
        
        public static string ErrorInvokingNotification {
            get {
                return ResourceManager.GetString("ErrorInvokingNotification", resourceCulture);
            }
        }
        
        public static string ErrorPasswordMismatch {
            get {
                return ResourceManager.GetString("ErrorPasswordMismatch", resourceCulture);
            }
        }
        
        public static string ErrorPasswordTooLong {
            get {
                return ResourceManager.GetString("ErrorPasswordTooLong", resourceCulture);
            }
        }
        
        public static string ErrorRequiredField {
            get {
                return ResourceManager.GetString("ErrorRequiredField", resourceCulture);
            }
        }
        
        public static string ExactlySelectOneFileText {
            get {
                return ResourceManager.GetString("ExactlySelectOneFileText", resourceCulture);
            }
        }
        
        public static string Exception {
            get {
                return ResourceManager.GetString("Exception", resourceCulture);
            }
        }
        
        public static string ExcludedFolderNotificationText {
            get {
                return ResourceManager.GetString("ExcludedFolderNotificationText", resourceCulture);
            }
        }
        
        public static string ExcludedFoldersText {
            get {
                return ResourceManager.GetString("ExcludedFoldersText", resourceCulture);
            }
        }
        
        public static string ExcludeFolderText {
            get {
                return ResourceManager.GetString("ExcludeFolderText", resourceCulture);
            }
        }
        
        public static string ExitToolStripMenuItemText {
            get {
                return ResourceManager.GetString("ExitToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string ExitToolSubTitle {
            get {
                return ResourceManager.GetString("ExitToolSubTitle", resourceCulture);
            }
        }
        
        public static string ExpirationDatePrompt {
            get {
                return ResourceManager.GetString("ExpirationDatePrompt", resourceCulture);
            }
        }
        
        public static string ExpiredText {
            get {
                return ResourceManager.GetString("ExpiredText", resourceCulture);
            }
        }
        
        public static string ExpiredUpdatePaymentDetailsWarning {
            get {
                return ResourceManager.GetString("ExpiredUpdatePaymentDetailsWarning", resourceCulture);
            }
        }
        
        public static string ExpireInLabelFirstPart {
            get {
                return ResourceManager.GetString("ExpireInLabelFirstPart", resourceCulture);
            }
        }
        
        public static string ExportCyveZoIdKeyPairDescription {
            get {
                return ResourceManager.GetString("ExportCyveZoIdKeyPairDescription", resourceCulture);
            }
        }
        
        public static string ExportCyveZoIdKeyText {
            get {
                return ResourceManager.GetString("ExportCyveZoIdKeyText", resourceCulture);
            }
        }
        
        public static string ExportedSuccessfullyText {
            get {
                return ResourceManager.GetString("ExportedSuccessfullyText", resourceCulture);
            }
        }
        
        public static string ExportMyPrivateKeyDescription {
            get {
                return ResourceManager.GetString("ExportMyPrivateKeyDescription", resourceCulture);
            }
        }
        
        public static string ExportMyPrivateKeyToolStripMenuItemText {
            get {
                return ResourceManager.GetString("ExportMyPrivateKeyToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string ExportMyPrivateKeyToolStripMenuItemToolTipText {
            get {
                return ResourceManager.GetString("ExportMyPrivateKeyToolStripMenuItemToolTipText", resourceCulture);
            }
        }
        
        public static string ExportSharingKeyDescription {
            get {
                return ResourceManager.GetString("ExportSharingKeyDescription", resourceCulture);
            }
        }
        
        public static string ExportSharingKeyText {
            get {
                return ResourceManager.GetString("ExportSharingKeyText", resourceCulture);
            }
        }
        
        public static string ExportSharingKeyToolStripMenuItemText {
            get {
                return ResourceManager.GetString("ExportSharingKeyToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string ExportSharingKeyToolStripMenuItemToolTipText {
            get {
                return ResourceManager.GetString("ExportSharingKeyToolStripMenuItemToolTipText", resourceCulture);
            }
        }
        
        public static string ExtraPrivacyProtectionPopup {
            get {
                return ResourceManager.GetString("ExtraPrivacyProtectionPopup", resourceCulture);
            }
        }
        
        public static string FailedAddFolderNotification {
            get {
                return ResourceManager.GetString("FailedAddFolderNotification", resourceCulture);
            }
        }
        
        public static string FailedEncryptTextNotification {
            get {
                return ResourceManager.GetString("FailedEncryptTextNotification", resourceCulture);
            }
        }
        
        public static string FailedPrivateImport {
            get {
                return ResourceManager.GetString("FailedPrivateImport", resourceCulture);
            }
        }
        
        public static string FailedToApplySharingText {
            get {
                return ResourceManager.GetString("FailedToApplySharingText", resourceCulture);
            }
        }
        
        public static string FailedToDecryptText {
            get {
                return ResourceManager.GetString("FailedToDecryptText", resourceCulture);
            }
        }
        
        public static string FailedToExportText {
            get {
                return ResourceManager.GetString("FailedToExportText", resourceCulture);
            }
        }
        
        public static string FaqAccessDenied {
            get {
                return ResourceManager.GetString("FaqAccessDenied", resourceCulture);
            }
        }
        
        public static string FaqAccessDeniedAnswer1 {
            get {
                return ResourceManager.GetString("FaqAccessDeniedAnswer1", resourceCulture);
            }
        }
        
        public static string FaqAccessDeniedAnswer2 {
            get {
                return ResourceManager.GetString("FaqAccessDeniedAnswer2", resourceCulture);
            }
        }
        
        public static string FaqAccessDeniedAnswer3 {
            get {
                return ResourceManager.GetString("FaqAccessDeniedAnswer3", resourceCulture);
            }
        }
        
        public static string FaqAccessDeniedAnswer4 {
            get {
                return ResourceManager.GetString("FaqAccessDeniedAnswer4", resourceCulture);
            }
        }
        
        public static string FaqAccessDeniedAnswer5 {
            get {
                return ResourceManager.GetString("FaqAccessDeniedAnswer5", resourceCulture);
            }
        }
        
        public static string FaqAccessDeniedAnswer6 {
            get {
                return ResourceManager.GetString("FaqAccessDeniedAnswer6", resourceCulture);
            }
        }
        
        public static string FaqAntivirusWarning {
            get {
                return ResourceManager.GetString("FaqAntivirusWarning", resourceCulture);
            }
        }
        
        public static string FaqAntivirusWarningAnswer1 {
            get {
                return ResourceManager.GetString("FaqAntivirusWarningAnswer1", resourceCulture);
            }
        }
        
        public static string FaqAnyoneCanDeleteFile {
            get {
                return ResourceManager.GetString("FaqAnyoneCanDeleteFile", resourceCulture);
            }
        }
        
        public static string FaqAnyoneCanDeleteFileAnswer1 {
            get {
                return ResourceManager.GetString("FaqAnyoneCanDeleteFileAnswer1", resourceCulture);
            }
        }
        
        public static string FaqAnyoneCanDeleteFileAnswer2 {
            get {
                return ResourceManager.GetString("FaqAnyoneCanDeleteFileAnswer2", resourceCulture);
            }
        }
        
        public static string FaqAnyoneCanDeleteFileAnswer3 {
            get {
                return ResourceManager.GetString("FaqAnyoneCanDeleteFileAnswer3", resourceCulture);
            }
        }
        
        public static string FaqAnyoneCanDeleteFileAnswer4 {
            get {
                return ResourceManager.GetString("FaqAnyoneCanDeleteFileAnswer4", resourceCulture);
            }
        }
        
        public static string FaqAnyoneCanDeleteFileAnswer5 {
            get {
                return ResourceManager.GetString("FaqAnyoneCanDeleteFileAnswer5", resourceCulture);
            }
        }
        
        public static string FaqAnyoneCanDeleteFileAnswer6 {
            get {
                return ResourceManager.GetString("FaqAnyoneCanDeleteFileAnswer6", resourceCulture);
            }
        }
        
        public static string FaqDamagedFile {
            get {
                return ResourceManager.GetString("FaqDamagedFile", resourceCulture);
            }
        }
        
        public static string FaqDamagedFileAnswer1 {
            get {
                return ResourceManager.GetString("FaqDamagedFileAnswer1", resourceCulture);
            }
        }
        
        public static string FaqDamagedFileAnswer2 {
            get {
                return ResourceManager.GetString("FaqDamagedFileAnswer2", resourceCulture);
            }
        }
        
        public static string FaqDamagedFileAnswer3 {
            get {
                return ResourceManager.GetString("FaqDamagedFileAnswer3", resourceCulture);
            }
        }
        
        public static string FaqDamagedFileAnswer4 {
            get {
                return ResourceManager.GetString("FaqDamagedFileAnswer4", resourceCulture);
            }
        }
        
        public static string FaqDamagedFileAnswer5 {
            get {
                return ResourceManager.GetString("FaqDamagedFileAnswer5", resourceCulture);
            }
        }
        
        public static string FaqDamagedFileAnswer6 {
            get {
                return ResourceManager.GetString("FaqDamagedFileAnswer6", resourceCulture);
            }
        }
        
        public static string FaqDifference1_2 {
            get {
                return ResourceManager.GetString("FaqDifference1&2", resourceCulture);
            }
        }
        
        public static string FaqDifference1_2Answer1 {
            get {
                return ResourceManager.GetString("FaqDifference1&2Answer1", resourceCulture);
            }
        }
        
        public static string FaqDifference1_2Answer2 {
            get {
                return ResourceManager.GetString("FaqDifference1&2Answer2", resourceCulture);
            }
        }
        
        public static string FaqDifferenceStandaloneInstaller {
            get {
                return ResourceManager.GetString("FaqDifferenceStandaloneInstaller", resourceCulture);
            }
        }
        
        public static string FaqDifferenceStandaloneInstallerAnswer1 {
            get {
                return ResourceManager.GetString("FaqDifferenceStandaloneInstallerAnswer1", resourceCulture);
            }
        }
        
        public static string FaqDifferenceStandaloneInstallerAnswer2 {
            get {
                return ResourceManager.GetString("FaqDifferenceStandaloneInstallerAnswer2", resourceCulture);
            }
        }
        
        public static string FaqEmailUsedFor {
            get {
                return ResourceManager.GetString("FaqEmailUsedFor", resourceCulture);
            }
        }
        
        public static string FaqEmailUsedForAnswer1 {
            get {
                return ResourceManager.GetString("FaqEmailUsedForAnswer1", resourceCulture);
            }
        }
        
        public static string FaqEmailUsedForAnswer2 {
            get {
                return ResourceManager.GetString("FaqEmailUsedForAnswer2", resourceCulture);
            }
        }
        
        public static string FaqEmailUsedForAnswer3 {
            get {
                return ResourceManager.GetString("FaqEmailUsedForAnswer3", resourceCulture);
            }
        }
        
        public static string FaqFileEncryptionNotWorking {
            get {
                return ResourceManager.GetString("FaqFileEncryptionNotWorking", resourceCulture);
            }
        }
        
        public static string FaqFileEncryptionNotWorkingAnswer1 {
            get {
                return ResourceManager.GetString("FaqFileEncryptionNotWorkingAnswer1", resourceCulture);
            }
        }
        
        public static string FaqFileEncryptionNotWorkingAnswer2 {
            get {
                return ResourceManager.GetString("FaqFileEncryptionNotWorkingAnswer2", resourceCulture);
            }
        }
        
        public static string FaqForgotPassword {
            get {
                return ResourceManager.GetString("FaqForgotPassword", resourceCulture);
            }
        }
        
        public static string FaqForgotPasswordAnswer1 {
            get {
                return ResourceManager.GetString("FaqForgotPasswordAnswer1", resourceCulture);
            }
        }
        
        public static string FaqForgotPasswordAnswer2 {
            get {
                return ResourceManager.GetString("FaqForgotPasswordAnswer2", resourceCulture);
            }
        }
        
        public static string FaqForgotPasswordAnswer3 {
            get {
                return ResourceManager.GetString("FaqForgotPasswordAnswer3", resourceCulture);
            }
        }
        
        public static string FaqForgotPasswordAnswer4 {
            get {
                return ResourceManager.GetString("FaqForgotPasswordAnswer4", resourceCulture);
            }
        }
        
        public static string FaqForgotPasswordAnswer5 {
            get {
                return ResourceManager.GetString("FaqForgotPasswordAnswer5", resourceCulture);
            }
        }
        
        public static string FaqHowLargeFileSupport {
            get {
                return ResourceManager.GetString("FaqHowLargeFileSupport", resourceCulture);
            }
        }
        
        public static string FaqHowLargeFileSupportAnswer1 {
            get {
                return ResourceManager.GetString("FaqHowLargeFileSupportAnswer1", resourceCulture);
            }
        }
        
        public static string FaqHowManyPassesWipe {
            get {
                return ResourceManager.GetString("FaqHowManyPassesWipe", resourceCulture);
            }
        }
        
        public static string FaqHowManyWipeAnswer1 {
            get {
                return ResourceManager.GetString("FaqHowManyWipeAnswer1", resourceCulture);
            }
        }
        
        public static string FaqHowManyWipeAnswer2 {
            get {
                return ResourceManager.GetString("FaqHowManyWipeAnswer2", resourceCulture);
            }
        }
        
        public static string FaqHowManyWipeAnswer3 {
            get {
                return ResourceManager.GetString("FaqHowManyWipeAnswer3", resourceCulture);
            }
        }
        
        public static string FaqHowToRenew {
            get {
                return ResourceManager.GetString("FaqHowToRenew", resourceCulture);
            }
        }
        
        public static string FaqHowToRenewAnswer1 {
            get {
                return ResourceManager.GetString("FaqHowToRenewAnswer1", resourceCulture);
            }
        }
        
        public static string FaqHowToRenewAnswer2 {
            get {
                return ResourceManager.GetString("FaqHowToRenewAnswer2", resourceCulture);
            }
        }
        
        public static string FaqKeysAndPasswords {
            get {
                return ResourceManager.GetString("FaqKeysAndPasswords", resourceCulture);
            }
        }
        
        public static string FaqKeysAndPasswordsAnswer1 {
            get {
                return ResourceManager.GetString("FaqKeysAndPasswordsAnswer1", resourceCulture);
            }
        }
        
        public static string FaqKeysAndPasswordsAnswer2 {
            get {
                return ResourceManager.GetString("FaqKeysAndPasswordsAnswer2", resourceCulture);
            }
        }
        
        public static string FaqLinkLabel {
            get {
                return ResourceManager.GetString("FaqLinkLabel", resourceCulture);
            }
        }
        
        public static string FaqPasswordRecoveryCorporate {
            get {
                return ResourceManager.GetString("FaqPasswordRecoveryCorporate", resourceCulture);
            }
        }
        
        public static string FaqPasswordRecoveryCorporateAnswer1 {
            get {
                return ResourceManager.GetString("FaqPasswordRecoveryCorporateAnswer1", resourceCulture);
            }
        }
        
        public static string FaqPasswordRecoveryCorporateAnswer2 {
            get {
                return ResourceManager.GetString("FaqPasswordRecoveryCorporateAnswer2", resourceCulture);
            }
        }
        
        public static string FaqPasswordRecoveryCorporateAnswer3 {
            get {
                return ResourceManager.GetString("FaqPasswordRecoveryCorporateAnswer3", resourceCulture);
            }
        }
        
        public static string FaqPasswordRecoveryCorporateAnswer4 {
            get {
                return ResourceManager.GetString("FaqPasswordRecoveryCorporateAnswer4", resourceCulture);
            }
        }
        
        public static string FaqSignInWithoutPassword {
            get {
                return ResourceManager.GetString("FaqSignInWithoutPassword", resourceCulture);
            }
        }
        
        public static string FaqSignInWithoutPasswordAnswer1 {
            get {
                return ResourceManager.GetString("FaqSignInWithoutPasswordAnswer1", resourceCulture);
            }
        }
        
        public static string FaqStopFromSecuring {
            get {
                return ResourceManager.GetString("FaqStopFromSecuring", resourceCulture);
            }
        }
        
        public static string FaqStopFromSecuringAnswer1 {
            get {
                return ResourceManager.GetString("FaqStopFromSecuringAnswer1", resourceCulture);
            }
        }
        
        public static string FaqStopFromSecuringAnswer2 {
            get {
                return ResourceManager.GetString("FaqStopFromSecuringAnswer2", resourceCulture);
            }
        }
        
        public static string FaqStopFromSecuringAnswer3 {
            get {
                return ResourceManager.GetString("FaqStopFromSecuringAnswer3", resourceCulture);
            }
        }
        
        public static string FaqWhatHappensExpire {
            get {
                return ResourceManager.GetString("FaqWhatHappensExpire", resourceCulture);
            }
        }
        
        public static string FaqWhatHappensExpireAnswer1 {
            get {
                return ResourceManager.GetString("FaqWhatHappensExpireAnswer1", resourceCulture);
            }
        }
        
        public static string FaqWhatHappensExpireAnswer2 {
            get {
                return ResourceManager.GetString("FaqWhatHappensExpireAnswer2", resourceCulture);
            }
        }
        
        public static string FaqWhatPlatforms {
            get {
                return ResourceManager.GetString("FaqWhatPlatforms", resourceCulture);
            }
        }
        
        public static string FaqWhatPlatformsAnswer1 {
            get {
                return ResourceManager.GetString("FaqWhatPlatformsAnswer1", resourceCulture);
            }
        }
        
        public static string FaqWhyPasswordSignIn {
            get {
                return ResourceManager.GetString("FaqWhyPasswordSignIn", resourceCulture);
            }
        }
        
        public static string FaqWhyPasswordSignInAnswer1 {
            get {
                return ResourceManager.GetString("FaqWhyPasswordSignInAnswer1", resourceCulture);
            }
        }
        
        public static string FaqWhyPasswordSignInAnswer2 {
            get {
                return ResourceManager.GetString("FaqWhyPasswordSignInAnswer2", resourceCulture);
            }
        }
        
        public static string FaqWhyPasswordSignInAnswer3 {
            get {
                return ResourceManager.GetString("FaqWhyPasswordSignInAnswer3", resourceCulture);
            }
        }
        
        public static string FaqWhyPasswordSignInAnswer4 {
            get {
                return ResourceManager.GetString("FaqWhyPasswordSignInAnswer4", resourceCulture);
            }
        }
        
        public static string FaqWhyPasswordSignInAnswer5 {
            get {
                return ResourceManager.GetString("FaqWhyPasswordSignInAnswer5", resourceCulture);
            }
        }
        
        public static string FaqWhyPasswordSignInAnswer6 {
            get {
                return ResourceManager.GetString("FaqWhyPasswordSignInAnswer6", resourceCulture);
            }
        }
        
        public static string FaqWhySecure {
            get {
                return ResourceManager.GetString("FaqWhySecure", resourceCulture);
            }
        }
        
        public static string FaqWhySecureAnswer1 {
            get {
                return ResourceManager.GetString("FaqWhySecureAnswer1", resourceCulture);
            }
        }
        
        public static string FaqWhySecureAnswer2 {
            get {
                return ResourceManager.GetString("FaqWhySecureAnswer2", resourceCulture);
            }
        }
        
        public static string FaqWhySecureAnswer3 {
            get {
                return ResourceManager.GetString("FaqWhySecureAnswer3", resourceCulture);
            }
        }
        
        public static string FaqWhySecureAnswer4 {
            get {
                return ResourceManager.GetString("FaqWhySecureAnswer4", resourceCulture);
            }
        }
        
        public static string FaqWhySecureAnswer5 {
            get {
                return ResourceManager.GetString("FaqWhySecureAnswer5", resourceCulture);
            }
        }
        
        public static string FaqWhySecureAnswer6 {
            get {
                return ResourceManager.GetString("FaqWhySecureAnswer6", resourceCulture);
            }
        }
        
        public static string FaqWhySecureAnswer7 {
            get {
                return ResourceManager.GetString("FaqWhySecureAnswer7", resourceCulture);
            }
        }
        
        public static string FaqWhyTimeStap {
            get {
                return ResourceManager.GetString("FaqWhyTimeStap", resourceCulture);
            }
        }
        
        public static string FaqWhyTimeStapAnswer1 {
            get {
                return ResourceManager.GetString("FaqWhyTimeStapAnswer1", resourceCulture);
            }
        }
        
        public static string FaqWhyTimeStapAnswer2 {
            get {
                return ResourceManager.GetString("FaqWhyTimeStapAnswer2", resourceCulture);
            }
        }
        
        public static string FaqWhyTimeStapAnswer3 {
            get {
                return ResourceManager.GetString("FaqWhyTimeStapAnswer3", resourceCulture);
            }
        }
        
        public static string FaqWhyTimeStapAnswer4 {
            get {
                return ResourceManager.GetString("FaqWhyTimeStapAnswer4", resourceCulture);
            }
        }
        
        public static string FaqWhyTimeStapAnswer5 {
            get {
                return ResourceManager.GetString("FaqWhyTimeStapAnswer5", resourceCulture);
            }
        }
        
        public static string FastDownloadLabel {
            get {
                return ResourceManager.GetString("FastDownloadLabel", resourceCulture);
            }
        }
        
        public static string FastDownloadText {
            get {
                return ResourceManager.GetString("FastDownloadText", resourceCulture);
            }
        }
        
        public static string FeatureGuideTitle {
            get {
                return ResourceManager.GetString("FeatureGuideTitle", resourceCulture);
            }
        }
        
        public static string FeatureLabel {
            get {
                return ResourceManager.GetString("FeatureLabel", resourceCulture);
            }
        }
        
        public static string FeatureListSecurelyShareBusiness {
            get {
                return ResourceManager.GetString("FeatureListSecurelyShareBusiness", resourceCulture);
            }
        }
        
        public static string FeatureListSecurelySharePremium {
            get {
                return ResourceManager.GetString("FeatureListSecurelySharePremium", resourceCulture);
            }
        }
        
        public static string FeaturePremiumFeatureText {
            get {
                return ResourceManager.GetString("FeaturePremiumFeatureText", resourceCulture);
            }
        }
        
        public static string FeaturesAccountKeyDescription {
            get {
                return ResourceManager.GetString("FeaturesAccountKeyDescription", resourceCulture);
            }
        }
        
        public static string FeaturesAES128Description {
            get {
                return ResourceManager.GetString("FeaturesAES128Description", resourceCulture);
            }
        }
        
        public static string FeaturesAES256Description {
            get {
                return ResourceManager.GetString("FeaturesAES256Description", resourceCulture);
            }
        }
        
        public static string FeaturesAnonymousFileDescription {
            get {
                return ResourceManager.GetString("FeaturesAnonymousFileDescription", resourceCulture);
            }
        }
        
        public static string FeaturesBestEncryption {
            get {
                return ResourceManager.GetString("FeaturesBestEncryption", resourceCulture);
            }
        }
        
        public static string FeaturesBusinessAdminDescription {
            get {
                return ResourceManager.GetString("FeaturesBusinessAdminDescription", resourceCulture);
            }
        }
        
        public static string FeaturesBusinessPrioritySupportDescription {
            get {
                return ResourceManager.GetString("FeaturesBusinessPrioritySupportDescription", resourceCulture);
            }
        }
        
        public static string FeaturesCommunitySupportDescription {
            get {
                return ResourceManager.GetString("FeaturesCommunitySupportDescription", resourceCulture);
            }
        }
        
        public static string FeaturesDirectSupportDescription {
            get {
                return ResourceManager.GetString("FeaturesDirectSupportDescription", resourceCulture);
            }
        }
        
        public static string FeaturesFileWipeDescription {
            get {
                return ResourceManager.GetString("FeaturesFileWipeDescription", resourceCulture);
            }
        }
        
        public static string FeaturesIncludeSubfoldersDescription {
            get {
                return ResourceManager.GetString("FeaturesIncludeSubfoldersDescription", resourceCulture);
            }
        }
        
        public static string FeaturesKeySharingDescription {
            get {
                return ResourceManager.GetString("FeaturesKeySharingDescription", resourceCulture);
            }
        }
        
        public static string FeaturesLinkLabel {
            get {
                return ResourceManager.GetString("FeaturesLinkLabel", resourceCulture);
            }
        }
    }
}
