namespace CyveZo.Content {
    public partial class Resource {

        public static string PasswordStrengthWeakName {
            get {
                return ResourceManager.GetString("PasswordStrengthWeakName", resourceCulture);
            }
        }
        
        public static string PasswordStrengthWeakTip {
            get {
                return ResourceManager.GetString("PasswordStrengthWeakTip", resourceCulture);
            }
        }
        
        public static string PasswordUpperCaseLetter {
            get {
                return ResourceManager.GetString("PasswordUpperCaseLetter", resourceCulture);
            }
        }
        
        public static string PasswordUrlPrompt {
            get {
                return ResourceManager.GetString("PasswordUrlPrompt", resourceCulture);
            }
        }
        
        public static string PastIncidentsHeading {
            get {
                return ResourceManager.GetString("PastIncidentsHeading", resourceCulture);
            }
        }
        
        public static string PathText {
            get {
                return ResourceManager.GetString("PathText", resourceCulture);
            }
        }
        
        public static string PaymentCancelledNotifyEventText {
            get {
                return ResourceManager.GetString("PaymentCancelledNotifyEventText", resourceCulture);
            }
        }
        
        public static string PaymentFailureNotifyEventText {
            get {
                return ResourceManager.GetString("PaymentFailureNotifyEventText", resourceCulture);
            }
        }
        
        public static string PaymentFailureText {
            get {
                return ResourceManager.GetString("PaymentFailureText", resourceCulture);
            }
        }
        
        public static string PaymentInfoText_ {
            get {
                return ResourceManager.GetString("PaymentInfoText ", resourceCulture);
            }
        }
        
        public static string PaymentNotConfirmedMessage {
            get {
                return ResourceManager.GetString("PaymentNotConfirmedMessage", resourceCulture);
            }
        }
        
        public static string PaymentOnBehalfOf {
            get {
                return ResourceManager.GetString("PaymentOnBehalfOf", resourceCulture);
            }
        }
        
        public static string PaymentOnBehalfOfLinkText {
            get {
                return ResourceManager.GetString("PaymentOnBehalfOfLinkText", resourceCulture);
            }
        }
        
        public static string PaymentStatusText {
            get {
                return ResourceManager.GetString("PaymentStatusText", resourceCulture);
            }
        }
        
        public static string PaymentSuccessfulNotifyEventText {
            get {
                return ResourceManager.GetString("PaymentSuccessfulNotifyEventText", resourceCulture);
            }
        }
        
        public static string PayPalReadMoreLink {
            get {
                return ResourceManager.GetString("PayPalReadMoreLink", resourceCulture);
            }
        }
        
        public static string PendingForApprovalMasterKeyStatus {
            get {
                return ResourceManager.GetString("PendingForApprovalMasterKeyStatus", resourceCulture);
            }
        }
        
        public static string PendingStatus {
            get {
                return ResourceManager.GetString("PendingStatus", resourceCulture);
            }
        }
        
        public static string PermanentlyShredFilesDescription {
            get {
                return ResourceManager.GetString("PermanentlyShredFilesDescription", resourceCulture);
            }
        }
        
        public static string PermanentlyShredFileText {
            get {
                return ResourceManager.GetString("PermanentlyShredFileText", resourceCulture);
            }
        }
        
        public static string PermanentlyShredText {
            get {
                return ResourceManager.GetString("PermanentlyShredText", resourceCulture);
            }
        }
        
        public static string PerMonthLabel {
            get {
                return ResourceManager.GetString("PerMonthLabel", resourceCulture);
            }
        }
        
        public static string PerMonthPerUserLabel {
            get {
                return ResourceManager.GetString("PerMonthPerUserLabel", resourceCulture);
            }
        }
        
        public static string PerSeatPricingCancelAnytimeText {
            get {
                return ResourceManager.GetString("PerSeatPricingCancelAnytimeText", resourceCulture);
            }
        }
        
        public static string PersonalAccountDescription {
            get {
                return ResourceManager.GetString("PersonalAccountDescription", resourceCulture);
            }
        }
        
        public static string PersonalPlanDescription {
            get {
                return ResourceManager.GetString("PersonalPlanDescription", resourceCulture);
            }
        }
        
        public static string PersonalText {
            get {
                return ResourceManager.GetString("PersonalText", resourceCulture);
            }
        }
        
        public static string PhoneLabel {
            get {
                return ResourceManager.GetString("PhoneLabel", resourceCulture);
            }
        }
        
        public static string PhoneNumberLabel {
            get {
                return ResourceManager.GetString("PhoneNumberLabel", resourceCulture);
            }
        }
        
        public static string PhonePlaceholder {
            get {
                return ResourceManager.GetString("PhonePlaceholder", resourceCulture);
            }
        }
        
        public static string PhotoVaultCleaningUpText {
            get {
                return ResourceManager.GetString("PhotoVaultCleaningUpText", resourceCulture);
            }
        }
        
        public static string PhotoVaultCleanupButtonText {
            get {
                return ResourceManager.GetString("PhotoVaultCleanupButtonText", resourceCulture);
            }
        }
        
        public static string PhotoVaultCleanupNoneRemovedText {
            get {
                return ResourceManager.GetString("PhotoVaultCleanupNoneRemovedText", resourceCulture);
            }
        }
        
        public static string PhotoVaultCleanupPartlyRemovedText {
            get {
                return ResourceManager.GetString("PhotoVaultCleanupPartlyRemovedText", resourceCulture);
            }
        }
        
        public static string PhotoVaultCleanupPendingNoticeText {
            get {
                return ResourceManager.GetString("PhotoVaultCleanupPendingNoticeText", resourceCulture);
            }
        }
        
        public static string PhotoVaultCleanupPromptText {
            get {
                return ResourceManager.GetString("PhotoVaultCleanupPromptText", resourceCulture);
            }
        }
        
        public static string PhotoVaultDeleteItemConfirmText {
            get {
                return ResourceManager.GetString("PhotoVaultDeleteItemConfirmText", resourceCulture);
            }
        }
        
        public static string PhotoVaultFolderNotFoundText {
            get {
                return ResourceManager.GetString("PhotoVaultFolderNotFoundText", resourceCulture);
            }
        }
        
        public static string PhotoVaultFolderUnavailableDescription {
            get {
                return ResourceManager.GetString("PhotoVaultFolderUnavailableDescription", resourceCulture);
            }
        }
        
        public static string PhotoVaultOriginalNotRemovedText {
            get {
                return ResourceManager.GetString("PhotoVaultOriginalNotRemovedText", resourceCulture);
            }
        }
        
        public static string PhotoVaultOriginalsNotRemovedText {
            get {
                return ResourceManager.GetString("PhotoVaultOriginalsNotRemovedText", resourceCulture);
            }
        }
        
        public static string PhotoVaultSaveToGalleryConfirmText {
            get {
                return ResourceManager.GetString("PhotoVaultSaveToGalleryConfirmText", resourceCulture);
            }
        }
        
        public static string PhotoVaultText {
            get {
                return ResourceManager.GetString("PhotoVaultText", resourceCulture);
            }
        }
        
        public static string PhotoVaultWriteFailedText {
            get {
                return ResourceManager.GetString("PhotoVaultWriteFailedText", resourceCulture);
            }
        }
        
        public static string PickFilesFromDeviceDescription {
            get {
                return ResourceManager.GetString("PickFilesFromDeviceDescription", resourceCulture);
            }
        }
        
        public static string PlainTextFileOption {
            get {
                return ResourceManager.GetString("PlainTextFileOption", resourceCulture);
            }
        }
        
        public static string PlainTextLabel {
            get {
                return ResourceManager.GetString("PlainTextLabel", resourceCulture);
            }
        }
        
        public static string PlainTextPlaceHolder {
            get {
                return ResourceManager.GetString("PlainTextPlaceHolder", resourceCulture);
            }
        }
        
        public static string PlanText {
            get {
                return ResourceManager.GetString("PlanText", resourceCulture);
            }
        }
        
        public static string PlatformNotSupportedText {
            get {
                return ResourceManager.GetString("PlatformNotSupportedText", resourceCulture);
            }
        }
        
        public static string PleaseNoteText {
            get {
                return ResourceManager.GetString("PleaseNoteText", resourceCulture);
            }
        }
        
        public static string PleaseRateUsText {
            get {
                return ResourceManager.GetString("PleaseRateUsText", resourceCulture);
            }
        }
        
        public static string PleaseSelectYourBusinessAccountMessage {
            get {
                return ResourceManager.GetString("PleaseSelectYourBusinessAccountMessage", resourceCulture);
            }
        }
        
        public static string PleaseWaitText {
            get {
                return ResourceManager.GetString("PleaseWaitText", resourceCulture);
            }
        }
        
        public static string PolishLanguageSelection {
            get {
                return ResourceManager.GetString("PolishLanguageSelection", resourceCulture);
            }
        }
        
        public static string PolishLanguageToolStripMenuItemText {
            get {
                return ResourceManager.GetString("PolishLanguageToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string PopularQuestionText1 {
            get {
                return ResourceManager.GetString("PopularQuestionText1", resourceCulture);
            }
        }
        
        public static string PopularQuestionText10 {
            get {
                return ResourceManager.GetString("PopularQuestionText10", resourceCulture);
            }
        }
        
        public static string PopularQuestionText11 {
            get {
                return ResourceManager.GetString("PopularQuestionText11", resourceCulture);
            }
        }
        
        public static string PopularQuestionText12 {
            get {
                return ResourceManager.GetString("PopularQuestionText12", resourceCulture);
            }
        }
        
        public static string PopularQuestionText13 {
            get {
                return ResourceManager.GetString("PopularQuestionText13", resourceCulture);
            }
        }
        
        public static string PopularQuestionText14 {
            get {
                return ResourceManager.GetString("PopularQuestionText14", resourceCulture);
            }
        }
        
        public static string PopularQuestionText15 {
            get {
                return ResourceManager.GetString("PopularQuestionText15", resourceCulture);
            }
        }
        
        public static string PopularQuestionText16 {
            get {
                return ResourceManager.GetString("PopularQuestionText16", resourceCulture);
            }
        }
        
        public static string PopularQuestionText17 {
            get {
                return ResourceManager.GetString("PopularQuestionText17", resourceCulture);
            }
        }
        
        public static string PopularQuestionText18 {
            get {
                return ResourceManager.GetString("PopularQuestionText18", resourceCulture);
            }
        }
        
        public static string PopularQuestionText19 {
            get {
                return ResourceManager.GetString("PopularQuestionText19", resourceCulture);
            }
        }
        
        public static string PopularQuestionText2 {
            get {
                return ResourceManager.GetString("PopularQuestionText2", resourceCulture);
            }
        }
        
        public static string PopularQuestionText20 {
            get {
                return ResourceManager.GetString("PopularQuestionText20", resourceCulture);
            }
        }
        
        public static string PopularQuestionText21 {
            get {
                return ResourceManager.GetString("PopularQuestionText21", resourceCulture);
            }
        }
        
        public static string PopularQuestionText22 {
            get {
                return ResourceManager.GetString("PopularQuestionText22", resourceCulture);
            }
        }
        
        public static string PopularQuestionText3 {
            get {
                return ResourceManager.GetString("PopularQuestionText3", resourceCulture);
            }
        }
        
        public static string PopularQuestionText4 {
            get {
                return ResourceManager.GetString("PopularQuestionText4", resourceCulture);
            }
        }
        
        public static string PopularQuestionText5 {
            get {
                return ResourceManager.GetString("PopularQuestionText5", resourceCulture);
            }
        }
        
        public static string PopularQuestionText6 {
            get {
                return ResourceManager.GetString("PopularQuestionText6", resourceCulture);
            }
        }
        
        public static string PopularQuestionText7 {
            get {
                return ResourceManager.GetString("PopularQuestionText7", resourceCulture);
            }
        }
        
        public static string PopularQuestionText8 {
            get {
                return ResourceManager.GetString("PopularQuestionText8", resourceCulture);
            }
        }
        
        public static string PopularQuestionText9 {
            get {
                return ResourceManager.GetString("PopularQuestionText9", resourceCulture);
            }
        }
        
        public static string PortableLinkLabel {
            get {
                return ResourceManager.GetString("PortableLinkLabel", resourceCulture);
            }
        }
        
        public static string PortableVersionInfo {
            get {
                return ResourceManager.GetString("PortableVersionInfo", resourceCulture);
            }
        }
        
        public static string PortableVersionInstallationNotRequiredText {
            get {
                return ResourceManager.GetString("PortableVersionInstallationNotRequiredText", resourceCulture);
            }
        }
        
        public static string PortugueseBrazilLanguageSelection {
            get {
                return ResourceManager.GetString("PortugueseBrazilLanguageSelection", resourceCulture);
            }
        }
        
        public static string PostalCodeLabel {
            get {
                return ResourceManager.GetString("PostalCodeLabel", resourceCulture);
            }
        }
        
        public static string PreferencesSecurityNotificationsText {
            get {
                return ResourceManager.GetString("PreferencesSecurityNotificationsText", resourceCulture);
            }
        }
        
        public static string PreferredDisplayLanguageDescription {
            get {
                return ResourceManager.GetString("PreferredDisplayLanguageDescription", resourceCulture);
            }
        }
        
        public static string PremiumAccountLabel {
            get {
                return ResourceManager.GetString("PremiumAccountLabel", resourceCulture);
            }
        }
        
        public static string PremiumBusinessCtaHeading {
            get {
                return ResourceManager.GetString("PremiumBusinessCtaHeading", resourceCulture);
            }
        }
        
        public static string PremiumBusinessCtaPreHeading {
            get {
                return ResourceManager.GetString("PremiumBusinessCtaPreHeading", resourceCulture);
            }
        }
        
        public static string PremiumCampaignBulletCloud {
            get {
                return ResourceManager.GetString("PremiumCampaignBulletCloud", resourceCulture);
            }
        }
        
        public static string PremiumCampaignBulletEncrypt {
            get {
                return ResourceManager.GetString("PremiumCampaignBulletEncrypt", resourceCulture);
            }
        }
        
        public static string PremiumCampaignBulletPasswords {
            get {
                return ResourceManager.GetString("PremiumCampaignBulletPasswords", resourceCulture);
            }
        }
        
        public static string PremiumCampaignBulletPlatforms {
            get {
                return ResourceManager.GetString("PremiumCampaignBulletPlatforms", resourceCulture);
            }
        }
        
        public static string PremiumCampaignBulletSharing {
            get {
                return ResourceManager.GetString("PremiumCampaignBulletSharing", resourceCulture);
            }
        }
        
        public static string PremiumCampaignCta {
            get {
                return ResourceManager.GetString("PremiumCampaignCta", resourceCulture);
            }
        }
        
        public static string PremiumCampaignCtaNote {
            get {
                return ResourceManager.GetString("PremiumCampaignCtaNote", resourceCulture);
            }
        }
        
        public static string PremiumCampaignEyebrow {
            get {
                return ResourceManager.GetString("PremiumCampaignEyebrow", resourceCulture);
            }
        }
        
        public static string PremiumCampaignFeatureEverywhereText {
            get {
                return ResourceManager.GetString("PremiumCampaignFeatureEverywhereText", resourceCulture);
            }
        }
        
        public static string PremiumCampaignFeatureEverywhereTitle {
            get {
                return ResourceManager.GetString("PremiumCampaignFeatureEverywhereTitle", resourceCulture);
            }
        }
        
        public static string PremiumCampaignFeatureSecurityText {
            get {
                return ResourceManager.GetString("PremiumCampaignFeatureSecurityText", resourceCulture);
            }
        }
        
        public static string PremiumCampaignFeatureSecurityTitle {
            get {
                return ResourceManager.GetString("PremiumCampaignFeatureSecurityTitle", resourceCulture);
            }
        }
        
        public static string PremiumCampaignFeatureSupportText {
            get {
                return ResourceManager.GetString("PremiumCampaignFeatureSupportText", resourceCulture);
            }
        }
        
        public static string PremiumCampaignFeatureSupportTitle {
            get {
                return ResourceManager.GetString("PremiumCampaignFeatureSupportTitle", resourceCulture);
            }
        }
        
        public static string PremiumCampaignFeatureTrustedText {
            get {
                return ResourceManager.GetString("PremiumCampaignFeatureTrustedText", resourceCulture);
            }
        }
        
        public static string PremiumCampaignFeatureTrustedTitle {
            get {
                return ResourceManager.GetString("PremiumCampaignFeatureTrustedTitle", resourceCulture);
            }
        }
        
        public static string PremiumCampaignFullyProtected {
            get {
                return ResourceManager.GetString("PremiumCampaignFullyProtected", resourceCulture);
            }
        }
        
        public static string PremiumCampaignHeroHighlight {
            get {
                return ResourceManager.GetString("PremiumCampaignHeroHighlight", resourceCulture);
            }
        }
        
        public static string PremiumCampaignHeroImageAlt {
            get {
                return ResourceManager.GetString("PremiumCampaignHeroImageAlt", resourceCulture);
            }
        }
        
        public static string PremiumCampaignHeroIntro {
            get {
                return ResourceManager.GetString("PremiumCampaignHeroIntro", resourceCulture);
            }
        }
        
        public static string PremiumCampaignHeroTitle {
            get {
                return ResourceManager.GetString("PremiumCampaignHeroTitle", resourceCulture);
            }
        }
        
        public static string PremiumCampaignMetaDescription {
            get {
                return ResourceManager.GetString("PremiumCampaignMetaDescription", resourceCulture);
            }
        }
        
        public static string PremiumCampaignMetaKeywords {
            get {
                return ResourceManager.GetString("PremiumCampaignMetaKeywords", resourceCulture);
            }
        }
        
        public static string PremiumCampaignMetaTitle {
            get {
                return ResourceManager.GetString("PremiumCampaignMetaTitle", resourceCulture);
            }
        }
        
        public static string PremiumCampaignPageName {
            get {
                return ResourceManager.GetString("PremiumCampaignPageName", resourceCulture);
            }
        }
        
        public static string PremiumCampaignPrivacyNote {
            get {
                return ResourceManager.GetString("PremiumCampaignPrivacyNote", resourceCulture);
            }
        }
        
        public static string PremiumCampaignReviewText {
            get {
                return ResourceManager.GetString("PremiumCampaignReviewText", resourceCulture);
            }
        }
        
        public static string PremiumCampaignTrustedText {
            get {
                return ResourceManager.GetString("PremiumCampaignTrustedText", resourceCulture);
            }
        }
        
        public static string PremiumExpiredMailSubject {
            get {
                return ResourceManager.GetString("PremiumExpiredMailSubject", resourceCulture);
            }
        }
        
        public static string PremiumExpiresSoonMailBody0Html {
            get {
                return ResourceManager.GetString("PremiumExpiresSoonMailBody0Html", resourceCulture);
            }
        }
        
        public static string PremiumExpiresSoonMailBody1Html {
            get {
                return ResourceManager.GetString("PremiumExpiresSoonMailBody1Html", resourceCulture);
            }
        }
        
        public static string PremiumExpiresSoonMailBody2Html {
            get {
                return ResourceManager.GetString("PremiumExpiresSoonMailBody2Html", resourceCulture);
            }
        }
        
        public static string PremiumExpiresSoonMailBody3Html {
            get {
                return ResourceManager.GetString("PremiumExpiresSoonMailBody3Html", resourceCulture);
            }
        }
        
        public static string PremiumExpiresSoonMailSubject {
            get {
                return ResourceManager.GetString("PremiumExpiresSoonMailSubject", resourceCulture);
            }
        }
        
        public static string PremiumFaq1 {
            get {
                return ResourceManager.GetString("PremiumFaq1", resourceCulture);
            }
        }
        
        public static string PremiumFaq1Ans {
            get {
                return ResourceManager.GetString("PremiumFaq1Ans", resourceCulture);
            }
        }
        
        public static string PremiumFaq2 {
            get {
                return ResourceManager.GetString("PremiumFaq2", resourceCulture);
            }
        }
        
        public static string PremiumFaq2Ans {
            get {
                return ResourceManager.GetString("PremiumFaq2Ans", resourceCulture);
            }
        }
        
        public static string PremiumFaq3 {
            get {
                return ResourceManager.GetString("PremiumFaq3", resourceCulture);
            }
        }
        
        public static string PremiumFaq3Ans {
            get {
                return ResourceManager.GetString("PremiumFaq3Ans", resourceCulture);
            }
        }
        
        public static string PremiumFaq4 {
            get {
                return ResourceManager.GetString("PremiumFaq4", resourceCulture);
            }
        }
        
        public static string PremiumFaq4Ans {
            get {
                return ResourceManager.GetString("PremiumFaq4Ans", resourceCulture);
            }
        }
        
        public static string PremiumFaq5 {
            get {
                return ResourceManager.GetString("PremiumFaq5", resourceCulture);
            }
        }
        
        public static string PremiumFaq5Ans {
            get {
                return ResourceManager.GetString("PremiumFaq5Ans", resourceCulture);
            }
        }
        
        public static string PremiumFeaturesDescription {
            get {
                return ResourceManager.GetString("PremiumFeaturesDescription", resourceCulture);
            }
        }
        
        public static string PremiumFeaturesIncludedMessage {
            get {
                return ResourceManager.GetString("PremiumFeaturesIncludedMessage", resourceCulture);
            }
        }
        
        public static string PremiumFeatureTitle {
            get {
                return ResourceManager.GetString("PremiumFeatureTitle", resourceCulture);
            }
        }
        
        public static string PremiumFeatureToolTipText {
            get {
                return ResourceManager.GetString("PremiumFeatureToolTipText", resourceCulture);
            }
        }
        
        public static string PremiumFeatureUpgradeText {
            get {
                return ResourceManager.GetString("PremiumFeatureUpgradeText", resourceCulture);
            }
        }
        
        public static string PremiumFirstBodyHeading {
            get {
                return ResourceManager.GetString("PremiumFirstBodyHeading", resourceCulture);
            }
        }
        
        public static string PremiumFirstBodyText {
            get {
                return ResourceManager.GetString("PremiumFirstBodyText", resourceCulture);
            }
        }
        
        public static string PremiumFirstBodyText1 {
            get {
                return ResourceManager.GetString("PremiumFirstBodyText1", resourceCulture);
            }
        }
        
        public static string PremiumFirstBodyText2 {
            get {
                return ResourceManager.GetString("PremiumFirstBodyText2", resourceCulture);
            }
        }
        
        public static string PremiumFirstBodyText3 {
            get {
                return ResourceManager.GetString("PremiumFirstBodyText3", resourceCulture);
            }
        }
        
        public static string PremiumFirstBodyText4 {
            get {
                return ResourceManager.GetString("PremiumFirstBodyText4", resourceCulture);
            }
        }
        
        public static string PremiumFirstBodyText5 {
            get {
                return ResourceManager.GetString("PremiumFirstBodyText5", resourceCulture);
            }
        }
        
        public static string PremiumHeroSubheading {
            get {
                return ResourceManager.GetString("PremiumHeroSubheading", resourceCulture);
            }
        }
        
        public static string PremiumItemDescriptionFormat {
            get {
                return ResourceManager.GetString("PremiumItemDescriptionFormat", resourceCulture);
            }
        }
        
        public static string PremiumLabel {
            get {
                return ResourceManager.GetString("PremiumLabel", resourceCulture);
            }
        }
        
        public static string PremiumLinkLabel {
            get {
                return ResourceManager.GetString("PremiumLinkLabel", resourceCulture);
            }
        }
        
        public static string PremiumNeededForKeyShare {
            get {
                return ResourceManager.GetString("PremiumNeededForKeyShare", resourceCulture);
            }
        }
        
        public static string PremiumNeededForMobileApp {
            get {
                return ResourceManager.GetString("PremiumNeededForMobileApp", resourceCulture);
            }
        }
        
        public static string PremiumOrBusinessPlanRequiredDescription {
            get {
                return ResourceManager.GetString("PremiumOrBusinessPlanRequiredDescription", resourceCulture);
            }
        }
        
        public static string PremiumPlusHeading {
            get {
                return ResourceManager.GetString("PremiumPlusHeading", resourceCulture);
            }
        }
        
        public static string PremiumPlusText {
            get {
                return ResourceManager.GetString("PremiumPlusText", resourceCulture);
            }
        }
        
        public static string PremiumProductContent {
            get {
                return ResourceManager.GetString("PremiumProductContent", resourceCulture);
            }
        }
        
        public static string premiumproductkeyhead1 {
            get {
                return ResourceManager.GetString("premiumproductkeyhead1", resourceCulture);
            }
        }
        
        public static string premiumproductkeyhead2 {
            get {
                return ResourceManager.GetString("premiumproductkeyhead2", resourceCulture);
            }
        }
        
        public static string premiumproductkeyhead3 {
            get {
                return ResourceManager.GetString("premiumproductkeyhead3", resourceCulture);
            }
        }
        
        public static string premiumproductkeyhead4 {
            get {
                return ResourceManager.GetString("premiumproductkeyhead4", resourceCulture);
            }
        }
        
        public static string premiumproductkeyhead5 {
            get {
                return ResourceManager.GetString("premiumproductkeyhead5", resourceCulture);
            }
        }
        
        public static string premiumproductkeyhead6 {
            get {
                return ResourceManager.GetString("premiumproductkeyhead6", resourceCulture);
            }
        }
        
        public static string premiumproductkeyhead7 {
            get {
                return ResourceManager.GetString("premiumproductkeyhead7", resourceCulture);
            }
        }
        
        public static string premiumproductkeyhead8 {
            get {
                return ResourceManager.GetString("premiumproductkeyhead8", resourceCulture);
            }
        }
        
        public static string premiumproductkeyparagraph1 {
            get {
                return ResourceManager.GetString("premiumproductkeyparagraph1", resourceCulture);
            }
        }
        
        public static string premiumproductkeyparagraph2 {
            get {
                return ResourceManager.GetString("premiumproductkeyparagraph2", resourceCulture);
            }
        }
        
        public static string premiumproductkeyparagraph3 {
            get {
                return ResourceManager.GetString("premiumproductkeyparagraph3", resourceCulture);
            }
        }
        
        public static string premiumproductkeyparagraph4 {
            get {
                return ResourceManager.GetString("premiumproductkeyparagraph4", resourceCulture);
            }
        }
        
        public static string premiumproductkeyparagraph5 {
            get {
                return ResourceManager.GetString("premiumproductkeyparagraph5", resourceCulture);
            }
        }
        
        public static string premiumproductkeyparagraph6 {
            get {
                return ResourceManager.GetString("premiumproductkeyparagraph6", resourceCulture);
            }
        }
        
        public static string premiumproductkeyparagraph7 {
            get {
                return ResourceManager.GetString("premiumproductkeyparagraph7", resourceCulture);
            }
        }
        
        public static string premiumproductkeyparagraph8 {
            get {
                return ResourceManager.GetString("premiumproductkeyparagraph8", resourceCulture);
            }
        }
        
        public static string PremiumProductKeyParagraph9 {
            get {
                return ResourceManager.GetString("PremiumProductKeyParagraph9", resourceCulture);
            }
        }
        
        public static string PremiumRequiredBuyNowPopup {
            get {
                return ResourceManager.GetString("PremiumRequiredBuyNowPopup", resourceCulture);
            }
        }
        
        public static string PremiumSecondBodyHeading {
            get {
                return ResourceManager.GetString("PremiumSecondBodyHeading", resourceCulture);
            }
        }
        
        public static string PremiumSecondBodyText {
            get {
                return ResourceManager.GetString("PremiumSecondBodyText", resourceCulture);
            }
        }
        
        public static string PremiumSecondBodyText1 {
            get {
                return ResourceManager.GetString("PremiumSecondBodyText1", resourceCulture);
            }
        }
        
        public static string PremiumSecondBodyText2 {
            get {
                return ResourceManager.GetString("PremiumSecondBodyText2", resourceCulture);
            }
        }
        
        public static string PremiumShareLimitText {
            get {
                return ResourceManager.GetString("PremiumShareLimitText", resourceCulture);
            }
        }
        
        public static string PremiumSupportInfo {
            get {
                return ResourceManager.GetString("PremiumSupportInfo", resourceCulture);
            }
        }
        
        public static string PremiumSupportRequestMailSubect {
            get {
                return ResourceManager.GetString("PremiumSupportRequestMailSubect", resourceCulture);
            }
        }
        
        public static string PremiumThirdBodyHeading {
            get {
                return ResourceManager.GetString("PremiumThirdBodyHeading", resourceCulture);
            }
        }
        
        public static string PremiumThirdBodyText {
            get {
                return ResourceManager.GetString("PremiumThirdBodyText", resourceCulture);
            }
        }
        
        public static string PremiumTrialInfo {
            get {
                return ResourceManager.GetString("PremiumTrialInfo", resourceCulture);
            }
        }
        
        public static string PremiumTrialInstructionsLinkText {
            get {
                return ResourceManager.GetString("PremiumTrialInstructionsLinkText", resourceCulture);
            }
        }
        
        public static string PreparingCyveZoText {
            get {
                return ResourceManager.GetString("PreparingCyveZoText", resourceCulture);
            }
        }
        
        public static string PreserveOriginalModifiedDatePopup {
            get {
                return ResourceManager.GetString("PreserveOriginalModifiedDatePopup", resourceCulture);
            }
        }
        
        public static string PreservePhotoMetadataDescription {
            get {
                return ResourceManager.GetString("PreservePhotoMetadataDescription", resourceCulture);
            }
        }
        
        public static string PressAndHoldLabel {
            get {
                return ResourceManager.GetString("PressAndHoldLabel", resourceCulture);
            }
        }
        
        public static string PressAndMediaLinkLabel {
            get {
                return ResourceManager.GetString("PressAndMediaLinkLabel", resourceCulture);
            }
        }
        
        public static string PressAssetsDescription {
            get {
                return ResourceManager.GetString("PressAssetsDescription", resourceCulture);
            }
        }
        
        public static string PressAssetsTitle {
            get {
                return ResourceManager.GetString("PressAssetsTitle", resourceCulture);
            }
        }
        
        public static string PressBrandAssetsTitle {
            get {
                return ResourceManager.GetString("PressBrandAssetsTitle", resourceCulture);
            }
        }
        
        public static string PressContactDescription {
            get {
                return ResourceManager.GetString("PressContactDescription", resourceCulture);
            }
        }
        
        public static string PressContactTitle {
            get {
                return ResourceManager.GetString("PressContactTitle", resourceCulture);
            }
        }
        
        public static string PressFileToSelectLabelText {
            get {
                return ResourceManager.GetString("PressFileToSelectLabelText", resourceCulture);
            }
        }
        
        public static string PressFoundedLabel {
            get {
                return ResourceManager.GetString("PressFoundedLabel", resourceCulture);
            }
        }
        
        public static string PressHeroDescription {
            get {
                return ResourceManager.GetString("PressHeroDescription", resourceCulture);
            }
        }
        
        public static string PressHeroTitle {
            get {
                return ResourceManager.GetString("PressHeroTitle", resourceCulture);
            }
        }
        
        public static string PressImagesDescription {
            get {
                return ResourceManager.GetString("PressImagesDescription", resourceCulture);
            }
        }
        
        public static string PressImagesLabel {
            get {
                return ResourceManager.GetString("PressImagesLabel", resourceCulture);
            }
        }
        
        public static string PressInterviewByPIAText {
            get {
                return ResourceManager.GetString("PressInterviewByPIAText", resourceCulture);
            }
        }
        
        public static string PressLinkLabel {
            get {
                return ResourceManager.GetString("PressLinkLabel", resourceCulture);
            }
        }
        
        public static string PressMediaCoverageTitle {
            get {
                return ResourceManager.GetString("PressMediaCoverageTitle", resourceCulture);
            }
        }
        
        public static string PressReleaseMessage070416 {
            get {
                return ResourceManager.GetString("PressReleaseMessage070416", resourceCulture);
            }
        }
        
        public static string PressReleaseMessage230816 {
            get {
                return ResourceManager.GetString("PressReleaseMessage230816", resourceCulture);
            }
        }
        
        public static string PressReleasesDescription {
            get {
                return ResourceManager.GetString("PressReleasesDescription", resourceCulture);
            }
        }
        
        public static string PressReleasesLabel {
            get {
                return ResourceManager.GetString("PressReleasesLabel", resourceCulture);
            }
        }
        
        public static string PressSoftpediaCoverageText {
            get {
                return ResourceManager.GetString("PressSoftpediaCoverageText", resourceCulture);
            }
        }
        
        public static string PressVpnCrewCoverageText {
            get {
                return ResourceManager.GetString("PressVpnCrewCoverageText", resourceCulture);
            }
        }
        
        public static string PressWindowsCentralCoverageText {
            get {
                return ResourceManager.GetString("PressWindowsCentralCoverageText", resourceCulture);
            }
        }
        
        public static string PriceExcludingVat {
            get {
                return ResourceManager.GetString("PriceExcludingVat", resourceCulture);
            }
        }
        
        public static string PricePerMonth {
            get {
                return ResourceManager.GetString("PricePerMonth", resourceCulture);
            }
        }
    }
}
