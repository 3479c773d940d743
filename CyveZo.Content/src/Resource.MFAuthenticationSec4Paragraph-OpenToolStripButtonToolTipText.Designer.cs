namespace CyveZo.Content {
    public partial class Resource {
        
        public static string MFAuthenticationSec4Paragraph2 {
            get {
                return ResourceManager.GetString("MFAuthenticationSec4Paragraph2", resourceCulture);
            }
        }
        
        public static string MFAVerificationCode {
            get {
                return ResourceManager.GetString("MFAVerificationCode", resourceCulture);
            }
        }
        public static string MicrosoftAccountText {
            get {
                return ResourceManager.GetString("MicrosoftAccountText", resourceCulture);
            }
        }
        
        public static string MicrosoftOneDriveText {
            get {
                return ResourceManager.GetString("MicrosoftOneDriveText", resourceCulture);
            }
        }
        
        public static string MigrateOlderEncryptionTitle {
            get {
                return ResourceManager.GetString("MigrateOlderEncryptionTitle", resourceCulture);
            }
        }
        
        public static string MissingFeaturesText {
            get {
                return ResourceManager.GetString("MissingFeaturesText", resourceCulture);
            }
        }
        
        public static string MobileAppLabel {
            get {
                return ResourceManager.GetString("MobileAppLabel", resourceCulture);
            }
        }
        
        public static string MobileApplicationText {
            get {
                return ResourceManager.GetString("MobileApplicationText", resourceCulture);
            }
        }
        
        public static string MobileAppText {
            get {
                return ResourceManager.GetString("MobileAppText", resourceCulture);
            }
        }
        
        public static string MobileCustomFilepickerPromptTitle {
            get {
                return ResourceManager.GetString("MobileCustomFilepickerPromptTitle", resourceCulture);
            }
        }
        
        public static string MobileFileManagementDescription {
            get {
                return ResourceManager.GetString("MobileFileManagementDescription", resourceCulture);
            }
        }
        
        public static string MobileLabel {
            get {
                return ResourceManager.GetString("MobileLabel", resourceCulture);
            }
        }
        
        public static string MobileOnboardingDecryptDescription {
            get {
                return ResourceManager.GetString("MobileOnboardingDecryptDescription", resourceCulture);
            }
        }
        
        public static string MobileOnboardingEncryptDescription {
            get {
                return ResourceManager.GetString("MobileOnboardingEncryptDescription", resourceCulture);
            }
        }
        
        public static string MobileOnboardingOpenFileDescription {
            get {
                return ResourceManager.GetString("MobileOnboardingOpenFileDescription", resourceCulture);
            }
        }
        
        public static string MobileOnboardingPasswordManagerDescription {
            get {
                return ResourceManager.GetString("MobileOnboardingPasswordManagerDescription", resourceCulture);
            }
        }
        
        public static string MobileReadyText {
            get {
                return ResourceManager.GetString("MobileReadyText", resourceCulture);
            }
        }
        
        public static string ModifyText {
            get {
                return ResourceManager.GetString("ModifyText", resourceCulture);
            }
        }
        
        public static string MonitorPhoneStorageAndCloudFoldersText {
            get {
                return ResourceManager.GetString("MonitorPhoneStorageAndCloudFoldersText", resourceCulture);
            }
        }
        
        public static string MonthlySubscriptionTitle {
            get {
                return ResourceManager.GetString("MonthlySubscriptionTitle", resourceCulture);
            }
        }
        
        public static string MoreActionsText {
            get {
                return ResourceManager.GetString("MoreActionsText", resourceCulture);
            }
        }
        
        public static string MoreButtonText {
            get {
                return ResourceManager.GetString("MoreButtonText", resourceCulture);
            }
        }
        
        public static string MoreFeaturesLabel {
            get {
                return ResourceManager.GetString("MoreFeaturesLabel", resourceCulture);
            }
        }
        
        public static string MoreFilesLabel {
            get {
                return ResourceManager.GetString("MoreFilesLabel", resourceCulture);
            }
        }
        
        public static string MoreKeyFileToolTop {
            get {
                return ResourceManager.GetString("MoreKeyFileToolTop", resourceCulture);
            }
        }
        
        public static string MorePostsButtonLabel {
            get {
                return ResourceManager.GetString("MorePostsButtonLabel", resourceCulture);
            }
        }
        
        public static string MoreResourcesText {
            get {
                return ResourceManager.GetString("MoreResourcesText", resourceCulture);
            }
        }
        
        public static string MoreTechnicalIssueText {
            get {
                return ResourceManager.GetString("MoreTechnicalIssueText", resourceCulture);
            }
        }
        
        public static string MyCyveZoFolderName {
            get {
                return ResourceManager.GetString("MyCyveZoFolderName", resourceCulture);
            }
        }
        
        public static string MyCyveZoIDLinkLabel {
            get {
                return ResourceManager.GetString("MyCyveZoIDLinkLabel", resourceCulture);
            }
        }
        
        public static string NameLabel {
            get {
                return ResourceManager.GetString("NameLabel", resourceCulture);
            }
        }
        
        public static string NameOnCardPrompt {
            get {
                return ResourceManager.GetString("NameOnCardPrompt", resourceCulture);
            }
        }
        
        public static string NameRequiredText {
            get {
                return ResourceManager.GetString("NameRequiredText", resourceCulture);
            }
        }
        
        public static string NavigationPaneDescription {
            get {
                return ResourceManager.GetString("NavigationPaneDescription", resourceCulture);
            }
        }
        
        public static string NavigationPaneFeedback {
            get {
                return ResourceManager.GetString("NavigationPaneFeedback", resourceCulture);
            }
        }
        
        public static string NavigationPaneHome {
            get {
                return ResourceManager.GetString("NavigationPaneHome", resourceCulture);
            }
        }
        
        public static string NavPageHelpCenterLinkLabel {
            get {
                return ResourceManager.GetString("NavPageHelpCenterLinkLabel", resourceCulture);
            }
        }
        
        public static string NavPageHelpCenterSubtitle {
            get {
                return ResourceManager.GetString("NavPageHelpCenterSubtitle", resourceCulture);
            }
        }
        
        public static string NavPageHelpCenterTitle {
            get {
                return ResourceManager.GetString("NavPageHelpCenterTitle", resourceCulture);
            }
        }
        
        public static string NavPagePasswordManagerSubtitle {
            get {
                return ResourceManager.GetString("NavPagePasswordManagerSubtitle", resourceCulture);
            }
        }
        
        public static string NavPageSecuredFoldersSubtitle {
            get {
                return ResourceManager.GetString("NavPageSecuredFoldersSubtitle", resourceCulture);
            }
        }
        
        public static string NavPageSecuredMessengerSubtitle {
            get {
                return ResourceManager.GetString("NavPageSecuredMessengerSubtitle", resourceCulture);
            }
        }
        
        public static string NavPageSubtitle {
            get {
                return ResourceManager.GetString("NavPageSubtitle", resourceCulture);
            }
        }
        
        public static string NavPageTextEncryptionSubtitle {
            get {
                return ResourceManager.GetString("NavPageTextEncryptionSubtitle", resourceCulture);
            }
        }
        
        public static string NavPageToolsLinkLabel {
            get {
                return ResourceManager.GetString("NavPageToolsLinkLabel", resourceCulture);
            }
        }
        
        public static string NavPageToolsNotificationsSubtitle {
            get {
                return ResourceManager.GetString("NavPageToolsNotificationsSubtitle", resourceCulture);
            }
        }
        
        public static string NavPageToolsSubtitle {
            get {
                return ResourceManager.GetString("NavPageToolsSubtitle", resourceCulture);
            }
        }
        
        public static string NavPageVaultSubtitle {
            get {
                return ResourceManager.GetString("NavPageVaultSubtitle", resourceCulture);
            }
        }
        
        public static string NeedAnyHelpText {
            get {
                return ResourceManager.GetString("NeedAnyHelpText", resourceCulture);
            }
        }
        
        public static string NeedProductForProjectText {
            get {
                return ResourceManager.GetString("NeedProductForProjectText", resourceCulture);
            }
        }
        
        public static string NetworkAccessDisabledText {
            get {
                return ResourceManager.GetString("NetworkAccessDisabledText", resourceCulture);
            }
        }
        
        public static string NetworkAccessEnabledText {
            get {
                return ResourceManager.GetString("NetworkAccessEnabledText", resourceCulture);
            }
        }
        
        public static string NewActivateMailText1 {
            get {
                return ResourceManager.GetString("NewActivateMailText1", resourceCulture);
            }
        }
        
        public static string NewActivateMailText2 {
            get {
                return ResourceManager.GetString("NewActivateMailText2", resourceCulture);
            }
        }
        
        public static string NewActivateMailText3 {
            get {
                return ResourceManager.GetString("NewActivateMailText3", resourceCulture);
            }
        }
        
        public static string NewActivateMailText4 {
            get {
                return ResourceManager.GetString("NewActivateMailText4", resourceCulture);
            }
        }
        
        public static string NewActivateMailText5 {
            get {
                return ResourceManager.GetString("NewActivateMailText5", resourceCulture);
            }
        }
        
        public static string NewActivityWillShowHereText {
            get {
                return ResourceManager.GetString("NewActivityWillShowHereText", resourceCulture);
            }
        }
        
        public static string NewCardSavedText {
            get {
                return ResourceManager.GetString("NewCardSavedText", resourceCulture);
            }
        }
        
        public static string NewGroupChatTitle {
            get {
                return ResourceManager.GetString("NewGroupChatTitle", resourceCulture);
            }
        }
        
        public static string NewGroupText {
            get {
                return ResourceManager.GetString("NewGroupText", resourceCulture);
            }
        }
        
        public static string NewInCyveZoTitle {
            get {
                return ResourceManager.GetString("NewInCyveZoTitle", resourceCulture);
            }
        }
        
        public static string NewMessageText {
            get {
                return ResourceManager.GetString("NewMessageText", resourceCulture);
            }
        }
        
        public static string NewNameText {
            get {
                return ResourceManager.GetString("NewNameText", resourceCulture);
            }
        }
        
        public static string NewPassphraseDialogTitle {
            get {
                return ResourceManager.GetString("NewPassphraseDialogTitle", resourceCulture);
            }
        }
        
        public static string NewPasswordUpdatedText {
            get {
                return ResourceManager.GetString("NewPasswordUpdatedText", resourceCulture);
            }
        }
        
        public static string NewSecretSuccess {
            get {
                return ResourceManager.GetString("NewSecretSuccess", resourceCulture);
            }
        }
        
        public static string NewTrialButton {
            get {
                return ResourceManager.GetString("NewTrialButton", resourceCulture);
            }
        }
        
        public static string NewVersionAvailableText {
            get {
                return ResourceManager.GetString("NewVersionAvailableText", resourceCulture);
            }
        }
        
        public static string NewVersionIsAvailableText {
            get {
                return ResourceManager.GetString("NewVersionIsAvailableText", resourceCulture);
            }
        }
        
        public static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }
        
        public static string NextStepLabel {
            get {
                return ResourceManager.GetString("NextStepLabel", resourceCulture);
            }
        }
        
        public static string Nis2BenefitsHeading1 {
            get {
                return ResourceManager.GetString("Nis2BenefitsHeading1", resourceCulture);
            }
        }
        
        public static string Nis2BenefitsSubheading1 {
            get {
                return ResourceManager.GetString("Nis2BenefitsSubheading1", resourceCulture);
            }
        }
        
        public static string Nis2BenefitsSubheading4 {
            get {
                return ResourceManager.GetString("Nis2BenefitsSubheading4", resourceCulture);
            }
        }
        
        public static string Nis2BenefitsSubheading5 {
            get {
                return ResourceManager.GetString("Nis2BenefitsSubheading5", resourceCulture);
            }
        }
        
        public static string Nis2BenefitsSubheading6 {
            get {
                return ResourceManager.GetString("Nis2BenefitsSubheading6", resourceCulture);
            }
        }
        
        public static string Nis2BenefitsSubParagraph1 {
            get {
                return ResourceManager.GetString("Nis2BenefitsSubParagraph1", resourceCulture);
            }
        }
        
        public static string Nis2BenefitsSubParagraph2 {
            get {
                return ResourceManager.GetString("Nis2BenefitsSubParagraph2", resourceCulture);
            }
        }
        
        public static string Nis2BenefitsSubParagraph3 {
            get {
                return ResourceManager.GetString("Nis2BenefitsSubParagraph3", resourceCulture);
            }
        }
        
        public static string Nis2BenefitsSubParagraph4 {
            get {
                return ResourceManager.GetString("Nis2BenefitsSubParagraph4", resourceCulture);
            }
        }
        
        public static string Nis2BenefitsSubParagraph5 {
            get {
                return ResourceManager.GetString("Nis2BenefitsSubParagraph5", resourceCulture);
            }
        }
        
        public static string Nis2BenefitsSubParagraph6 {
            get {
                return ResourceManager.GetString("Nis2BenefitsSubParagraph6", resourceCulture);
            }
        }
        
        public static string Nis2ClauseRowText1 {
            get {
                return ResourceManager.GetString("Nis2ClauseRowText1", resourceCulture);
            }
        }
        
        public static string Nis2ClauseRowText10 {
            get {
                return ResourceManager.GetString("Nis2ClauseRowText10", resourceCulture);
            }
        }
        
        public static string Nis2ClauseRowText11 {
            get {
                return ResourceManager.GetString("Nis2ClauseRowText11", resourceCulture);
            }
        }
        
        public static string Nis2ClauseRowText12 {
            get {
                return ResourceManager.GetString("Nis2ClauseRowText12", resourceCulture);
            }
        }
        
        public static string Nis2ClauseRowText2 {
            get {
                return ResourceManager.GetString("Nis2ClauseRowText2", resourceCulture);
            }
        }
        
        public static string Nis2ClauseRowText3 {
            get {
                return ResourceManager.GetString("Nis2ClauseRowText3", resourceCulture);
            }
        }
        
        public static string Nis2ClauseRowText4 {
            get {
                return ResourceManager.GetString("Nis2ClauseRowText4", resourceCulture);
            }
        }
        
        public static string Nis2ClauseRowText5 {
            get {
                return ResourceManager.GetString("Nis2ClauseRowText5", resourceCulture);
            }
        }
        
        public static string Nis2ClauseRowText6 {
            get {
                return ResourceManager.GetString("Nis2ClauseRowText6", resourceCulture);
            }
        }
        
        public static string Nis2ClauseRowText7 {
            get {
                return ResourceManager.GetString("Nis2ClauseRowText7", resourceCulture);
            }
        }
        
        public static string Nis2ClauseRowText8 {
            get {
                return ResourceManager.GetString("Nis2ClauseRowText8", resourceCulture);
            }
        }
        
        public static string Nis2ClauseRowText9 {
            get {
                return ResourceManager.GetString("Nis2ClauseRowText9", resourceCulture);
            }
        }
        
        public static string Nis2ComplyHeading1 {
            get {
                return ResourceManager.GetString("Nis2ComplyHeading1", resourceCulture);
            }
        }
        
        public static string Nis2ComplyParagraph {
            get {
                return ResourceManager.GetString("Nis2ComplyParagraph", resourceCulture);
            }
        }
        
        public static string Nis2DescriptionParagraph1 {
            get {
                return ResourceManager.GetString("Nis2DescriptionParagraph1", resourceCulture);
            }
        }
        
        public static string Nis2DescriptionSubParagraph1 {
            get {
                return ResourceManager.GetString("Nis2DescriptionSubParagraph1", resourceCulture);
            }
        }
        
        public static string Nis2DescrptnHeading1 {
            get {
                return ResourceManager.GetString("Nis2DescrptnHeading1", resourceCulture);
            }
        }
        
        public static string Nis2DescrptnSubHeading1 {
            get {
                return ResourceManager.GetString("Nis2DescrptnSubHeading1", resourceCulture);
            }
        }
        
        public static string NIS2GuidelinesContent1 {
            get {
                return ResourceManager.GetString("NIS2GuidelinesContent1", resourceCulture);
            }
        }
        
        public static string NIS2GuidelinesContent2 {
            get {
                return ResourceManager.GetString("NIS2GuidelinesContent2", resourceCulture);
            }
        }
        
        public static string NIS2GuidelinesContent3 {
            get {
                return ResourceManager.GetString("NIS2GuidelinesContent3", resourceCulture);
            }
        }
        
        public static string NIS2GuidelinesContent4 {
            get {
                return ResourceManager.GetString("NIS2GuidelinesContent4", resourceCulture);
            }
        }
        
        public static string NIS2GuidelinesContent5 {
            get {
                return ResourceManager.GetString("NIS2GuidelinesContent5", resourceCulture);
            }
        }
        
        public static string NIS2GuidelinesParagraph1 {
            get {
                return ResourceManager.GetString("NIS2GuidelinesParagraph1", resourceCulture);
            }
        }
        
        public static string NIS2GuidelinesParagraph2 {
            get {
                return ResourceManager.GetString("NIS2GuidelinesParagraph2", resourceCulture);
            }
        }
        
        public static string Nis2InfoHeading1 {
            get {
                return ResourceManager.GetString("Nis2InfoHeading1", resourceCulture);
            }
        }
        
        public static string Nis2InfoParagraph1 {
            get {
                return ResourceManager.GetString("Nis2InfoParagraph1", resourceCulture);
            }
        }
        
        public static string NIS2LinkLabel {
            get {
                return ResourceManager.GetString("NIS2LinkLabel", resourceCulture);
            }
        }
        
        public static string Nis2TableHeading1 {
            get {
                return ResourceManager.GetString("Nis2TableHeading1", resourceCulture);
            }
        }
        
        public static string NIS2TitleLinkLabel {
            get {
                return ResourceManager.GetString("NIS2TitleLinkLabel", resourceCulture);
            }
        }
        
        public static string NisHeadingText {
            get {
                return ResourceManager.GetString("NisHeadingText", resourceCulture);
            }
        }
        
        public static string NisWhatsInsidesubheading {
            get {
                return ResourceManager.GetString("NisWhatsInsidesubheading", resourceCulture);
            }
        }
        
        public static string NoAnnouncementsInCategoryText {
            get {
                return ResourceManager.GetString("NoAnnouncementsInCategoryText", resourceCulture);
            }
        }
        
        public static string NoChargeDuringTrialMessage {
            get {
                return ResourceManager.GetString("NoChargeDuringTrialMessage", resourceCulture);
            }
        }
        
        public static string NoCloudServicesText {
            get {
                return ResourceManager.GetString("NoCloudServicesText", resourceCulture);
            }
        }
        
        public static string NoCreditCardRequiredFreeForeverMessage {
            get {
                return ResourceManager.GetString("NoCreditCardRequiredFreeForeverMessage", resourceCulture);
            }
        }
        
        public static string NoDefaultEncryptionKeySetToolTip {
            get {
                return ResourceManager.GetString("NoDefaultEncryptionKeySetToolTip", resourceCulture);
            }
        }
        
        public static string NoEncryptedFilesDescription {
            get {
                return ResourceManager.GetString("NoEncryptedFilesDescription", resourceCulture);
            }
        }
        
        public static string NoEncryptedFilesYetText {
            get {
                return ResourceManager.GetString("NoEncryptedFilesYetText", resourceCulture);
            }
        }
        
        public static string NoFilesFoundText {
            get {
                return ResourceManager.GetString("NoFilesFoundText", resourceCulture);
            }
        }
        
        public static string NoInternetAccessText {
            get {
                return ResourceManager.GetString("NoInternetAccessText", resourceCulture);
            }
        }
        
        public static string NoInternetErrorMessage {
            get {
                return ResourceManager.GetString("NoInternetErrorMessage", resourceCulture);
            }
        }
        
        public static string NoItemsSelectedText {
            get {
                return ResourceManager.GetString("NoItemsSelectedText", resourceCulture);
            }
        }
        
        public static string NoKeepEncryptedText {
            get {
                return ResourceManager.GetString("NoKeepEncryptedText", resourceCulture);
            }
        }
        
        public static string NoLabel {
            get {
                return ResourceManager.GetString("NoLabel", resourceCulture);
            }
        }
        
        public static string NoLogToClearText {
            get {
                return ResourceManager.GetString("NoLogToClearText", resourceCulture);
            }
        }
        
        public static string NoLogToExportText {
            get {
                return ResourceManager.GetString("NoLogToExportText", resourceCulture);
            }
        }
        
        public static string NoMatchingUsersFoundText {
            get {
                return ResourceManager.GetString("NoMatchingUsersFoundText", resourceCulture);
            }
        }
        
        public static string NoMessagesFoundText {
            get {
                return ResourceManager.GetString("NoMessagesFoundText", resourceCulture);
            }
        }
        
        public static string NoMessagesText {
            get {
                return ResourceManager.GetString("NoMessagesText", resourceCulture);
            }
        }
        
        public static string NoNeedToCheckForUpdatesTooltip {
            get {
                return ResourceManager.GetString("NoNeedToCheckForUpdatesTooltip", resourceCulture);
            }
        }
        
        public static string NoneStatusText {
            get {
                return ResourceManager.GetString("NoneStatusText", resourceCulture);
            }
        }
        
        public static string NoNotificationsAtTheMomentText {
            get {
                return ResourceManager.GetString("NoNotificationsAtTheMomentText", resourceCulture);
            }
        }
        
        public static string NoNotificationsText {
            get {
                return ResourceManager.GetString("NoNotificationsText", resourceCulture);
            }
        }
        
        public static string NoOneHasAccessYetDescription {
            get {
                return ResourceManager.GetString("NoOneHasAccessYetDescription", resourceCulture);
            }
        }
        
        public static string NoPasswordFoundText {
            get {
                return ResourceManager.GetString("NoPasswordFoundText", resourceCulture);
            }
        }
        
        public static string NoPasswordRequiredInformationText {
            get {
                return ResourceManager.GetString("NoPasswordRequiredInformationText", resourceCulture);
            }
        }
        
        public static string NoPhotosYetText {
            get {
                return ResourceManager.GetString("NoPhotosYetText", resourceCulture);
            }
        }
        
        public static string NoPremiumWarning {
            get {
                return ResourceManager.GetString("NoPremiumWarning", resourceCulture);
            }
        }
        
        public static string NoRecentFilesDescription {
            get {
                return ResourceManager.GetString("NoRecentFilesDescription", resourceCulture);
            }
        }
        
        public static string NoRecentFilesYetText {
            get {
                return ResourceManager.GetString("NoRecentFilesYetText", resourceCulture);
            }
        }
        
        public static string NoRecipientsTitle {
            get {
                return ResourceManager.GetString("NoRecipientsTitle", resourceCulture);
            }
        }
        
        public static string NoRecipientsYetDescription {
            get {
                return ResourceManager.GetString("NoRecipientsYetDescription", resourceCulture);
            }
        }
        
        public static string NoResultFoundText {
            get {
                return ResourceManager.GetString("NoResultFoundText", resourceCulture);
            }
        }
        
        public static string NoResultsText {
            get {
                return ResourceManager.GetString("NoResultsText", resourceCulture);
            }
        }
        
        public static string NoRowFoundText {
            get {
                return ResourceManager.GetString("NoRowFoundText", resourceCulture);
            }
        }
        
        public static string NoSearchMatchesText {
            get {
                return ResourceManager.GetString("NoSearchMatchesText", resourceCulture);
            }
        }
        
        public static string NoSearchResults {
            get {
                return ResourceManager.GetString("NoSearchResults", resourceCulture);
            }
        }
        
        public static string NoSearchResultsText {
            get {
                return ResourceManager.GetString("NoSearchResultsText", resourceCulture);
            }
        }
        
        public static string NoSecuredFoldersDescription {
            get {
                return ResourceManager.GetString("NoSecuredFoldersDescription", resourceCulture);
            }
        }
        
        public static string NoSecuredFoldersYetText {
            get {
                return ResourceManager.GetString("NoSecuredFoldersYetText", resourceCulture);
            }
        }
        
        public static string NoSharedItemsTitle {
            get {
                return ResourceManager.GetString("NoSharedItemsTitle", resourceCulture);
            }
        }
        
        public static string NoSharedUsersMessage {
            get {
                return ResourceManager.GetString("NoSharedUsersMessage", resourceCulture);
            }
        }
        
        public static string NotAvailableText {
            get {
                return ResourceManager.GetString("NotAvailableText", resourceCulture);
            }
        }
        
        public static string NotConfiguredLabel {
            get {
                return ResourceManager.GetString("NotConfiguredLabel", resourceCulture);
            }
        }
        
        public static string NoteContentPrompt {
            get {
                return ResourceManager.GetString("NoteContentPrompt", resourceCulture);
            }
        }
        
        public static string NoteLabel {
            get {
                return ResourceManager.GetString("NoteLabel", resourceCulture);
            }
        }
        
        public static string NoteLabel1 {
            get {
                return ResourceManager.GetString("NoteLabel1", resourceCulture);
            }
        }
        
        public static string NoteLabelHead {
            get {
                return ResourceManager.GetString("NoteLabelHead", resourceCulture);
            }
        }
        
        public static string NoteRequiredText {
            get {
                return ResourceManager.GetString("NoteRequiredText", resourceCulture);
            }
        }
        
        public static string NotesText {
            get {
                return ResourceManager.GetString("NotesText", resourceCulture);
            }
        }
        
        public static string NotFoundPageBody {
            get {
                return ResourceManager.GetString("NotFoundPageBody", resourceCulture);
            }
        }
        
        public static string NotFoundPageTitle {
            get {
                return ResourceManager.GetString("NotFoundPageTitle", resourceCulture);
            }
        }
        
        public static string NotFoundSafePageBody {
            get {
                return ResourceManager.GetString("NotFoundSafePageBody", resourceCulture);
            }
        }
        
        public static string NoThanksButton {
            get {
                return ResourceManager.GetString("NoThanksButton", resourceCulture);
            }
        }
        
        public static string NotificationsRequireInternetConnectionText {
            get {
                return ResourceManager.GetString("NotificationsRequireInternetConnectionText", resourceCulture);
            }
        }
        
        public static string NoToolsMatchText {
            get {
                return ResourceManager.GetString("NoToolsMatchText", resourceCulture);
            }
        }
        
        public static string NotUsingProductText {
            get {
                return ResourceManager.GetString("NotUsingProductText", resourceCulture);
            }
        }
        
        public static string NumberOfUsersText {
            get {
                return ResourceManager.GetString("NumberOfUsersText", resourceCulture);
            }
        }
        
        public static string OfflineAccountBePatient {
            get {
                return ResourceManager.GetString("OfflineAccountBePatient", resourceCulture);
            }
        }
        
        public static string OfflineAccountTitle {
            get {
                return ResourceManager.GetString("OfflineAccountTitle", resourceCulture);
            }
        }
        
        public static string OfflineApiExceptionDialogText {
            get {
                return ResourceManager.GetString("OfflineApiExceptionDialogText", resourceCulture);
            }
        }
        
        public static string OfflineCreatingLocalAccountText {
            get {
                return ResourceManager.GetString("OfflineCreatingLocalAccountText", resourceCulture);
            }
        }
        
        public static string OfflineIndicatorText {
            get {
                return ResourceManager.GetString("OfflineIndicatorText", resourceCulture);
            }
        }
        
        public static string OfflineInternetRequiredText {
            get {
                return ResourceManager.GetString("OfflineInternetRequiredText", resourceCulture);
            }
        }
        
        public static string OfflineKeySharingPopup {
            get {
                return ResourceManager.GetString("OfflineKeySharingPopup", resourceCulture);
            }
        }
        
        public static string OfflineModeDescription {
            get {
                return ResourceManager.GetString("OfflineModeDescription", resourceCulture);
            }
        }
        
        public static string OfflineNoPremiumWarning {
            get {
                return ResourceManager.GetString("OfflineNoPremiumWarning", resourceCulture);
            }
        }
        
        public static string OfflineSignupText {
            get {
                return ResourceManager.GetString("OfflineSignupText", resourceCulture);
            }
        }
        
        public static string OfflineText {
            get {
                return ResourceManager.GetString("OfflineText", resourceCulture);
            }
        }
        
        public static string OFFText {
            get {
                return ResourceManager.GetString("OFFText", resourceCulture);
            }
        }
        
        public static string OhnoText {
            get {
                return ResourceManager.GetString("OhnoText", resourceCulture);
            }
        }
        
        public static string OldVersionTooltip {
            get {
                return ResourceManager.GetString("OldVersionTooltip", resourceCulture);
            }
        }
        
        public static string OnboardingSubtitle {
            get {
                return ResourceManager.GetString("OnboardingSubtitle", resourceCulture);
            }
        }
        
        public static string OnboardingTitle {
            get {
                return ResourceManager.GetString("OnboardingTitle", resourceCulture);
            }
        }
        
        public static string OnceText {
            get {
                return ResourceManager.GetString("OnceText", resourceCulture);
            }
        }
        
        public static string OneDriveSessionExpiredText {
            get {
                return ResourceManager.GetString("OneDriveSessionExpiredText", resourceCulture);
            }
        }
        
        public static string OneFreeMonthLabel {
            get {
                return ResourceManager.GetString("OneFreeMonthLabel", resourceCulture);
            }
        }
        
        public static string OneLatestStandardPopup {
            get {
                return ResourceManager.GetString("OneLatestStandardPopup", resourceCulture);
            }
        }
        
        public static string OneTimeViewText {
            get {
                return ResourceManager.GetString("OneTimeViewText", resourceCulture);
            }
        }
        
        public static string OnlyAdminOnActiveBusinessSubscriptionError {
            get {
                return ResourceManager.GetString("OnlyAdminOnActiveBusinessSubscriptionError", resourceCulture);
            }
        }
        
        public static string ONText {
            get {
                return ResourceManager.GetString("ONText", resourceCulture);
            }
        }
        
        public static string OpenAndViewCyveZoFilesDescription {
            get {
                return ResourceManager.GetString("OpenAndViewCyveZoFilesDescription", resourceCulture);
            }
        }
        
        public static string OpenAppStoreForLatestVersionDescription {
            get {
                return ResourceManager.GetString("OpenAppStoreForLatestVersionDescription", resourceCulture);
            }
        }
        
        public static string OpenCyveZoFilesOnPhoneDescription {
            get {
                return ResourceManager.GetString("OpenCyveZoFilesOnPhoneDescription", resourceCulture);
            }
        }
        
        public static string OpenCyveZoFilesText {
            get {
                return ResourceManager.GetString("OpenCyveZoFilesText", resourceCulture);
            }
        }
        
        public static string OpenEncryptedFileOpenDialogTitle {
            get {
                return ResourceManager.GetString("OpenEncryptedFileOpenDialogTitle", resourceCulture);
            }
        }
        
        public static string OpenEncryptedFilesMessage {
            get {
                return ResourceManager.GetString("OpenEncryptedFilesMessage", resourceCulture);
            }
        }
        
        public static string OpenEncryptedToolStripMenuItemText {
            get {
                return ResourceManager.GetString("OpenEncryptedToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string OpenFileColumnHeader {
            get {
                return ResourceManager.GetString("OpenFileColumnHeader", resourceCulture);
            }
        }
        
        public static string OpenFromText {
            get {
                return ResourceManager.GetString("OpenFromText", resourceCulture);
            }
        }
        
        public static string OpenInFilesText {
            get {
                return ResourceManager.GetString("OpenInFilesText", resourceCulture);
            }
        }
        
        public static string OpeningFileText {
            get {
                return ResourceManager.GetString("OpeningFileText", resourceCulture);
            }
        }
        
        public static string OpenPasswordManagerInstruction {
            get {
                return ResourceManager.GetString("OpenPasswordManagerInstruction", resourceCulture);
            }
        }
        
        public static string OpenPasswordManagerKeyIconInstruction {
            get {
                return ResourceManager.GetString("OpenPasswordManagerKeyIconInstruction", resourceCulture);
            }
        }
        
        public static string OpenSecuredFileText {
            get {
                return ResourceManager.GetString("OpenSecuredFileText", resourceCulture);
            }
        }
        
        public static string OpenSharedEncryptedFilesForFreeDescription {
            get {
                return ResourceManager.GetString("OpenSharedEncryptedFilesForFreeDescription", resourceCulture);
            }
        }
        
        public static string OpenSourceLabel {
            get {
                return ResourceManager.GetString("OpenSourceLabel", resourceCulture);
            }
        }
        
        public static string OpenSourceMetaDescription {
            get {
                return ResourceManager.GetString("OpenSourceMetaDescription", resourceCulture);
            }
        }
        
        public static string OpenSourceMetaTitle {
            get {
                return ResourceManager.GetString("OpenSourceMetaTitle", resourceCulture);
            }
        }
        
        public static string OpenSourceText {
            get {
                return ResourceManager.GetString("OpenSourceText", resourceCulture);
            }
        }
        
        public static string OpenThisFolderInFilesText {
            get {
                return ResourceManager.GetString("OpenThisFolderInFilesText", resourceCulture);
            }
        }
        
        public static string OpenToolStripButtonToolTipText {
            get {
                return ResourceManager.GetString("OpenToolStripButtonToolTipText", resourceCulture);
            }
        }
    }
}
