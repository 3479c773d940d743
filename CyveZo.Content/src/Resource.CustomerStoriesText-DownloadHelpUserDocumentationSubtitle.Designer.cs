namespace CyveZo.Content {
    public partial class Resource {
        
        public static string CustomerStoriesText8 {
            get {
                return ResourceManager.GetString("CustomerStoriesText8", resourceCulture);
            }
        }
        
        public static string CustomerStoriesText9 {
            get {
                return ResourceManager.GetString("CustomerStoriesText9", resourceCulture);
            }
        }
        
        public static string CustomerStoryFreeTrialHead {
            get {
                return ResourceManager.GetString("CustomerStoryFreeTrialHead", resourceCulture);
            }
        }
        
        public static string CustomerStoryFreeTrialText {
            get {
                return ResourceManager.GetString("CustomerStoryFreeTrialText", resourceCulture);
            }
        }
        
        public static string CustomerStoryPageDescription {
            get {
                return ResourceManager.GetString("CustomerStoryPageDescription", resourceCulture);
            }
        }
        
        public static string CustomerTryCyvezoText {
            get {
                return ResourceManager.GetString("CustomerTryCyvezoText", resourceCulture);
            }
        }
        
        public static string CustomerYourStoryText {
            get {
                return ResourceManager.GetString("CustomerYourStoryText", resourceCulture);
            }
        }
        
        public static string CustomPasswordHelpHoverText {
            get {
                return ResourceManager.GetString("CustomPasswordHelpHoverText", resourceCulture);
            }
        }
        
        public static string CVVLabel {
            get {
                return ResourceManager.GetString("CVVLabel", resourceCulture);
            }
        }
        
        public static string CvvLengthValidationText {
            get {
                return ResourceManager.GetString("CvvLengthValidationText", resourceCulture);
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
        
        public static string DateFromText {
            get {
                return ResourceManager.GetString("DateFromText", resourceCulture);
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
        
        public static string DaysRemainingLabel {
            get {
                return ResourceManager.GetString("DaysRemainingLabel", resourceCulture);
            }
        }
        
        public static string DaysText {
            get {
                return ResourceManager.GetString("DaysText", resourceCulture);
            }
        }
        
        public static string DebugCheckVersionNowDescription {
            get {
                return ResourceManager.GetString("DebugCheckVersionNowDescription", resourceCulture);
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
        
        public static string DebugDiagnosticsToolStripMenuItemText {
            get {
                return ResourceManager.GetString("DebugDiagnosticsToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string DebugFileDescription {
            get {
                return ResourceManager.GetString("DebugFileDescription", resourceCulture);
            }
        }
        
        public static string DebugFileFormatCheckToolStripMenuItemText {
            get {
                return ResourceManager.GetString("DebugFileFormatCheckToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string DebugLoggingDescription {
            get {
                return ResourceManager.GetString("DebugLoggingDescription", resourceCulture);
            }
        }
        
        public static string DebugLoggingToolStripMenuItemText {
            get {
                return ResourceManager.GetString("DebugLoggingToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string DebugManageAccountDescription {
            get {
                return ResourceManager.GetString("DebugManageAccountDescription", resourceCulture);
            }
        }
        
        public static string DebugManageAccountSubTitle {
            get {
                return ResourceManager.GetString("DebugManageAccountSubTitle", resourceCulture);
            }
        }
        
        public static string DebugManageAccountToolStripMenuItemText {
            get {
                return ResourceManager.GetString("DebugManageAccountToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string DebugModeDescription {
            get {
                return ResourceManager.GetString("DebugModeDescription", resourceCulture);
            }
        }
        
        public static string DebugModeTitle {
            get {
                return ResourceManager.GetString("DebugModeTitle", resourceCulture);
            }
        }
        
        public static string DebugOptionsToolStripDescription {
            get {
                return ResourceManager.GetString("DebugOptionsToolStripDescription", resourceCulture);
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
        
        public static string DecryptAndOpenTemporarilyText {
            get {
                return ResourceManager.GetString("DecryptAndOpenTemporarilyText", resourceCulture);
            }
        }
        
        public static string DecryptAndRemoveFromListToolStripMenuItemText {
            get {
                return ResourceManager.GetString("DecryptAndRemoveFromListToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string DecryptAndRemoveThisFolderText {
            get {
                return ResourceManager.GetString("DecryptAndRemoveThisFolderText", resourceCulture);
            }
        }
        
        public static string DecryptAndViewInAppText {
            get {
                return ResourceManager.GetString("DecryptAndViewInAppText", resourceCulture);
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
        
        public static string DecryptedTextText {
            get {
                return ResourceManager.GetString("DecryptedTextText", resourceCulture);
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
        
        public static string DecryptGuideHead {
            get {
                return ResourceManager.GetString("DecryptGuideHead", resourceCulture);
            }
        }
        
        public static string DecryptingFilesBeforeRemovingText {
            get {
                return ResourceManager.GetString("DecryptingFilesBeforeRemovingText", resourceCulture);
            }
        }
        
        public static string DecryptingFilesText {
            get {
                return ResourceManager.GetString("DecryptingFilesText", resourceCulture);
            }
        }
        
        public static string DecryptThisFolderTemporarilyText {
            get {
                return ResourceManager.GetString("DecryptThisFolderTemporarilyText", resourceCulture);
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
        
        public static string DefaultPhotoShareModeDescription {
            get {
                return ResourceManager.GetString("DefaultPhotoShareModeDescription", resourceCulture);
            }
        }
        
        public static string DefaultSecureFolderToolTip {
            get {
                return ResourceManager.GetString("DefaultSecureFolderToolTip", resourceCulture);
            }
        }
        
        public static string DefaultShareModeText {
            get {
                return ResourceManager.GetString("DefaultShareModeText", resourceCulture);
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
        
        public static string DeleteCyveZoAccountDescription {
            get {
                return ResourceManager.GetString("DeleteCyveZoAccountDescription", resourceCulture);
            }
        }
        
        public static string DeleteFailedText {
            get {
                return ResourceManager.GetString("DeleteFailedText", resourceCulture);
            }
        }
        
        public static string DeleteGroupWarningText {
            get {
                return ResourceManager.GetString("DeleteGroupWarningText", resourceCulture);
            }
        }
        
        public static string DeleteItemText {
            get {
                return ResourceManager.GetString("DeleteItemText", resourceCulture);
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
        
        public static string DeleteSecretText {
            get {
                return ResourceManager.GetString("DeleteSecretText", resourceCulture);
            }
        }
        
        public static string DeleteUserText {
            get {
                return ResourceManager.GetString("DeleteUserText", resourceCulture);
            }
        }
        
        public static string DeletingText {
            get {
                return ResourceManager.GetString("DeletingText", resourceCulture);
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
        
        public static string DescriptionLabel1 {
            get {
                return ResourceManager.GetString("DescriptionLabel1", resourceCulture);
            }
        }
        
        public static string DeselectAllFilesLabelText {
            get {
                return ResourceManager.GetString("DeselectAllFilesLabelText", resourceCulture);
            }
        }
        
        public static string DesktopLabel {
            get {
                return ResourceManager.GetString("DesktopLabel", resourceCulture);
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
        
        public static string DidNotReceiveCodeLabel {
            get {
                return ResourceManager.GetString("DidNotReceiveCodeLabel", resourceCulture);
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
        
        public static string DirectSupportText {
            get {
                return ResourceManager.GetString("DirectSupportText", resourceCulture);
            }
        }
        
        public static string DisableAccessText {
            get {
                return ResourceManager.GetString("DisableAccessText", resourceCulture);
            }
        }
        
        public static string DisabledStatusText {
            get {
                return ResourceManager.GetString("DisabledStatusText", resourceCulture);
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
        
        public static string DisappearingMessagesDescription {
            get {
                return ResourceManager.GetString("DisappearingMessagesDescription", resourceCulture);
            }
        }
        
        public static string DisappearingMessagesTitle {
            get {
                return ResourceManager.GetString("DisappearingMessagesTitle", resourceCulture);
            }
        }
        
        public static string DiscardButton {
            get {
                return ResourceManager.GetString("DiscardButton", resourceCulture);
            }
        }
        
        public static string DisclaimerMailFooter {
            get {
                return ResourceManager.GetString("DisclaimerMailFooter", resourceCulture);
            }
        }
        
        public static string DisconnectCloudStorageServiceDescription {
            get {
                return ResourceManager.GetString("DisconnectCloudStorageServiceDescription", resourceCulture);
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
        
        public static string DiscoveryActivityText {
            get {
                return ResourceManager.GetString("DiscoveryActivityText", resourceCulture);
            }
        }
        
        public static string DocumentationText {
            get {
                return ResourceManager.GetString("DocumentationText", resourceCulture);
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
        
        public static string DoMoreSubscriptionGovernmentContent2 {
            get {
                return ResourceManager.GetString("DoMoreSubscriptionGovernmentContent2", resourceCulture);
            }
        }
        
        public static string DoMoreSubscriptionGovernmentContent3 {
            get {
                return ResourceManager.GetString("DoMoreSubscriptionGovernmentContent3", resourceCulture);
            }
        }
        
        public static string DoMoreSubscriptionGovernmentContent4 {
            get {
                return ResourceManager.GetString("DoMoreSubscriptionGovernmentContent4", resourceCulture);
            }
        }
        
        public static string DoMoreSubscriptionGovernmentContent5 {
            get {
                return ResourceManager.GetString("DoMoreSubscriptionGovernmentContent5", resourceCulture);
            }
        }
        
        public static string DoMoreSubscriptionGovernmentContent1 {
            get {
                return ResourceManager.GetString("DoMoreSubscriptionGovernmentContent1", resourceCulture);
            }
        }
        
        public static string DoMoreSubscriptionHealthcareContent1 {
            get {
                return ResourceManager.GetString("DoMoreSubscriptionHealthcareContent1", resourceCulture);
            }
        }
        
        public static string DoMoreSubscriptionHealthcareContent2 {
            get {
                return ResourceManager.GetString("DoMoreSubscriptionHealthcareContent2", resourceCulture);
            }
        }
        
        public static string DoMoreSubscriptionHealthcareContent3 {
            get {
                return ResourceManager.GetString("DoMoreSubscriptionHealthcareContent3", resourceCulture);
            }
        }
        
        public static string DoMoreSubscriptionHealthcareContent4 {
            get {
                return ResourceManager.GetString("DoMoreSubscriptionHealthcareContent4", resourceCulture);
            }
        }
        
        public static string DoMoreSubscriptionLegalContent1 {
            get {
                return ResourceManager.GetString("DoMoreSubscriptionLegalContent1", resourceCulture);
            }
        }
        
        public static string DoMoreSubscriptionLegalContent2 {
            get {
                return ResourceManager.GetString("DoMoreSubscriptionLegalContent2", resourceCulture);
            }
        }
        
        public static string DoMoreSubscriptionLegalContent3 {
            get {
                return ResourceManager.GetString("DoMoreSubscriptionLegalContent3", resourceCulture);
            }
        }
        
        public static string DoMoreSubscriptionLegalContent4 {
            get {
                return ResourceManager.GetString("DoMoreSubscriptionLegalContent4", resourceCulture);
            }
        }
        
        public static string DoMoreSubscriptionLegalContent5 {
            get {
                return ResourceManager.GetString("DoMoreSubscriptionLegalContent5", resourceCulture);
            }
        }
        
        public static string DoMoreSubscriptionTechContent1 {
            get {
                return ResourceManager.GetString("DoMoreSubscriptionTechContent1", resourceCulture);
            }
        }
        
        public static string DoneEditingButton {
            get {
                return ResourceManager.GetString("DoneEditingButton", resourceCulture);
            }
        }
        
        public static string DoneTitle {
            get {
                return ResourceManager.GetString("DoneTitle", resourceCulture);
            }
        }
        
        public static string DontaccountText {
            get {
                return ResourceManager.GetString("DontaccountText", resourceCulture);
            }
        }
        
        public static string DontAskAgainText {
            get {
                return ResourceManager.GetString("DontAskAgainText", resourceCulture);
            }
        }
        
        public static string DontLikeRecurringFlowText {
            get {
                return ResourceManager.GetString("DontLikeRecurringFlowText", resourceCulture);
            }
        }
        
        public static string DontShowAgainCheckBoxText {
            get {
                return ResourceManager.GetString("DontShowAgainCheckBoxText", resourceCulture);
            }
        }
        
        public static string DontShowFileHistoryOnHomeText {
            get {
                return ResourceManager.GetString("DontShowFileHistoryOnHomeText", resourceCulture);
            }
        }
        
        public static string DoubleClickToOpenToolTip {
            get {
                return ResourceManager.GetString("DoubleClickToOpenToolTip", resourceCulture);
            }
        }
        
        public static string DownloadAllEntriesButton {
            get {
                return ResourceManager.GetString("DownloadAllEntriesButton", resourceCulture);
            }
        }
        
        public static string DownloadAndroidLabel {
            get {
                return ResourceManager.GetString("DownloadAndroidLabel", resourceCulture);
            }
        }
        
        public static string DownloadAndroidRequirement {
            get {
                return ResourceManager.GetString("DownloadAndroidRequirement", resourceCulture);
            }
        }
        
        public static string DownloadAsTxtButton {
            get {
                return ResourceManager.GetString("DownloadAsTxtButton", resourceCulture);
            }
        }
        
        public static string DownloadCyveZoAppPrompt {
            get {
                return ResourceManager.GetString("DownloadCyveZoAppPrompt", resourceCulture);
            }
        }
        
        public static string DownloadBenefitCloudDriveEncryption {
            get {
                return ResourceManager.GetString("DownloadBenefitCloudDriveEncryption", resourceCulture);
            }
        }
        
        public static string DownloadBenefitEasyToUse {
            get {
                return ResourceManager.GetString("DownloadBenefitEasyToUse", resourceCulture);
            }
        }
        
        public static string DownloadBenefitStrongEncryption {
            get {
                return ResourceManager.GetString("DownloadBenefitStrongEncryption", resourceCulture);
            }
        }
        
        public static string DownloadBenefitZeroKnowledgeSecurity {
            get {
                return ResourceManager.GetString("DownloadBenefitZeroKnowledgeSecurity", resourceCulture);
            }
        }
        
        public static string DownloadBusinessFeatureAuditLogs {
            get {
                return ResourceManager.GetString("DownloadBusinessFeatureAuditLogs", resourceCulture);
            }
        }
        
        public static string DownloadBusinessFeatureCentralizedKeys {
            get {
                return ResourceManager.GetString("DownloadBusinessFeatureCentralizedKeys", resourceCulture);
            }
        }
        
        public static string DownloadBusinessFeatureCompliance {
            get {
                return ResourceManager.GetString("DownloadBusinessFeatureCompliance", resourceCulture);
            }
        }
        
        public static string DownloadBusinessFeatureTeamManagement {
            get {
                return ResourceManager.GetString("DownloadBusinessFeatureTeamManagement", resourceCulture);
            }
        }
        
        public static string DownloadDetectedAndroidOptionSuggestion {
            get {
                return ResourceManager.GetString("DownloadDetectedAndroidOptionSuggestion", resourceCulture);
            }
        }
        
        public static string DownloadDetectedButtonPrefix {
            get {
                return ResourceManager.GetString("DownloadDetectedButtonPrefix", resourceCulture);
            }
        }
        
        public static string DownloadDetectedDefaultOptionSuggestion {
            get {
                return ResourceManager.GetString("DownloadDetectedDefaultOptionSuggestion", resourceCulture);
            }
        }
        
        public static string DownloadDetectedIosOptionSuggestion {
            get {
                return ResourceManager.GetString("DownloadDetectedIosOptionSuggestion", resourceCulture);
            }
        }
        
        public static string DownloadDetectedLinuxDescription {
            get {
                return ResourceManager.GetString("DownloadDetectedLinuxDescription", resourceCulture);
            }
        }
        
        public static string DownloadDetectedLinuxOptionSuggestion {
            get {
                return ResourceManager.GetString("DownloadDetectedLinuxOptionSuggestion", resourceCulture);
            }
        }
        
        public static string DownloadDetectedMacDescription {
            get {
                return ResourceManager.GetString("DownloadDetectedMacDescription", resourceCulture);
            }
        }
        
        public static string DownloadDetectedMacOptionSuggestion {
            get {
                return ResourceManager.GetString("DownloadDetectedMacOptionSuggestion", resourceCulture);
            }
        }
        
        public static string DownloadDetectedOptionsAriaLabel {
            get {
                return ResourceManager.GetString("DownloadDetectedOptionsAriaLabel", resourceCulture);
            }
        }
        
        public static string DownloadDetectedPlatformLabel {
            get {
                return ResourceManager.GetString("DownloadDetectedPlatformLabel", resourceCulture);
            }
        }
        
        public static string DownloadDetectedRecommendedDevice {
            get {
                return ResourceManager.GetString("DownloadDetectedRecommendedDevice", resourceCulture);
            }
        }
        
        public static string DownloadDetectedWindowsDescription {
            get {
                return ResourceManager.GetString("DownloadDetectedWindowsDescription", resourceCulture);
            }
        }
        
        public static string DownloadDetectedWindowsOptionSuggestion {
            get {
                return ResourceManager.GetString("DownloadDetectedWindowsOptionSuggestion", resourceCulture);
            }
        }
        
        public static string DownloadHelpButton {
            get {
                return ResourceManager.GetString("DownloadHelpButton", resourceCulture);
            }
        }
        
        public static string DownloadHelpContactSupportSubtitle {
            get {
                return ResourceManager.GetString("DownloadHelpContactSupportSubtitle", resourceCulture);
            }
        }
        
        public static string DownloadHelpContactSupportTitle {
            get {
                return ResourceManager.GetString("DownloadHelpContactSupportTitle", resourceCulture);
            }
        }
        
        public static string DownloadHelpDescription {
            get {
                return ResourceManager.GetString("DownloadHelpDescription", resourceCulture);
            }
        }
        
        public static string DownloadHelpFaqSubtitle {
            get {
                return ResourceManager.GetString("DownloadHelpFaqSubtitle", resourceCulture);
            }
        }
        
        public static string DownloadHelpFaqTitle {
            get {
                return ResourceManager.GetString("DownloadHelpFaqTitle", resourceCulture);
            }
        }
        
        public static string DownloadHelpInstallationGuideSubtitle {
            get {
                return ResourceManager.GetString("DownloadHelpInstallationGuideSubtitle", resourceCulture);
            }
        }
        
        public static string DownloadHelpInstallationGuideTitle {
            get {
                return ResourceManager.GetString("DownloadHelpInstallationGuideTitle", resourceCulture);
            }
        }
        
        public static string DownloadHelpTitle {
            get {
                return ResourceManager.GetString("DownloadHelpTitle", resourceCulture);
            }
        }
        
        public static string DownloadHelpUserDocumentationSubtitle {
            get {
                return ResourceManager.GetString("DownloadHelpUserDocumentationSubtitle", resourceCulture);
            }
        }
    }
}
