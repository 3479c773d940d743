namespace CyveZo.Content {
    public partial class Resource {
        
        public static string QuickSecureActionPermanentlyDelete {
            get {
                return ResourceManager.GetString("QuickSecureActionPermanentlyDelete", resourceCulture);
            }
        }
        
        public static string QuickSecureActionPreventFileRecovery {
            get {
                return ResourceManager.GetString("QuickSecureActionPreventFileRecovery", resourceCulture);
            }
        }
        
        public static string QuickSecureActionProtectImportantFiles {
            get {
                return ResourceManager.GetString("QuickSecureActionProtectImportantFiles", resourceCulture);
            }
        }
        
        public static string QuickSecureActionProtectSensitive {
            get {
                return ResourceManager.GetString("QuickSecureActionProtectSensitive", resourceCulture);
            }
        }
        
        public static string QuickSecureActionRecentSecureFiles {
            get {
                return ResourceManager.GetString("QuickSecureActionRecentSecureFiles", resourceCulture);
            }
        }
        
        public static string QuickSecureActionRecentSecureFilesDescription {
            get {
                return ResourceManager.GetString("QuickSecureActionRecentSecureFilesDescription", resourceCulture);
            }
        }
        
        public static string QuickSecureActionRemoveAccessAnytime {
            get {
                return ResourceManager.GetString("QuickSecureActionRemoveAccessAnytime", resourceCulture);
            }
        }
        
        public static string QuickSecureActionSecureEncryptedVaults {
            get {
                return ResourceManager.GetString("QuickSecureActionSecureEncryptedVaults", resourceCulture);
            }
        }
        
        public static string QuickSecureActionSecureFilesShare {
            get {
                return ResourceManager.GetString("QuickSecureActionSecureFilesShare", resourceCulture);
            }
        }
        
        public static string QuickSecureActionSecureFolder {
            get {
                return ResourceManager.GetString("QuickSecureActionSecureFolder", resourceCulture);
            }
        }
        
        public static string QuickSecureActionSecureFolderDescription {
            get {
                return ResourceManager.GetString("QuickSecureActionSecureFolderDescription", resourceCulture);
            }
        }
        
        public static string QuickSecureActionSensitiveInformation {
            get {
                return ResourceManager.GetString("QuickSecureActionSensitiveInformation", resourceCulture);
            }
        }
        
        public static string QuickSecureActionShareFileAccessSecurely {
            get {
                return ResourceManager.GetString("QuickSecureActionShareFileAccessSecurely", resourceCulture);
            }
        }
        
        public static string QuickSecureActionUnlimitedFiles {
            get {
                return ResourceManager.GetString("QuickSecureActionUnlimitedFiles", resourceCulture);
            }
        }
        
        public static string QuickSecureActionUnlockAdvanced {
            get {
                return ResourceManager.GetString("QuickSecureActionUnlockAdvanced", resourceCulture);
            }
        }
        
        public static string QuickSecureActionUnlockMoreFeatures {
            get {
                return ResourceManager.GetString("QuickSecureActionUnlockMoreFeatures", resourceCulture);
            }
        }
        
        public static string QuickSecureActionUnlockPremium {
            get {
                return ResourceManager.GetString("QuickSecureActionUnlockPremium", resourceCulture);
            }
        }
        
        public static string QuickSecureActionUnlockSecurityTools {
            get {
                return ResourceManager.GetString("QuickSecureActionUnlockSecurityTools", resourceCulture);
            }
        }
        
        public static string QuickSecureAddFilesVault {
            get {
                return ResourceManager.GetString("QuickSecureAddFilesVault", resourceCulture);
            }
        }
        
        public static string QuickSecureAddFilesVaultDescription {
            get {
                return ResourceManager.GetString("QuickSecureAddFilesVaultDescription", resourceCulture);
            }
        }
        
        public static string QuickSecureSecureDeleteDescription {
            get {
                return ResourceManager.GetString("QuickSecureSecureDeleteDescription", resourceCulture);
            }
        }
        
        public static string RateApplicationLinkAndroid {
            get {
                return ResourceManager.GetString("RateApplicationLinkAndroid", resourceCulture);
            }
        }
        
        public static string RateApplicationLinkFirstPart {
            get {
                return ResourceManager.GetString("RateApplicationLinkFirstPart", resourceCulture);
            }
        }
        
        public static string RateApplicationLinkIos {
            get {
                return ResourceManager.GetString("RateApplicationLinkIos", resourceCulture);
            }
        }
        
        public static string RateApplicationLinkSecondPartAndroid {
            get {
                return ResourceManager.GetString("RateApplicationLinkSecondPartAndroid", resourceCulture);
            }
        }
        
        public static string RateApplicationLinkSecondPartIos {
            get {
                return ResourceManager.GetString("RateApplicationLinkSecondPartIos", resourceCulture);
            }
        }
        
        public static string RateUsOnText {
            get {
                return ResourceManager.GetString("RateUsOnText", resourceCulture);
            }
        }
        
        public static string ReadAboutTheLatestNewsLabel {
            get {
                return ResourceManager.GetString("ReadAboutTheLatestNewsLabel", resourceCulture);
            }
        }
        
        public static string ReadAboutTheLatestNewsLabel2 {
            get {
                return ResourceManager.GetString("ReadAboutTheLatestNewsLabel2", resourceCulture);
            }
        }
        
        public static string ReadMoreAboutBusinessPlanLabel {
            get {
                return ResourceManager.GetString("ReadMoreAboutBusinessPlanLabel", resourceCulture);
            }
        }
        
        public static string ReadMoreAboutPremiumPlanLabel {
            get {
                return ResourceManager.GetString("ReadMoreAboutPremiumPlanLabel", resourceCulture);
            }
        }
        
        public static string ReadMoreButtonLabel {
            get {
                return ResourceManager.GetString("ReadMoreButtonLabel", resourceCulture);
            }
        }
        
        public static string ReadOnlyMessage {
            get {
                return ResourceManager.GetString("ReadOnlyMessage", resourceCulture);
            }
        }
        
        public static string ReadText {
            get {
                return ResourceManager.GetString("ReadText", resourceCulture);
            }
        }
        
        public static string ReAttemptPaymentText {
            get {
                return ResourceManager.GetString("ReAttemptPaymentText", resourceCulture);
            }
        }
        
        public static string RecentFilesDropFiles {
            get {
                return ResourceManager.GetString("RecentFilesDropFiles", resourceCulture);
            }
        }
        
        public static string RecentFilesHiddenText {
            get {
                return ResourceManager.GetString("RecentFilesHiddenText", resourceCulture);
            }
        }
        
        public static string RecentFilesListInfoText {
            get {
                return ResourceManager.GetString("RecentFilesListInfoText", resourceCulture);
            }
        }
        
        public static string RecentFilesNoFilesCurrentlyOpen {
            get {
                return ResourceManager.GetString("RecentFilesNoFilesCurrentlyOpen", resourceCulture);
            }
        }
        
        public static string RecentFilesNoSharedFilesYet {
            get {
                return ResourceManager.GetString("RecentFilesNoSharedFilesYet", resourceCulture);
            }
        }
        
        public static string RecentFilesOpenToolStripMenuItemText {
            get {
                return ResourceManager.GetString("RecentFilesOpenToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string RecentFilesReenableDescription {
            get {
                return ResourceManager.GetString("RecentFilesReenableDescription", resourceCulture);
            }
        }
        
        public static string RecentFilesReencryptClose {
            get {
                return ResourceManager.GetString("RecentFilesReencryptClose", resourceCulture);
            }
        }
        
        public static string RecentFilesShareSomeone {
            get {
                return ResourceManager.GetString("RecentFilesShareSomeone", resourceCulture);
            }
        }
        
        public static string RecentFilesSubTitle {
            get {
                return ResourceManager.GetString("RecentFilesSubTitle", resourceCulture);
            }
        }
        
        public static string RecentFilesTabPageText {
            get {
                return ResourceManager.GetString("RecentFilesTabPageText", resourceCulture);
            }
        }
        
        public static string RecentFilesYouOpenWillAppear {
            get {
                return ResourceManager.GetString("RecentFilesYouOpenWillAppear", resourceCulture);
            }
        }
        
        public static string RecentFoldersText {
            get {
                return ResourceManager.GetString("RecentFoldersText", resourceCulture);
            }
        }
        
        public static string RecentLabel {
            get {
                return ResourceManager.GetString("RecentLabel", resourceCulture);
            }
        }
        
        public static string RecipientInputHint {
            get {
                return ResourceManager.GetString("RecipientInputHint", resourceCulture);
            }
        }
        
        public static string RecipientsCanDecryptFileDescription {
            get {
                return ResourceManager.GetString("RecipientsCanDecryptFileDescription", resourceCulture);
            }
        }
        
        public static string RecipientsOnlyText {
            get {
                return ResourceManager.GetString("RecipientsOnlyText", resourceCulture);
            }
        }
        
        public static string RecommendedMetadataRemovalDescription {
            get {
                return ResourceManager.GetString("RecommendedMetadataRemovalDescription", resourceCulture);
            }
        }
        
        public static string RecoveryAccessAlwaysEnabledText {
            get {
                return ResourceManager.GetString("RecoveryAccessAlwaysEnabledText", resourceCulture);
            }
        }
        
        public static string RecoveryOptionsText {
            get {
                return ResourceManager.GetString("RecoveryOptionsText", resourceCulture);
            }
        }
        
        public static string RedHatDownloadLinkTooltip {
            get {
                return ResourceManager.GetString("RedHatDownloadLinkTooltip", resourceCulture);
            }
        }
        
        public static string RedirectingCheckoutPageText {
            get {
                return ResourceManager.GetString("RedirectingCheckoutPageText", resourceCulture);
            }
        }
        
        public static string RefreshAccountStatusMessage {
            get {
                return ResourceManager.GetString("RefreshAccountStatusMessage", resourceCulture);
            }
        }
        
        public static string RefreshPromptText {
            get {
                return ResourceManager.GetString("RefreshPromptText", resourceCulture);
            }
        }
        
        public static string RefundCreditHelpText {
            get {
                return ResourceManager.GetString("RefundCreditHelpText", resourceCulture);
            }
        }
        
        public static string RefundProcessedInfo {
            get {
                return ResourceManager.GetString("RefundProcessedInfo", resourceCulture);
            }
        }
        
        public static string RegisterError {
            get {
                return ResourceManager.GetString("RegisterError", resourceCulture);
            }
        }
        
        public static string RegisterExistMailBodyText1 {
            get {
                return ResourceManager.GetString("RegisterExistMailBodyText1", resourceCulture);
            }
        }
        
        public static string RegisterExistMailBodyText2 {
            get {
                return ResourceManager.GetString("RegisterExistMailBodyText2", resourceCulture);
            }
        }
        
        public static string RegisterExistMailButtonText {
            get {
                return ResourceManager.GetString("RegisterExistMailButtonText", resourceCulture);
            }
        }
        
        public static string RegisterExistMailSubject {
            get {
                return ResourceManager.GetString("RegisterExistMailSubject", resourceCulture);
            }
        }
        
        public static string RegisterExistMailText1 {
            get {
                return ResourceManager.GetString("RegisterExistMailText1", resourceCulture);
            }
        }
        
        public static string RegisterExistMailText2 {
            get {
                return ResourceManager.GetString("RegisterExistMailText2", resourceCulture);
            }
        }
        
        public static string RegisterExistMailText3 {
            get {
                return ResourceManager.GetString("RegisterExistMailText3", resourceCulture);
            }
        }
        
        public static string RegisterExistMailTitleText {
            get {
                return ResourceManager.GetString("RegisterExistMailTitleText", resourceCulture);
            }
        }
        
        public static string RegisterLink {
            get {
                return ResourceManager.GetString("RegisterLink", resourceCulture);
            }
        }
        
        public static string RegisterPageBody {
            get {
                return ResourceManager.GetString("RegisterPageBody", resourceCulture);
            }
        }
        
        public static string RegisterPageTitle {
            get {
                return ResourceManager.GetString("RegisterPageTitle", resourceCulture);
            }
        }
        
        public static string RegisterSuccess {
            get {
                return ResourceManager.GetString("RegisterSuccess", resourceCulture);
            }
        }
        
        public static string RegistrationNumberLabel {
            get {
                return ResourceManager.GetString("RegistrationNumberLabel", resourceCulture);
            }
        }
        
        public static string RegulatoryComplianceBlock1Heading {
            get {
                return ResourceManager.GetString("RegulatoryComplianceBlock1Heading", resourceCulture);
            }
        }
        
        public static string RegulatoryComplianceBlock1Text1 {
            get {
                return ResourceManager.GetString("RegulatoryComplianceBlock1Text1", resourceCulture);
            }
        }
        
        public static string RegulatoryComplianceBlock1Text2 {
            get {
                return ResourceManager.GetString("RegulatoryComplianceBlock1Text2", resourceCulture);
            }
        }
        
        public static string RegulatoryComplianceBlock1Text3 {
            get {
                return ResourceManager.GetString("RegulatoryComplianceBlock1Text3", resourceCulture);
            }
        }
        
        public static string RegulatoryComplianceBlock1Text4 {
            get {
                return ResourceManager.GetString("RegulatoryComplianceBlock1Text4", resourceCulture);
            }
        }
        
        public static string RegulatoryComplianceBlock1Text5 {
            get {
                return ResourceManager.GetString("RegulatoryComplianceBlock1Text5", resourceCulture);
            }
        }
        
        public static string RegulatoryComplianceBlock2Heading {
            get {
                return ResourceManager.GetString("RegulatoryComplianceBlock2Heading", resourceCulture);
            }
        }
        
        public static string RegulatoryComplianceBlock2ListItem1 {
            get {
                return ResourceManager.GetString("RegulatoryComplianceBlock2ListItem1", resourceCulture);
            }
        }
        
        public static string RegulatoryComplianceBlock2ListItem2 {
            get {
                return ResourceManager.GetString("RegulatoryComplianceBlock2ListItem2", resourceCulture);
            }
        }
        
        public static string RegulatoryComplianceBlock2ListItem3 {
            get {
                return ResourceManager.GetString("RegulatoryComplianceBlock2ListItem3", resourceCulture);
            }
        }
        
        public static string RegulatoryComplianceBlock2Text1 {
            get {
                return ResourceManager.GetString("RegulatoryComplianceBlock2Text1", resourceCulture);
            }
        }
        
        public static string RegulatoryComplianceBlock2Text2 {
            get {
                return ResourceManager.GetString("RegulatoryComplianceBlock2Text2", resourceCulture);
            }
        }
        
        public static string RegulatoryComplianceBlock2Text3 {
            get {
                return ResourceManager.GetString("RegulatoryComplianceBlock2Text3", resourceCulture);
            }
        }
        
        public static string RegulatoryComplianceBlock2Text4 {
            get {
                return ResourceManager.GetString("RegulatoryComplianceBlock2Text4", resourceCulture);
            }
        }
        
        public static string RegulatoryComplianceBlock2Text5 {
            get {
                return ResourceManager.GetString("RegulatoryComplianceBlock2Text5", resourceCulture);
            }
        }
        
        public static string RegulatoryComplianceBlock2Text6 {
            get {
                return ResourceManager.GetString("RegulatoryComplianceBlock2Text6", resourceCulture);
            }
        }
        
        public static string RegulatoryComplianceLinkLabel {
            get {
                return ResourceManager.GetString("RegulatoryComplianceLinkLabel", resourceCulture);
            }
        }
        
        public static string RegulatoryResourceText1 {
            get {
                return ResourceManager.GetString("RegulatoryResourceText1", resourceCulture);
            }
        }
        
        public static string RegulatoryResourceText2 {
            get {
                return ResourceManager.GetString("RegulatoryResourceText2", resourceCulture);
            }
        }
        
        public static string RegulatoryResourceText3 {
            get {
                return ResourceManager.GetString("RegulatoryResourceText3", resourceCulture);
            }
        }
        
        public static string RegulatoryTrialText1 {
            get {
                return ResourceManager.GetString("RegulatoryTrialText1", resourceCulture);
            }
        }
        
        public static string RegulatoryTrialText2 {
            get {
                return ResourceManager.GetString("RegulatoryTrialText2", resourceCulture);
            }
        }
        
        public static string ReleaseNotesDescription {
            get {
                return ResourceManager.GetString("ReleaseNotesDescription", resourceCulture);
            }
        }
        
        public static string ReleaseNotesLinkLabel {
            get {
                return ResourceManager.GetString("ReleaseNotesLinkLabel", resourceCulture);
            }
        }
        
        public static string ReleaseNotesYearLabel {
            get {
                return ResourceManager.GetString("ReleaseNotesYearLabel", resourceCulture);
            }
        }
        
        public static string ReliabilityLabel {
            get {
                return ResourceManager.GetString("ReliabilityLabel", resourceCulture);
            }
        }
        
        public static string ReliabilitySectionText {
            get {
                return ResourceManager.GetString("ReliabilitySectionText", resourceCulture);
            }
        }
        
        public static string ReliabilityUpdateAvailableWarning {
            get {
                return ResourceManager.GetString("ReliabilityUpdateAvailableWarning", resourceCulture);
            }
        }
        
        public static string RememberMeForText {
            get {
                return ResourceManager.GetString("RememberMeForText", resourceCulture);
            }
        }
        
        public static string RemoveCameraDetailsText {
            get {
                return ResourceManager.GetString("RemoveCameraDetailsText", resourceCulture);
            }
        }
        
        public static string RemoveDeviceInformationText {
            get {
                return ResourceManager.GetString("RemoveDeviceInformationText", resourceCulture);
            }
        }
        
        public static string RemoveFromListText {
            get {
                return ResourceManager.GetString("RemoveFromListText", resourceCulture);
            }
        }
        
        public static string RemoveFromRecentFilesLabelText {
            get {
                return ResourceManager.GetString("RemoveFromRecentFilesLabelText", resourceCulture);
            }
        }
        
        public static string RemoveGPSLocationText {
            get {
                return ResourceManager.GetString("RemoveGPSLocationText", resourceCulture);
            }
        }
        
        public static string RemoveLocationDataBeforeSharingText {
            get {
                return ResourceManager.GetString("RemoveLocationDataBeforeSharingText", resourceCulture);
            }
        }
        
        public static string RemovePasswordManagerItemConfirmationText {
            get {
                return ResourceManager.GetString("RemovePasswordManagerItemConfirmationText", resourceCulture);
            }
        }
        
        public static string RemoveRecentFileLabel {
            get {
                return ResourceManager.GetString("RemoveRecentFileLabel", resourceCulture);
            }
        }
        
        public static string RemoveRecentFileToolStripMenuItemText {
            get {
                return ResourceManager.GetString("RemoveRecentFileToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string RemoveText {
            get {
                return ResourceManager.GetString("RemoveText", resourceCulture);
            }
        }
        
        public static string RemoveThisFolderFromListText {
            get {
                return ResourceManager.GetString("RemoveThisFolderFromListText", resourceCulture);
            }
        }
        
        public static string RemoveThisFolderText {
            get {
                return ResourceManager.GetString("RemoveThisFolderText", resourceCulture);
            }
        }
        
        public static string RemoveUserConfirmationText {
            get {
                return ResourceManager.GetString("RemoveUserConfirmationText", resourceCulture);
            }
        }
        
        public static string RenameAnonymouslyText {
            get {
                return ResourceManager.GetString("RenameAnonymouslyText", resourceCulture);
            }
        }
        
        public static string RenameDeleteOrDecryptFilesPopup {
            get {
                return ResourceManager.GetString("RenameDeleteOrDecryptFilesPopup", resourceCulture);
            }
        }
        
        public static string RenameEncryptedFilesText {
            get {
                return ResourceManager.GetString("RenameEncryptedFilesText", resourceCulture);
            }
        }
        
        public static string RenameFailedText {
            get {
                return ResourceManager.GetString("RenameFailedText", resourceCulture);
            }
        }
        
        public static string RenameFilesSecurelyPopup {
            get {
                return ResourceManager.GetString("RenameFilesSecurelyPopup", resourceCulture);
            }
        }
        
        public static string RenameFileTitle {
            get {
                return ResourceManager.GetString("RenameFileTitle", resourceCulture);
            }
        }
        
        public static string RenewActiveBusinessSubscriptionWarning {
            get {
                return ResourceManager.GetString("RenewActiveBusinessSubscriptionWarning", resourceCulture);
            }
        }
        
        public static string RenewBusinessText {
            get {
                return ResourceManager.GetString("RenewBusinessText", resourceCulture);
            }
        }
        
        public static string RenewInTitle {
            get {
                return ResourceManager.GetString("RenewInTitle", resourceCulture);
            }
        }
        
        public static string RenewSubscriptionDescription {
            get {
                return ResourceManager.GetString("RenewSubscriptionDescription", resourceCulture);
            }
        }
        
        public static string RenewSubscriptionDialogFeaturesList {
            get {
                return ResourceManager.GetString("RenewSubscriptionDialogFeaturesList", resourceCulture);
            }
        }
        
        public static string RenewSubscriptionQuestion {
            get {
                return ResourceManager.GetString("RenewSubscriptionQuestion", resourceCulture);
            }
        }
        
        public static string RenewSubscriptionTitle {
            get {
                return ResourceManager.GetString("RenewSubscriptionTitle", resourceCulture);
            }
        }
        
        public static string ReplyText {
            get {
                return ResourceManager.GetString("ReplyText", resourceCulture);
            }
        }
        
        public static string ReportSnapshotDescription {
            get {
                return ResourceManager.GetString("ReportSnapshotDescription", resourceCulture);
            }
        }
        
        public static string ReportSnapshotIntro {
            get {
                return ResourceManager.GetString("ReportSnapshotIntro", resourceCulture);
            }
        }
        
        public static string ReportSnapshotOpenMenuItem {
            get {
                return ResourceManager.GetString("ReportSnapshotOpenMenuItem", resourceCulture);
            }
        }
        
        public static string ReqruitmentLabel {
            get {
                return ResourceManager.GetString("ReqruitmentLabel", resourceCulture);
            }
        }
        
        public static string RequestCommentsLabel {
            get {
                return ResourceManager.GetString("RequestCommentsLabel", resourceCulture);
            }
        }
        
        public static string RequestDemoButtonLabel {
            get {
                return ResourceManager.GetString("RequestDemoButtonLabel", resourceCulture);
            }
        }
        
        public static string RequestfeatureplaceHoldercomment {
            get {
                return ResourceManager.GetString("RequestfeatureplaceHoldercomment", resourceCulture);
            }
        }
        
        public static string RequestfeatureplaceHolderemail {
            get {
                return ResourceManager.GetString("RequestfeatureplaceHolderemail", resourceCulture);
            }
        }
        
        public static string RequiredLabel {
            get {
                return ResourceManager.GetString("RequiredLabel", resourceCulture);
            }
        }
        
        public static string RequirementsLinkLabel {
            get {
                return ResourceManager.GetString("RequirementsLinkLabel", resourceCulture);
            }
        }
        
        public static string RequirementsLinuxText {
            get {
                return ResourceManager.GetString("RequirementsLinuxText", resourceCulture);
            }
        }
        
        public static string RequirementsNoteText {
            get {
                return ResourceManager.GetString("RequirementsNoteText", resourceCulture);
            }
        }
        
        public static string RequirementsTableDescription {
            get {
                return ResourceManager.GetString("RequirementsTableDescription", resourceCulture);
            }
        }
        
        public static string ResellerApplicationAnnualRevenueLabel {
            get {
                return ResourceManager.GetString("ResellerApplicationAnnualRevenueLabel", resourceCulture);
            }
        }
        
        public static string ResellerApplicationExpectedSalesLabel {
            get {
                return ResourceManager.GetString("ResellerApplicationExpectedSalesLabel", resourceCulture);
            }
        }
        
        public static string ResellerApplicationHeading {
            get {
                return ResourceManager.GetString("ResellerApplicationHeading", resourceCulture);
            }
        }
        
        public static string ResellerApplicationLinkLabel {
            get {
                return ResourceManager.GetString("ResellerApplicationLinkLabel", resourceCulture);
            }
        }
        
        public static string ResellerApplicationNumberOfEmployeesLabel {
            get {
                return ResourceManager.GetString("ResellerApplicationNumberOfEmployeesLabel", resourceCulture);
            }
        }
        
        public static string ResellerApplicationOtherInformationLabel {
            get {
                return ResourceManager.GetString("ResellerApplicationOtherInformationLabel", resourceCulture);
            }
        }
        
        public static string ResellerApplicationPrimaryOffersLabel {
            get {
                return ResourceManager.GetString("ResellerApplicationPrimaryOffersLabel", resourceCulture);
            }
        }
        
        public static string ResellerApplicationSaleRepresentativesLabel {
            get {
                return ResourceManager.GetString("ResellerApplicationSaleRepresentativesLabel", resourceCulture);
            }
        }
        
        public static string ResellerApplicationServedCountriesLabel {
            get {
                return ResourceManager.GetString("ResellerApplicationServedCountriesLabel", resourceCulture);
            }
        }
        
        public static string ResellerApplicationSimilarityLabel {
            get {
                return ResourceManager.GetString("ResellerApplicationSimilarityLabel", resourceCulture);
            }
        }
        
        public static string ResellerApplicationSupportLabel {
            get {
                return ResourceManager.GetString("ResellerApplicationSupportLabel", resourceCulture);
            }
        }
        
        public static string ResellerApplicationText {
            get {
                return ResourceManager.GetString("ResellerApplicationText", resourceCulture);
            }
        }
        
        public static string ResellerApplicationVatLabel {
            get {
                return ResourceManager.GetString("ResellerApplicationVatLabel", resourceCulture);
            }
        }
        
        public static string ResellerBenefitsHeading {
            get {
                return ResourceManager.GetString("ResellerBenefitsHeading", resourceCulture);
            }
        }
        
        public static string ResellerBenefitsHeading1 {
            get {
                return ResourceManager.GetString("ResellerBenefitsHeading1", resourceCulture);
            }
        }
        
        public static string ResellerBenefitsHeading2 {
            get {
                return ResourceManager.GetString("ResellerBenefitsHeading2", resourceCulture);
            }
        }
        
        public static string ResellerBenefitsHeading3 {
            get {
                return ResourceManager.GetString("ResellerBenefitsHeading3", resourceCulture);
            }
        }
        
        public static string ResellerBenefitsHeading4 {
            get {
                return ResourceManager.GetString("ResellerBenefitsHeading4", resourceCulture);
            }
        }
        
        public static string ResellerBenefitsHeading5 {
            get {
                return ResourceManager.GetString("ResellerBenefitsHeading5", resourceCulture);
            }
        }
        
        public static string ResellerBenefitsText {
            get {
                return ResourceManager.GetString("ResellerBenefitsText", resourceCulture);
            }
        }
        
        public static string ResellerBenefitsText1 {
            get {
                return ResourceManager.GetString("ResellerBenefitsText1", resourceCulture);
            }
        }
        
        public static string ResellerBenefitsText2 {
            get {
                return ResourceManager.GetString("ResellerBenefitsText2", resourceCulture);
            }
        }
        
        public static string ResellerBenefitsText3 {
            get {
                return ResourceManager.GetString("ResellerBenefitsText3", resourceCulture);
            }
        }
        
        public static string ResellerBenefitsText4 {
            get {
                return ResourceManager.GetString("ResellerBenefitsText4", resourceCulture);
            }
        }
        
        public static string ResellerBenefitsText5 {
            get {
                return ResourceManager.GetString("ResellerBenefitsText5", resourceCulture);
            }
        }
        
        public static string ResellerCyberSecurityHeading {
            get {
                return ResourceManager.GetString("ResellerCyberSecurityHeading", resourceCulture);
            }
        }
        
        public static string ResellerGeneratingRevenueHeading {
            get {
                return ResourceManager.GetString("ResellerGeneratingRevenueHeading", resourceCulture);
            }
        }
        
        public static string ResellerHelpAddAndManageCustomersBlock1ListItem1 {
            get {
                return ResourceManager.GetString("ResellerHelpAddAndManageCustomersBlock1ListItem1", resourceCulture);
            }
        }
        
        public static string ResellerHelpAddAndManageCustomersBlock1ListItem3 {
            get {
                return ResourceManager.GetString("ResellerHelpAddAndManageCustomersBlock1ListItem3", resourceCulture);
            }
        }
        
        public static string ResellerHelpAddAndManageCustomersBlock1ListItem4 {
            get {
                return ResourceManager.GetString("ResellerHelpAddAndManageCustomersBlock1ListItem4", resourceCulture);
            }
        }
        
        public static string ResellerHelpAddAndManageCustomersBlock1ListItem5 {
            get {
                return ResourceManager.GetString("ResellerHelpAddAndManageCustomersBlock1ListItem5", resourceCulture);
            }
        }
        
        public static string ResellerHelpAddAndManageCustomersBlock1ListItem6 {
            get {
                return ResourceManager.GetString("ResellerHelpAddAndManageCustomersBlock1ListItem6", resourceCulture);
            }
        }
        
        public static string ResellerHelpAddAndManageCustomersBlock1ListItem7 {
            get {
                return ResourceManager.GetString("ResellerHelpAddAndManageCustomersBlock1ListItem7", resourceCulture);
            }
        }
        
        public static string ResellerHelpAddAndManageCustomersBlock1ListItem9 {
            get {
                return ResourceManager.GetString("ResellerHelpAddAndManageCustomersBlock1ListItem9", resourceCulture);
            }
        }
        
        public static string ResellerHelpAddAndManageCustomersBlock1Text1 {
            get {
                return ResourceManager.GetString("ResellerHelpAddAndManageCustomersBlock1Text1", resourceCulture);
            }
        }
        
        public static string ResellerHelpAddAndManageCustomersBlock1Text2 {
            get {
                return ResourceManager.GetString("ResellerHelpAddAndManageCustomersBlock1Text2", resourceCulture);
            }
        }
        
        public static string ResellerHelpAddAndManageCustomersBlock1Text3 {
            get {
                return ResourceManager.GetString("ResellerHelpAddAndManageCustomersBlock1Text3", resourceCulture);
            }
        }
        
        public static string ResellerHelpAddAndManageCustomersBlock1Text4 {
            get {
                return ResourceManager.GetString("ResellerHelpAddAndManageCustomersBlock1Text4", resourceCulture);
            }
        }
        
        public static string ResellerHelpAddAndManageCustomersBlock1Text5 {
            get {
                return ResourceManager.GetString("ResellerHelpAddAndManageCustomersBlock1Text5", resourceCulture);
            }
        }
        
        public static string ResellerHelpAddAndManageCustomersBlock1Text6 {
            get {
                return ResourceManager.GetString("ResellerHelpAddAndManageCustomersBlock1Text6", resourceCulture);
            }
        }
        
        public static string ResellerHelpAddAndManageCustomersBlock1Text7 {
            get {
                return ResourceManager.GetString("ResellerHelpAddAndManageCustomersBlock1Text7", resourceCulture);
            }
        }
        
        public static string ResellerHelpAddAndManageCustomersBlock1Text8 {
            get {
                return ResourceManager.GetString("ResellerHelpAddAndManageCustomersBlock1Text8", resourceCulture);
            }
        }
        
        public static string ResellerHelpAddAndManageCustomersBlock2ListItem1 {
            get {
                return ResourceManager.GetString("ResellerHelpAddAndManageCustomersBlock2ListItem1", resourceCulture);
            }
        }
        
        public static string ResellerHelpAddAndManageCustomersBlock2ListItem2 {
            get {
                return ResourceManager.GetString("ResellerHelpAddAndManageCustomersBlock2ListItem2", resourceCulture);
            }
        }
        
        public static string ResellerHelpAddAndManageCustomersBlock2Text1 {
            get {
                return ResourceManager.GetString("ResellerHelpAddAndManageCustomersBlock2Text1", resourceCulture);
            }
        }
        
        public static string ResellerHelpAddAndManageCustomersBlock2Text2 {
            get {
                return ResourceManager.GetString("ResellerHelpAddAndManageCustomersBlock2Text2", resourceCulture);
            }
        }
        
        public static string ResellerHelpAddAndManageCustomersBlock3ListItem1 {
            get {
                return ResourceManager.GetString("ResellerHelpAddAndManageCustomersBlock3ListItem1", resourceCulture);
            }
        }
        
        public static string ResellerHelpAddAndManageCustomersBlock3Text1 {
            get {
                return ResourceManager.GetString("ResellerHelpAddAndManageCustomersBlock3Text1", resourceCulture);
            }
        }
        
        public static string ResellerHelpAddAndManageCustomersBlock3Text2 {
            get {
                return ResourceManager.GetString("ResellerHelpAddAndManageCustomersBlock3Text2", resourceCulture);
            }
        }
        
        public static string ResellerHelpAddAndManageCustomersBlock3Text3 {
            get {
                return ResourceManager.GetString("ResellerHelpAddAndManageCustomersBlock3Text3", resourceCulture);
            }
        }
    }
}
