namespace CyveZo.Content {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resource {

        public static string AdvancedDiagnosticsText {
            get {
                return ResourceManager.GetString("AdvancedDiagnosticsText", resourceCulture);
            }
        }
        
        public static string AdvancedEncryptionAlgorithms {
            get {
                return ResourceManager.GetString("AdvancedEncryptionAlgorithms", resourceCulture);
            }
        }
        
        public static string AdvancedFooterHintText {
            get {
                return ResourceManager.GetString("AdvancedFooterHintText", resourceCulture);
            }
        }
        
        public static string AdvancedOptionsConfiguration {
            get {
                return ResourceManager.GetString("AdvancedOptionsConfiguration", resourceCulture);
            }
        }
        
        public static string AdvancedOptionsSubTitle {
            get {
                return ResourceManager.GetString("AdvancedOptionsSubTitle", resourceCulture);
            }
        }
        
        public static string AdvancedOptionsTitle {
            get {
                return ResourceManager.GetString("AdvancedOptionsTitle", resourceCulture);
            }
        }
        
        public static string AdvancedSettingsText {
            get {
                return ResourceManager.GetString("AdvancedSettingsText", resourceCulture);
            }
        }
        
        public static string AES256FileEncryptionText {
            get {
                return ResourceManager.GetString("AES256FileEncryptionText", resourceCulture);
            }
        }
        
        public static string AES256MilitaryGradeProtectionDescription {
            get {
                return ResourceManager.GetString("AES256MilitaryGradeProtectionDescription", resourceCulture);
            }
        }
        
        public static string AES256ZeroKnowledgeEncryptionText {
            get {
                return ResourceManager.GetString("AES256ZeroKnowledgeEncryptionText", resourceCulture);
            }
        }
        
        public static string AffiliateAdvantagesHeading {
            get {
                return ResourceManager.GetString("AffiliateAdvantagesHeading", resourceCulture);
            }
        }
        
        public static string AffiliateAdvantagesSubHeading {
            get {
                return ResourceManager.GetString("AffiliateAdvantagesSubHeading", resourceCulture);
            }
        }
        
        public static string AffiliateAdvantagesText1 {
            get {
                return ResourceManager.GetString("AffiliateAdvantagesText1", resourceCulture);
            }
        }
        
        public static string AffiliateAdvantagesText2 {
            get {
                return ResourceManager.GetString("AffiliateAdvantagesText2", resourceCulture);
            }
        }
        
        public static string AffiliateAdvantagesText3 {
            get {
                return ResourceManager.GetString("AffiliateAdvantagesText3", resourceCulture);
            }
        }
        
        public static string AffiliateAdvantagesText4 {
            get {
                return ResourceManager.GetString("AffiliateAdvantagesText4", resourceCulture);
            }
        }
        
        public static string AffiliateBenefitsHeading1 {
            get {
                return ResourceManager.GetString("AffiliateBenefitsHeading1", resourceCulture);
            }
        }
        
        public static string AffiliateBenefitsHeading2 {
            get {
                return ResourceManager.GetString("AffiliateBenefitsHeading2", resourceCulture);
            }
        }
        
        public static string AffiliateBenefitsHeading3 {
            get {
                return ResourceManager.GetString("AffiliateBenefitsHeading3", resourceCulture);
            }
        }
        
        public static string AffiliateBenefitsHeading4 {
            get {
                return ResourceManager.GetString("AffiliateBenefitsHeading4", resourceCulture);
            }
        }
        
        public static string AffiliateBenefitsHeading5 {
            get {
                return ResourceManager.GetString("AffiliateBenefitsHeading5", resourceCulture);
            }
        }
        
        public static string AffiliateBenefitsText1 {
            get {
                return ResourceManager.GetString("AffiliateBenefitsText1", resourceCulture);
            }
        }
        
        public static string AffiliateBenefitsText2 {
            get {
                return ResourceManager.GetString("AffiliateBenefitsText2", resourceCulture);
            }
        }
        
        public static string AffiliateBenefitsText3 {
            get {
                return ResourceManager.GetString("AffiliateBenefitsText3", resourceCulture);
            }
        }
        
        public static string AffiliateBenefitsText4 {
            get {
                return ResourceManager.GetString("AffiliateBenefitsText4", resourceCulture);
            }
        }
        
        public static string AffiliateBenefitsText5 {
            get {
                return ResourceManager.GetString("AffiliateBenefitsText5", resourceCulture);
            }
        }
        
        public static string AffiliateGeneratingRevenueHeading {
            get {
                return ResourceManager.GetString("AffiliateGeneratingRevenueHeading", resourceCulture);
            }
        }
        
        public static string AffiliateInfoHeading {
            get {
                return ResourceManager.GetString("AffiliateInfoHeading", resourceCulture);
            }
        }
        
        public static string AffiliateInfoText1 {
            get {
                return ResourceManager.GetString("AffiliateInfoText1", resourceCulture);
            }
        }
        
        public static string AffiliateInfoText2 {
            get {
                return ResourceManager.GetString("AffiliateInfoText2", resourceCulture);
            }
        }
        
        public static string AffiliateInstructionsHeading {
            get {
                return ResourceManager.GetString("AffiliateInstructionsHeading", resourceCulture);
            }
        }
        
        public static string AffiliateInstructionsStep1 {
            get {
                return ResourceManager.GetString("AffiliateInstructionsStep1", resourceCulture);
            }
        }
        
        public static string AffiliateInstructionsStep2 {
            get {
                return ResourceManager.GetString("AffiliateInstructionsStep2", resourceCulture);
            }
        }
        
        public static string AffiliateInstructionsStep3 {
            get {
                return ResourceManager.GetString("AffiliateInstructionsStep3", resourceCulture);
            }
        }
        
        public static string AffiliateInstructionsSubHeading {
            get {
                return ResourceManager.GetString("AffiliateInstructionsSubHeading", resourceCulture);
            }
        }
        
        public static string AffiliateLinkLabel {
            get {
                return ResourceManager.GetString("AffiliateLinkLabel", resourceCulture);
            }
        }
        
        public static string AffiliateRevenueText1 {
            get {
                return ResourceManager.GetString("AffiliateRevenueText1", resourceCulture);
            }
        }
        
        public static string AffiliateRevenueText2 {
            get {
                return ResourceManager.GetString("AffiliateRevenueText2", resourceCulture);
            }
        }
        
        public static string AffiliateRevenueText3 {
            get {
                return ResourceManager.GetString("AffiliateRevenueText3", resourceCulture);
            }
        }
        
        public static string AffiliateRevenueText4 {
            get {
                return ResourceManager.GetString("AffiliateRevenueText4", resourceCulture);
            }
        }
        
        public static string AffiliateRevenueText5 {
            get {
                return ResourceManager.GetString("AffiliateRevenueText5", resourceCulture);
            }
        }
        
        public static string AffiliateRevenueText6 {
            get {
                return ResourceManager.GetString("AffiliateRevenueText6", resourceCulture);
            }
        }
        
        public static string After14DayTrialLabel {
            get {
                return ResourceManager.GetString("After14DayTrialLabel", resourceCulture);
            }
        }
        
        public static string AgreeOurText {
            get {
                return ResourceManager.GetString("AgreeOurText", resourceCulture);
            }
        }
        
        public static string AgreePasswordResetNotRegainAccess {
            get {
                return ResourceManager.GetString("AgreePasswordResetNotRegainAccess", resourceCulture);
            }
        }
        
        public static string AgreeToTermsDescription {
            get {
                return ResourceManager.GetString("AgreeToTermsDescription", resourceCulture);
            }
        }
        
        public static string AlbumOrFolderAlreadyExistsText {
            get {
                return ResourceManager.GetString("AlbumOrFolderAlreadyExistsText", resourceCulture);
            }
        }
        
        public static string AlertsAndPushSettingsText {
            get {
                return ResourceManager.GetString("AlertsAndPushSettingsText", resourceCulture);
            }
        }
        
        public static string AlertText {
            get {
                return ResourceManager.GetString("AlertText", resourceCulture);
            }
        }
        
        public static string AllCaughtUpText {
            get {
                return ResourceManager.GetString("AllCaughtUpText", resourceCulture);
            }
        }
        
        public static string AllCaughtUpText1 {
            get {
                return ResourceManager.GetString("AllCaughtUpText1", resourceCulture);
            }
        }
        
        public static string AllDevicesIncludedText {
            get {
                return ResourceManager.GetString("AllDevicesIncludedText", resourceCulture);
            }
        }
        
        public static string AllDoneText {
            get {
                return ResourceManager.GetString("AllDoneText", resourceCulture);
            }
        }
        
        public static string AllEncryptionIsLocalMessage {
            get {
                return ResourceManager.GetString("AllEncryptionIsLocalMessage", resourceCulture);
            }
        }
        
        public static string AllLabel {
            get {
                return ResourceManager.GetString("AllLabel", resourceCulture);
            }
        }
        
        public static string AllowAllCookiesPromptText {
            get {
                return ResourceManager.GetString("AllowAllCookiesPromptText", resourceCulture);
            }
        }
        
        public static string AllowButton {
            get {
                return ResourceManager.GetString("AllowButton", resourceCulture);
            }
        }
        
        public static string AllowCookieInfoText {
            get {
                return ResourceManager.GetString("AllowCookieInfoText", resourceCulture);
            }
        }
        
        public static string AllowCookiesPopupTitle {
            get {
                return ResourceManager.GetString("AllowCookiesPopupTitle", resourceCulture);
            }
        }
        
        public static string AlreadyHaveAccountSignInText {
            get {
                return ResourceManager.GetString("AlreadyHaveAccountSignInText", resourceCulture);
            }
        }
        
        public static string AlreadyRegisteredLink {
            get {
                return ResourceManager.GetString("AlreadyRegisteredLink", resourceCulture);
            }
        }
        
        public static string AlreadySharedWithText {
            get {
                return ResourceManager.GetString("AlreadySharedWithText", resourceCulture);
            }
        }
        
        public static string AlreadySubscribedText {
            get {
                return ResourceManager.GetString("AlreadySubscribedText", resourceCulture);
            }
        }
        
        public static string AlreadyVerifiedInfo {
            get {
                return ResourceManager.GetString("AlreadyVerifiedInfo", resourceCulture);
            }
        }
        
        public static string AlwaysOffline {
            get {
                return ResourceManager.GetString("AlwaysOffline", resourceCulture);
            }
        }
        
        public static string AlwaysOfflineDescription {
            get {
                return ResourceManager.GetString("AlwaysOfflineDescription", resourceCulture);
            }
        }
        
        public static string AlwaysOfflineToolTip {
            get {
                return ResourceManager.GetString("AlwaysOfflineToolTip", resourceCulture);
            }
        }
        
        public static string AlwaysOnText {
            get {
                return ResourceManager.GetString("AlwaysOnText", resourceCulture);
            }
        }
        
        public static string AlwaysText {
            get {
                return ResourceManager.GetString("AlwaysText", resourceCulture);
            }
        }

        public static string AndMoreText
        {
            get
            {
                return ResourceManager.GetString("AndMoreText", resourceCulture);
            }
        }
        
        public static string AndroidIosTitle {
            get {
                return ResourceManager.GetString("AndroidIosTitle", resourceCulture);
            }
        }
        
        public static string AndText {
            get {
                return ResourceManager.GetString("AndText", resourceCulture);
            }
        }
        
        public static string AnnuallySubscriptionTitle {
            get {
                return ResourceManager.GetString("AnnuallySubscriptionTitle", resourceCulture);
            }
        }
        
        public static string AnnualMonthlySwitcherAnnualButtonLabel {
            get {
                return ResourceManager.GetString("AnnualMonthlySwitcherAnnualButtonLabel", resourceCulture);
            }
        }
        
        public static string AnnualMonthlySwitcherMonthlyButtonLabel {
            get {
                return ResourceManager.GetString("AnnualMonthlySwitcherMonthlyButtonLabel", resourceCulture);
            }
        }
        
        public static string AnnualSubscriptionTitle {
            get {
                return ResourceManager.GetString("AnnualSubscriptionTitle", resourceCulture);
            }
        }
        
        public static string AnonymousRenameDescription {
            get {
                return ResourceManager.GetString("AnonymousRenameDescription", resourceCulture);
            }
        }
        
        public static string AnonymousRenameMenuDescription {
            get {
                return ResourceManager.GetString("AnonymousRenameMenuDescription", resourceCulture);
            }
        }
        
        public static string AnonymousRenameMenuPopup {
            get {
                return ResourceManager.GetString("AnonymousRenameMenuPopup", resourceCulture);
            }
        }
        
        public static string AnonymousRenameMenuText {
            get {
                return ResourceManager.GetString("AnonymousRenameMenuText", resourceCulture);
            }
        }
        
        public static string AnonymousRenameSelectFilesDialogTitle {
            get {
                return ResourceManager.GetString("AnonymousRenameSelectFilesDialogTitle", resourceCulture);
            }
        }
        
        public static string AnonymousRenameToolTip {
            get {
                return ResourceManager.GetString("AnonymousRenameToolTip", resourceCulture);
            }
        }
        
        public static string AnyoneText {
            get {
                return ResourceManager.GetString("AnyoneText", resourceCulture);
            }
        }
        
        public static string AnyoneWithTheLinkText {
            get {
                return ResourceManager.GetString("AnyoneWithTheLinkText", resourceCulture);
            }
        }
        
        public static string AppActivateMailSubject {
            get {
                return ResourceManager.GetString("AppActivateMailSubject", resourceCulture);
            }
        }
        
        public static string AppConfigurationDescription {
            get {
                return ResourceManager.GetString("AppConfigurationDescription", resourceCulture);
            }
        }
        
        public static string AppConfigurationText {
            get {
                return ResourceManager.GetString("AppConfigurationText", resourceCulture);
            }
        }
        
        public static string AppDisplayLanguageText {
            get {
                return ResourceManager.GetString("AppDisplayLanguageText", resourceCulture);
            }
        }
        
        public static string AppleAccountText {
            get {
                return ResourceManager.GetString("AppleAccountText", resourceCulture);
            }
        }
        
        public static string ApplicationConfigurationPathText {
            get {
                return ResourceManager.GetString("ApplicationConfigurationPathText", resourceCulture);
            }
        }
        
        public static string ApplicationConfigurationSettingsText {
            get {
                return ResourceManager.GetString("ApplicationConfigurationSettingsText", resourceCulture);
            }
        }
        
        public static string ApplicationConfigurationSubText {
            get {
                return ResourceManager.GetString("ApplicationConfigurationSubText", resourceCulture);
            }
        }
        
        public static string ApplicationConfigurationText {
            get {
                return ResourceManager.GetString("ApplicationConfigurationText", resourceCulture);
            }
        }
        
        public static string ApplicationTitle {
            get {
                return ResourceManager.GetString("ApplicationTitle", resourceCulture);
            }
        }
        
        public static string ApplyButtonText {
            get {
                return ResourceManager.GetString("ApplyButtonText", resourceCulture);
            }
        }
        
        public static string ApplyDiscountCodePrompt {
            get {
                return ResourceManager.GetString("ApplyDiscountCodePrompt", resourceCulture);
            }
        }
        
        public static string ApplyingStatus {
            get {
                return ResourceManager.GetString("ApplyingStatus", resourceCulture);
            }
        }
        
        public static string ApplyLabel {
            get {
                return ResourceManager.GetString("ApplyLabel", resourceCulture);
            }
        }
        
        public static string ApplyNowLabel {
            get {
                return ResourceManager.GetString("ApplyNowLabel", resourceCulture);
            }
        }
        
        public static string ApplySharingText {
            get {
                return ResourceManager.GetString("ApplySharingText", resourceCulture);
            }
        }
        
        public static string AppNotWorkExpectedText {
            get {
                return ResourceManager.GetString("AppNotWorkExpectedText", resourceCulture);
            }
        }
        
        public static string AppreciateYourFeedback {
            get {
                return ResourceManager.GetString("AppreciateYourFeedback", resourceCulture);
            }
        }
        
        public static string ApprovedMasterKeyStatus {
            get {
                return ResourceManager.GetString("ApprovedMasterKeyStatus", resourceCulture);
            }
        }
        
        public static string ApproveMasterKeyMoreThanOneBusinessError {
            get {
                return ResourceManager.GetString("ApproveMasterKeyMoreThanOneBusinessError", resourceCulture);
            }
        }
        
        public static string ApproveMasterKeyPrompt {
            get {
                return ResourceManager.GetString("ApproveMasterKeyPrompt", resourceCulture);
            }
        }
        
        public static string ApproveMasterkeyText {
            get {
                return ResourceManager.GetString("ApproveMasterkeyText", resourceCulture);
            }
        }
        
        public static string AppSignInMessage {
            get {
                return ResourceManager.GetString("AppSignInMessage", resourceCulture);
            }
        }
        
        public static string AppStoreCancelSubscriptionInformationText {
            get {
                return ResourceManager.GetString("AppStoreCancelSubscriptionInformationText", resourceCulture);
            }
        }
        
        public static string AppStoreSubscriptionCancellationDescription {
            get {
                return ResourceManager.GetString("AppStoreSubscriptionCancellationDescription", resourceCulture);
            }
        }
        
        public static string AppText {
            get {
                return ResourceManager.GetString("AppText", resourceCulture);
            }
        }
        
        public static string AppVersionLabel {
            get {
                return ResourceManager.GetString("AppVersionLabel", resourceCulture);
            }
        }
        
        public static string ArabicLanguageSelectionText {
            get {
                return ResourceManager.GetString("ArabicLanguageSelectionText", resourceCulture);
            }
        }
        
        public static string AreYouSureText {
            get {
                return ResourceManager.GetString("AreYouSureText", resourceCulture);
            }
        }
        
        public static string AsAffiliateHeading {
            get {
                return ResourceManager.GetString("AsAffiliateHeading", resourceCulture);
            }
        }
        
        public static string AsGreatAffiliateHeading {
            get {
                return ResourceManager.GetString("AsGreatAffiliateHeading", resourceCulture);
            }
        }
        
        public static string AsGreatResellerHeading {
            get {
                return ResourceManager.GetString("AsGreatResellerHeading", resourceCulture);
            }
        }
        
        public static string AskBeforeSharingMetadataText {
            get {
                return ResourceManager.GetString("AskBeforeSharingMetadataText", resourceCulture);
            }
        }
        
        public static string AsResellerHeading {
            get {
                return ResourceManager.GetString("AsResellerHeading", resourceCulture);
            }
        }
        
        public static string AtleastOneMessageText {
            get {
                return ResourceManager.GetString("AtleastOneMessageText", resourceCulture);
            }
        }
        
        public static string AuditLogActivityDescription {
            get {
                return ResourceManager.GetString("AuditLogActivityDescription", resourceCulture);
            }
        }
        
        public static string AuditLogAndEveryActionMessage {
            get {
                return ResourceManager.GetString("AuditLogAndEveryActionMessage", resourceCulture);
            }
        }
        
        public static string AuditLogText {
            get {
                return ResourceManager.GetString("AuditLogText", resourceCulture);
            }
        }
        
        public static string AuthenticationError {
            get {
                return ResourceManager.GetString("AuthenticationError", resourceCulture);
            }
        }
        
        public static string AuthenticatorAppText {
            get {
                return ResourceManager.GetString("AuthenticatorAppText", resourceCulture);
            }
        }
        
        public static string AuthenticatorCodeInstruction {
            get {
                return ResourceManager.GetString("AuthenticatorCodeInstruction", resourceCulture);
            }
        }

        public static string AutoAnonymousRenameMenuItemText
        {
            get
            {
                return ResourceManager.GetString("AutoAnonymousRenameMenuItemText", resourceCulture);
            }
        }
        
        public static string AutoDeleteAfterText {
            get {
                return ResourceManager.GetString("AutoDeleteAfterText", resourceCulture);
            }
        }
        
        public static string AutoDeleteMessagesDescription {
            get {
                return ResourceManager.GetString("AutoDeleteMessagesDescription", resourceCulture);
            }
        }
        
        public static string AutoDeletionEmailOutro {
            get {
                return ResourceManager.GetString("AutoDeletionEmailOutro", resourceCulture);
            }
        }
        
        public static string AutoDeletionMailBodyButton {
            get {
                return ResourceManager.GetString("AutoDeletionMailBodyButton", resourceCulture);
            }
        }
        
        public static string AutoDeletionMailBodyFreeTrial {
            get {
                return ResourceManager.GetString("AutoDeletionMailBodyFreeTrial", resourceCulture);
            }
        }
        
        public static string AutoDeletionMailBodyIntro {
            get {
                return ResourceManager.GetString("AutoDeletionMailBodyIntro", resourceCulture);
            }
        }
        
        public static string AutoDeletionMailBodyTitle {
            get {
                return ResourceManager.GetString("AutoDeletionMailBodyTitle", resourceCulture);
            }
        }
        
        public static string AutoDeletionMailSubject {
            get {
                return ResourceManager.GetString("AutoDeletionMailSubject", resourceCulture);
            }
        }
        
        public static string AutoEncryptNewFilesText {
            get {
                return ResourceManager.GetString("AutoEncryptNewFilesText", resourceCulture);
            }
        }
        
        public static string AutolockOnInactivityPopup {
            get {
                return ResourceManager.GetString("AutolockOnInactivityPopup", resourceCulture);
            }
        }
        
        public static string AutoLockWhenIdleDescription {
            get {
                return ResourceManager.GetString("AutoLockWhenIdleDescription", resourceCulture);
            }
        }
        
        public static string AutomatedMessageText {
            get {
                return ResourceManager.GetString("AutomatedMessageText", resourceCulture);
            }
        }
        
        public static string AutomaticFileUpdatingLabel {
            get {
                return ResourceManager.GetString("AutomaticFileUpdatingLabel", resourceCulture);
            }
        }
        
        public static string AutomaticFileUpdatingText {
            get {
                return ResourceManager.GetString("AutomaticFileUpdatingText", resourceCulture);
            }
        }
        
        public static string AutoShareFilesDescriptionText {
            get {
                return ResourceManager.GetString("AutoShareFilesDescriptionText", resourceCulture);
            }
        }
        
        public static string AutoShareFilesOnEncryptionText {
            get {
                return ResourceManager.GetString("AutoShareFilesOnEncryptionText", resourceCulture);
            }
        }
        
        public static string AutoUpgradeFilesAES256 {
            get {
                return ResourceManager.GetString("AutoUpgradeFilesAES256", resourceCulture);
            }
        }
        
        public static string AvailableOnPremiumText {
            get {
                return ResourceManager.GetString("AvailableOnPremiumText", resourceCulture);
            }
        }
        
        public static string AvailablePremiumBusinessPlans {
            get {
                return ResourceManager.GetString("AvailablePremiumBusinessPlans", resourceCulture);
            }
        }
        
        public static string AvoidVisibleEncryptionPopup {
            get {
                return ResourceManager.GetString("AvoidVisibleEncryptionPopup", resourceCulture);
            }
        }
        
        public static string AwardsLabel {
            get {
                return ResourceManager.GetString("AwardsLabel", resourceCulture);
            }
        }
        
        public static string AwardsReviewsLinkLabel {
            get {
                return ResourceManager.GetString("AwardsReviewsLinkLabel", resourceCulture);
            }
        }
        
        public static string AwardsReviewsReviewPcmagText {
            get {
                return ResourceManager.GetString("AwardsReviewsReviewPcmagText", resourceCulture);
            }
        }
        
        public static string AwardsReviewsReviewSoftpediaText {
            get {
                return ResourceManager.GetString("AwardsReviewsReviewSoftpediaText", resourceCulture);
            }
        }
        
        public static string AwardsReviewsReviewTechradarText {
            get {
                return ResourceManager.GetString("AwardsReviewsReviewTechradarText", resourceCulture);
            }
        }
        
        public static string AwardsReviewsReviewVpncrewText {
            get {
                return ResourceManager.GetString("AwardsReviewsReviewVpncrewText", resourceCulture);
            }
        }
        
        public static string AwardsReviewsReviewWindowscentralText {
            get {
                return ResourceManager.GetString("AwardsReviewsReviewWindowscentralText", resourceCulture);
            }
        }
        
        public static string AxCBTGDBlock1Text1 {
            get {
                return ResourceManager.GetString("AxCBTGDBlock1Text1", resourceCulture);
            }
        }
        
        public static string AxCBTGDBlock1Text2 {
            get {
                return ResourceManager.GetString("AxCBTGDBlock1Text2", resourceCulture);
            }
        }
        
        public static string AxCBTGDHeroText {
            get {
                return ResourceManager.GetString("AxCBTGDHeroText", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock1Heading {
            get {
                return ResourceManager.GetString("AxCKSGDBlock1Heading", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock1Text1 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock1Text1", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock1Text2 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock1Text2", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock1Text3 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock1Text3", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock2Heading {
            get {
                return ResourceManager.GetString("AxCKSGDBlock2Heading", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock2Text1 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock2Text1", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock2Text2 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock2Text2", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock2Text3 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock2Text3", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock2Text4 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock2Text4", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock2Text5 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock2Text5", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock2Text6 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock2Text6", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock3Heading {
            get {
                return ResourceManager.GetString("AxCKSGDBlock3Heading", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock3Text1 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock3Text1", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock3Text2 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock3Text2", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock3Text3 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock3Text3", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock3Text4 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock3Text4", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock3Text5 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock3Text5", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock3Text5P1 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock3Text5P1", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock3Text5P2 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock3Text5P2", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock3Text6 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock3Text6", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock4Heading {
            get {
                return ResourceManager.GetString("AxCKSGDBlock4Heading", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock4SH1P1 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock4SH1P1", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock4SH1P2 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock4SH1P2", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock4SH1P3 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock4SH1P3", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock4SH1P4 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock4SH1P4", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock4SH1P5 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock4SH1P5", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock4SH1Text1 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock4SH1Text1", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock4SH1Text2 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock4SH1Text2", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock4SH2P1 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock4SH2P1", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock4SH2P2 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock4SH2P2", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock4SH2P3 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock4SH2P3", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock4SH2P4 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock4SH2P4", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock4SH2P5 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock4SH2P5", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock4SH2P6 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock4SH2P6", resourceCulture);
            }
        }

        public static string AxCKSGDBlock4SH2Text1
        {
            get {
                return ResourceManager.GetString("AxCKSGDBlock4SH2Text1", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock4SH3P1 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock4SH3P1", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock4SH3P2 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock4SH3P2", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock4SH3P3 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock4SH3P3", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock4SubHeading1 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock4SubHeading1", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock4SubHeading2 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock4SubHeading2", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock4SubHeading3 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock4SubHeading3", resourceCulture);
            }
        }
        
        public static string AxCKSGDBlock4Text1 {
            get {
                return ResourceManager.GetString("AxCKSGDBlock4Text1", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock1Heading {
            get {
                return ResourceManager.GetString("AxCPMGDBlock1Heading", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock1Text1 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock1Text1", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock1Text2 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock1Text2", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock1Text3 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock1Text3", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock1Text4 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock1Text4", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock2_SH1_Text1 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock2_SH1_Text1", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock2_SH1_Text5 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock2_SH1_Text5", resourceCulture);
            }
        }
    }
}
