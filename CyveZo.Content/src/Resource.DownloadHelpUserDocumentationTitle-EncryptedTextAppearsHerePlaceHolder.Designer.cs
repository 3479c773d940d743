namespace CyveZo.Content {
    public partial class Resource {
        
        public static string DownloadHelpUserDocumentationTitle {
            get {
                return ResourceManager.GetString("DownloadHelpUserDocumentationTitle", resourceCulture);
            }
        }
        
        public static string DownloadHeroBrandName {
            get {
                return ResourceManager.GetString("DownloadHeroBrandName", resourceCulture);
            }
        }
        
        public static string DownloadHeroDescriptionLine1 {
            get {
                return ResourceManager.GetString("DownloadHeroDescriptionLine1", resourceCulture);
            }
        }
        
        public static string DownloadHeroDescriptionLine2 {
            get {
                return ResourceManager.GetString("DownloadHeroDescriptionLine2", resourceCulture);
            }
        }
        
        public static string DownloadHeroTitleAction {
            get {
                return ResourceManager.GetString("DownloadHeroTitleAction", resourceCulture);
            }
        }
        
        public static string DownloadHeroTitleLine1 {
            get {
                return ResourceManager.GetString("DownloadHeroTitleLine1", resourceCulture);
            }
        }
        
        public static string DownloadHeroTitleLine2 {
            get {
                return ResourceManager.GetString("DownloadHeroTitleLine2", resourceCulture);
            }
        }
        
        public static string DownloadIosLabel {
            get {
                return ResourceManager.GetString("DownloadIosLabel", resourceCulture);
            }
        }
        
        public static string DownloadIosRequirement {
            get {
                return ResourceManager.GetString("DownloadIosRequirement", resourceCulture);
            }
        }
        
        public static string DownloadLatestVersionLabel {
            get {
                return ResourceManager.GetString("DownloadLatestVersionLabel", resourceCulture);
            }
        }
        
        public static string DownloadLegacyDownloadsButton {
            get {
                return ResourceManager.GetString("DownloadLegacyDownloadsButton", resourceCulture);
            }
        }
        
        public static string DownloadLegacyDownloadsDescription {
            get {
                return ResourceManager.GetString("DownloadLegacyDownloadsDescription", resourceCulture);
            }
        }
        
        public static string DownloadLegacyDownloadsTitle {
            get {
                return ResourceManager.GetString("DownloadLegacyDownloadsTitle", resourceCulture);
            }
        }
        
        public static string DownloadLinkLabel {
            get {
                return ResourceManager.GetString("DownloadLinkLabel", resourceCulture);
            }
        }
        
        public static string DownloadMainGridAriaLabel {
            get {
                return ResourceManager.GetString("DownloadMainGridAriaLabel", resourceCulture);
            }
        }
        
        public static string DownloadMobileAppsNote {
            get {
                return ResourceManager.GetString("DownloadMobileAppsNote", resourceCulture);
            }
        }
        
        public static string DownloadMobileAppsTitle {
            get {
                return ResourceManager.GetString("DownloadMobileAppsTitle", resourceCulture);
            }
        }
        
        public static string DownloadNowText {
            get {
                return ResourceManager.GetString("DownloadNowText", resourceCulture);
            }
        }
        
        public static string DownloadOtherBetaDownloadsSubtitle {
            get {
                return ResourceManager.GetString("DownloadOtherBetaDownloadsSubtitle", resourceCulture);
            }
        }
        
        public static string DownloadOtherBetaDownloadsTitle {
            get {
                return ResourceManager.GetString("DownloadOtherBetaDownloadsTitle", resourceCulture);
            }
        }
        
        public static string DownloadOtherBrowserExtensionTitle {
            get {
                return ResourceManager.GetString("DownloadOtherBrowserExtensionTitle", resourceCulture);
            }
        }
        
        public static string DownloadOtherCliSubtitle {
            get {
                return ResourceManager.GetString("DownloadOtherCliSubtitle", resourceCulture);
            }
        }
        
        public static string DownloadOtherCliTitle {
            get {
                return ResourceManager.GetString("DownloadOtherCliTitle", resourceCulture);
            }
        }
        
        public static string DownloadOtherComingSoonSubtitle {
            get {
                return ResourceManager.GetString("DownloadOtherComingSoonSubtitle", resourceCulture);
            }
        }
        
        public static string DownloadOtherDownloadsTitle {
            get {
                return ResourceManager.GetString("DownloadOtherDownloadsTitle", resourceCulture);
            }
        }
        
        public static string DownloadOtherSourceCodeSubtitle {
            get {
                return ResourceManager.GetString("DownloadOtherSourceCodeSubtitle", resourceCulture);
            }
        }
        
        public static string DownloadOtherSourceCodeTitle {
            get {
                return ResourceManager.GetString("DownloadOtherSourceCodeTitle", resourceCulture);
            }
        }
        
        public static string DownloadPlanCyveZoLabel {
            get {
                return ResourceManager.GetString("DownloadPlanCyveZoLabel", resourceCulture);
            }
        }
        
        public static string DownloadPlanBusinessCta {
            get {
                return ResourceManager.GetString("DownloadPlanBusinessCta", resourceCulture);
            }
        }
        
        public static string DownloadPlanBusinessDescription {
            get {
                return ResourceManager.GetString("DownloadPlanBusinessDescription", resourceCulture);
            }
        }
        
        public static string DownloadPlanBusinessName {
            get {
                return ResourceManager.GetString("DownloadPlanBusinessName", resourceCulture);
            }
        }
        
        public static string DownloadPlanLearnMore {
            get {
                return ResourceManager.GetString("DownloadPlanLearnMore", resourceCulture);
            }
        }
        
        public static string DownloadPlanPremiumCta {
            get {
                return ResourceManager.GetString("DownloadPlanPremiumCta", resourceCulture);
            }
        }
        
        public static string DownloadPlanPremiumDescription {
            get {
                return ResourceManager.GetString("DownloadPlanPremiumDescription", resourceCulture);
            }
        }
        
        public static string DownloadPlanPremiumName {
            get {
                return ResourceManager.GetString("DownloadPlanPremiumName", resourceCulture);
            }
        }
        
        public static string DownloadPlatformAllPlatformsTitle {
            get {
                return ResourceManager.GetString("DownloadPlatformAllPlatformsTitle", resourceCulture);
            }
        }
        
        public static string DownloadPlatformDownloadAriaPrefix {
            get {
                return ResourceManager.GetString("DownloadPlatformDownloadAriaPrefix", resourceCulture);
            }
        }
        
        public static string DownloadPlatformDownloadButton {
            get {
                return ResourceManager.GetString("DownloadPlatformDownloadButton", resourceCulture);
            }
        }
        
        public static string DownloadPremiumFeatureCloudStorage {
            get {
                return ResourceManager.GetString("DownloadPremiumFeatureCloudStorage", resourceCulture);
            }
        }
        
        public static string DownloadPremiumFeatureMore {
            get {
                return ResourceManager.GetString("DownloadPremiumFeatureMore", resourceCulture);
            }
        }
        
        public static string DownloadPremiumFeaturePrioritySupport {
            get {
                return ResourceManager.GetString("DownloadPremiumFeaturePrioritySupport", resourceCulture);
            }
        }
        
        public static string DownloadPremiumFeatureSecureSharing {
            get {
                return ResourceManager.GetString("DownloadPremiumFeatureSecureSharing", resourceCulture);
            }
        }
        
        public static string DownloadResourceReleaseNotesSubtitle {
            get {
                return ResourceManager.GetString("DownloadResourceReleaseNotesSubtitle", resourceCulture);
            }
        }
        
        public static string DownloadResourceReleaseNotesTitle {
            get {
                return ResourceManager.GetString("DownloadResourceReleaseNotesTitle", resourceCulture);
            }
        }
        
        public static string DownloadResourcesAriaLabel {
            get {
                return ResourceManager.GetString("DownloadResourcesAriaLabel", resourceCulture);
            }
        }
        
        public static string DownloadResourceSecuritySubtitle {
            get {
                return ResourceManager.GetString("DownloadResourceSecuritySubtitle", resourceCulture);
            }
        }
        
        public static string DownloadResourceSecurityTitle {
            get {
                return ResourceManager.GetString("DownloadResourceSecurityTitle", resourceCulture);
            }
        }
        
        public static string DownloadResourceSha256Subtitle {
            get {
                return ResourceManager.GetString("DownloadResourceSha256Subtitle", resourceCulture);
            }
        }
        
        public static string DownloadResourceSha256Title {
            get {
                return ResourceManager.GetString("DownloadResourceSha256Title", resourceCulture);
            }
        }
        
        public static string DownloadResourceSystemRequirementsSubtitle {
            get {
                return ResourceManager.GetString("DownloadResourceSystemRequirementsSubtitle", resourceCulture);
            }
        }
        
        public static string DownloadResourceSystemRequirementsTitle {
            get {
                return ResourceManager.GetString("DownloadResourceSystemRequirementsTitle", resourceCulture);
            }
        }
        
        public static string DownloadSeeOptionsLabel {
            get {
                return ResourceManager.GetString("DownloadSeeOptionsLabel", resourceCulture);
            }
        }
        
        public static string DownloadSuccessfullyNotification {
            get {
                return ResourceManager.GetString("DownloadSuccessfullyNotification", resourceCulture);
            }
        }
        
        public static string DownloadtheGuide {
            get {
                return ResourceManager.GetString("DownloadtheGuide", resourceCulture);
            }
        }
        
        public static string DownloadTrustNote {
            get {
                return ResourceManager.GetString("DownloadTrustNote", resourceCulture);
            }
        }
        
        public static string DownloadVersionPrefix {
            get {
                return ResourceManager.GetString("DownloadVersionPrefix", resourceCulture);
            }
        }
        
        public static string DownloadWindowsX64Title {
            get {
                return ResourceManager.GetString("DownloadWindowsX64Title", resourceCulture);
            }
        }
        
        public static string DropboxAccountText {
            get {
                return ResourceManager.GetString("DropboxAccountText", resourceCulture);
            }
        }
        
        public static string DropboxFilesText {
            get {
                return ResourceManager.GetString("DropboxFilesText", resourceCulture);
            }
        }
        
        public static string DropboxSessionExpiredText {
            get {
                return ResourceManager.GetString("DropboxSessionExpiredText", resourceCulture);
            }
        }
        
        public static string DropFilesOrFoldersToEncryptMessage {
            get {
                return ResourceManager.GetString("DropFilesOrFoldersToEncryptMessage", resourceCulture);
            }
        }
        
        public static string DropFoldersToSecureMessage {
            get {
                return ResourceManager.GetString("DropFoldersToSecureMessage", resourceCulture);
            }
        }
        
        public static string DueTodayLabel {
            get {
                return ResourceManager.GetString("DueTodayLabel", resourceCulture);
            }
        }
        
        public static string DutchLanguageSelection {
            get {
                return ResourceManager.GetString("DutchLanguageSelection", resourceCulture);
            }
        }
        
        public static string EasyEncryptedOnboardingPopup {
            get {
                return ResourceManager.GetString("EasyEncryptedOnboardingPopup", resourceCulture);
            }
        }
        
        public static string EasyInstallationLabel {
            get {
                return ResourceManager.GetString("EasyInstallationLabel", resourceCulture);
            }
        }
        
        public static string EasyInstallationText {
            get {
                return ResourceManager.GetString("EasyInstallationText", resourceCulture);
            }
        }
        
        public static string EasyToWorkDescription {
            get {
                return ResourceManager.GetString("EasyToWorkDescription", resourceCulture);
            }
        }
        
        public static string EasyToWorkTitle {
            get {
                return ResourceManager.GetString("EasyToWorkTitle", resourceCulture);
            }
        }
        
        public static string EditCardTitle {
            get {
                return ResourceManager.GetString("EditCardTitle", resourceCulture);
            }
        }
        
        public static string EditGroupButtonText {
            get {
                return ResourceManager.GetString("EditGroupButtonText", resourceCulture);
            }
        }
        
        public static string EditNoteTitle {
            get {
                return ResourceManager.GetString("EditNoteTitle", resourceCulture);
            }
        }
        
        public static string EditOptionsButtonText {
            get {
                return ResourceManager.GetString("EditOptionsButtonText", resourceCulture);
            }
        }
        
        public static string EditPasswordTitle {
            get {
                return ResourceManager.GetString("EditPasswordTitle", resourceCulture);
            }
        }
        
        public static string EditSecretErrorIsReadOnly {
            get {
                return ResourceManager.GetString("EditSecretErrorIsReadOnly", resourceCulture);
            }
        }
        
        public static string EditSecretErrorNotFound {
            get {
                return ResourceManager.GetString("EditSecretErrorNotFound", resourceCulture);
            }
        }
        
        public static string EditSecretSuccess {
            get {
                return ResourceManager.GetString("EditSecretSuccess", resourceCulture);
            }
        }
        
        public static string EducationBenefitsText {
            get {
                return ResourceManager.GetString("EducationBenefitsText", resourceCulture);
            }
        }
        
        public static string EducationDranezaStateUniversityContent {
            get {
                return ResourceManager.GetString("EducationDranezaStateUniversityContent", resourceCulture);
            }
        }
        
        public static string EducationDranezaStateUniversityHeading {
            get {
                return ResourceManager.GetString("EducationDranezaStateUniversityHeading", resourceCulture);
            }
        }
        
        public static string EducationIndusLinkLabel {
            get {
                return ResourceManager.GetString("EducationIndusLinkLabel", resourceCulture);
            }
        }
        
        public static string EducationIndustryBannerText {
            get {
                return ResourceManager.GetString("EducationIndustryBannerText", resourceCulture);
            }
        }
        
        public static string EducationLinkLabel {
            get {
                return ResourceManager.GetString("EducationLinkLabel", resourceCulture);
            }
        }
        
        public static string EducationTitleText {
            get {
                return ResourceManager.GetString("EducationTitleText", resourceCulture);
            }
        }
        
        public static string EmailAddressLabel {
            get {
                return ResourceManager.GetString("EmailAddressLabel", resourceCulture);
            }
        }
        
        public static string EmailAlreadyAddedText {
            get {
                return ResourceManager.GetString("EmailAlreadyAddedText", resourceCulture);
            }
        }
        
        public static string EmailAlreadyExistTexts {
            get {
                return ResourceManager.GetString("EmailAlreadyExistTexts", resourceCulture);
            }
        }
        
        public static string EmailAppLink {
            get {
                return ResourceManager.GetString("EmailAppLink", resourceCulture);
            }
        }
        
        public static string EmailAuthenticationText {
            get {
                return ResourceManager.GetString("EmailAuthenticationText", resourceCulture);
            }
        }
        
        public static string EmailErrorTemplateNotFound {
            get {
                return ResourceManager.GetString("EmailErrorTemplateNotFound", resourceCulture);
            }
        }
        
        public static string EmailErrorUserNotFound {
            get {
                return ResourceManager.GetString("EmailErrorUserNotFound", resourceCulture);
            }
        }
        
        public static string EmailFilterText {
            get {
                return ResourceManager.GetString("EmailFilterText", resourceCulture);
            }
        }
        
        public static string EmailFooterText1 {
            get {
                return ResourceManager.GetString("EmailFooterText1", resourceCulture);
            }
        }
        
        public static string EmailFooterText2 {
            get {
                return ResourceManager.GetString("EmailFooterText2", resourceCulture);
            }
        }
        
        public static string EmailFooterText3 {
            get {
                return ResourceManager.GetString("EmailFooterText3", resourceCulture);
            }
        }
        
        public static string EmailLabel {
            get {
                return ResourceManager.GetString("EmailLabel", resourceCulture);
            }
        }
        
        public static string EmailLanguageInformation {
            get {
                return ResourceManager.GetString("EmailLanguageInformation", resourceCulture);
            }
        }
        
        public static string EmailOrUsernameMaximumLengthText {
            get {
                return ResourceManager.GetString("EmailOrUsernameMaximumLengthText", resourceCulture);
            }
        }
        
        public static string EmailSetupForAccountOwnerTitle {
            get {
                return ResourceManager.GetString("EmailSetupForAccountOwnerTitle", resourceCulture);
            }
        }
        
        public static string EmailUsageDescription {
            get {
                return ResourceManager.GetString("EmailUsageDescription", resourceCulture);
            }
        }
        
        public static string EmailUsageQuestion {
            get {
                return ResourceManager.GetString("EmailUsageQuestion", resourceCulture);
            }
        }
        
        public static string EmptySecretTruncatedDescriptionLinkText {
            get {
                return ResourceManager.GetString("EmptySecretTruncatedDescriptionLinkText", resourceCulture);
            }
        }
        
        public static string EnableAccessText {
            get {
                return ResourceManager.GetString("EnableAccessText", resourceCulture);
            }
        }
        
        public static string EnableDisableMasterKeyHeading {
            get {
                return ResourceManager.GetString("EnableDisableMasterKeyHeading", resourceCulture);
            }
        }
        
        public static string EnableDisableUserFileAccessHeading {
            get {
                return ResourceManager.GetString("EnableDisableUserFileAccessHeading", resourceCulture);
            }
        }
        
        public static string EnabledStatusText {
            get {
                return ResourceManager.GetString("EnabledStatusText", resourceCulture);
            }
        }
        
        public static string EnableMasterKeyAccessText {
            get {
                return ResourceManager.GetString("EnableMasterKeyAccessText", resourceCulture);
            }
        }
        
        public static string EnableMasterKeyPrompt {
            get {
                return ResourceManager.GetString("EnableMasterKeyPrompt", resourceCulture);
            }
        }
        
        public static string EncryptandDecryptLinkLable {
            get {
                return ResourceManager.GetString("EncryptandDecryptLinkLable", resourceCulture);
            }
        }
        
        public static string EncryptAndSecureFilesQuicklyText {
            get {
                return ResourceManager.GetString("EncryptAndSecureFilesQuicklyText", resourceCulture);
            }
        }
        
        public static string EncryptAndShareUnlimitedFilesMessage {
            get {
                return ResourceManager.GetString("EncryptAndShareUnlimitedFilesMessage", resourceCulture);
            }
        }
        
        public static string EncryptAndUploadFilesInstruction {
            get {
                return ResourceManager.GetString("EncryptAndUploadFilesInstruction", resourceCulture);
            }
        }
        
        public static string EncryptDecryptFaq1 {
            get {
                return ResourceManager.GetString("EncryptDecryptFaq1", resourceCulture);
            }
        }
        
        public static string EncryptDecryptFaq1Ans {
            get {
                return ResourceManager.GetString("EncryptDecryptFaq1Ans", resourceCulture);
            }
        }
        
        public static string EncryptDecryptFaq2 {
            get {
                return ResourceManager.GetString("EncryptDecryptFaq2", resourceCulture);
            }
        }
        
        public static string EncryptDecryptFaq2Ans {
            get {
                return ResourceManager.GetString("EncryptDecryptFaq2Ans", resourceCulture);
            }
        }
        
        public static string EncryptDecryptFaq3 {
            get {
                return ResourceManager.GetString("EncryptDecryptFaq3", resourceCulture);
            }
        }
        
        public static string EncryptDecryptFaq3Ans {
            get {
                return ResourceManager.GetString("EncryptDecryptFaq3Ans", resourceCulture);
            }
        }
        
        public static string EncryptDecryptFaq4 {
            get {
                return ResourceManager.GetString("EncryptDecryptFaq4", resourceCulture);
            }
        }
        
        public static string EncryptDecryptFaq4Ans {
            get {
                return ResourceManager.GetString("EncryptDecryptFaq4Ans", resourceCulture);
            }
        }
        
        public static string EncryptDecryptFaq5 {
            get {
                return ResourceManager.GetString("EncryptDecryptFaq5", resourceCulture);
            }
        }
        
        public static string EncryptDecryptFaq5Ans {
            get {
                return ResourceManager.GetString("EncryptDecryptFaq5Ans", resourceCulture);
            }
        }
        
        public static string EncryptDecryptFaq6 {
            get {
                return ResourceManager.GetString("EncryptDecryptFaq6", resourceCulture);
            }
        }
        
        public static string EncryptDecryptFaq6Ans {
            get {
                return ResourceManager.GetString("EncryptDecryptFaq6Ans", resourceCulture);
            }
        }
        
        public static string EncryptDecryptFaq7 {
            get {
                return ResourceManager.GetString("EncryptDecryptFaq7", resourceCulture);
            }
        }
        
        public static string EncryptDecryptFaq7Ans {
            get {
                return ResourceManager.GetString("EncryptDecryptFaq7Ans", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideCarouselHead1 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideCarouselHead1", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideCarouselHead2 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideCarouselHead2", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideCarouselHead3 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideCarouselHead3", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideCarouselHead4 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideCarouselHead4", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideCarouselText {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideCarouselText", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideCarouselText1 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideCarouselText1", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideCarouselText10 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideCarouselText10", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideCarouselText11 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideCarouselText11", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideCarouselText12 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideCarouselText12", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideCarouselText13 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideCarouselText13", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideCarouselText14 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideCarouselText14", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideCarouselText15 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideCarouselText15", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideCarouselText16 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideCarouselText16", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideCarouselText17 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideCarouselText17", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideCarouselText18 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideCarouselText18", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideCarouselText19 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideCarouselText19", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideCarouselText2 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideCarouselText2", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideCarouselText3 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideCarouselText3", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideCarouselText4 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideCarouselText4", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideCarouselText5 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideCarouselText5", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideCarouselText6 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideCarouselText6", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideCarouselText7 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideCarouselText7", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideCarouselText8 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideCarouselText8", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideCarouselText9 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideCarouselText9", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideDecryptText1 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideDecryptText1", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideDecryptText10 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideDecryptText10", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideDecryptText11 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideDecryptText11", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideDecryptText12 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideDecryptText12", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideDecryptText13 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideDecryptText13", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideDecryptText14 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideDecryptText14", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideDecryptText15 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideDecryptText15", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideDecryptText16 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideDecryptText16", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideDecryptText2 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideDecryptText2", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideDecryptText3 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideDecryptText3", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideDecryptText4 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideDecryptText4", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideDecryptText5 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideDecryptText5", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideDecryptText6 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideDecryptText6", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideDecryptText7 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideDecryptText7", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideDecryptText8 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideDecryptText8", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideDecryptText9 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideDecryptText9", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideDesktopHead1 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideDesktopHead1", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideDesktopHead2 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideDesktopHead2", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideDesktopHead3 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideDesktopHead3", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideDesktopHead4 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideDesktopHead4", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideDesktopHead5 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideDesktopHead5", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideDesktopHead6 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideDesktopHead6", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideDesktopHead7 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideDesktopHead7", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideEncryptText1 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideEncryptText1", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideEncryptText2 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideEncryptText2", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideTipsHead {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideTipsHead", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideTipsText1 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideTipsText1", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideTipsText2 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideTipsText2", resourceCulture);
            }
        }
        
        public static string EncryptDecryptGuideTipsText3 {
            get {
                return ResourceManager.GetString("EncryptDecryptGuideTipsText3", resourceCulture);
            }
        }
        
        public static string EncryptDecryptHeadParagraph {
            get {
                return ResourceManager.GetString("EncryptDecryptHeadParagraph", resourceCulture);
            }
        }
        
        public static string EncryptDecryptSideMenuHead1 {
            get {
                return ResourceManager.GetString("EncryptDecryptSideMenuHead1", resourceCulture);
            }
        }
        
        public static string EncryptDecryptSideMenuHead2 {
            get {
                return ResourceManager.GetString("EncryptDecryptSideMenuHead2", resourceCulture);
            }
        }
        
        public static string EncryptDecryptSideMenuHead3 {
            get {
                return ResourceManager.GetString("EncryptDecryptSideMenuHead3", resourceCulture);
            }
        }
        
        public static string EncryptDecryptSideMenuHead4 {
            get {
                return ResourceManager.GetString("EncryptDecryptSideMenuHead4", resourceCulture);
            }
        }
        
        public static string EncryptedAxxFilesText {
            get {
                return ResourceManager.GetString("EncryptedAxxFilesText", resourceCulture);
            }
        }
        
        public static string EncryptedEndToEndText {
            get {
                return ResourceManager.GetString("EncryptedEndToEndText", resourceCulture);
            }
        }
        
        public static string EncryptedFileSharingDescription {
            get {
                return ResourceManager.GetString("EncryptedFileSharingDescription", resourceCulture);
            }
        }
        
        public static string EncryptedFilesNotAddedText {
            get {
                return ResourceManager.GetString("EncryptedFilesNotAddedText", resourceCulture);
            }
        }
        
        public static string EncryptedFilesNotRecognizedDescription {
            get {
                return ResourceManager.GetString("EncryptedFilesNotRecognizedDescription", resourceCulture);
            }
        }
        
        public static string EncryptedFoldersToolStripMenuItemText {
            get {
                return ResourceManager.GetString("EncryptedFoldersToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string EncryptedGroupMessageText {
            get {
                return ResourceManager.GetString("EncryptedGroupMessageText", resourceCulture);
            }
        }
        
        public static string EncryptedMessageHistory {
            get {
                return ResourceManager.GetString("EncryptedMessageHistory", resourceCulture);
            }
        }
        
        public static string EncryptedPathColumnHeaderText {
            get {
                return ResourceManager.GetString("EncryptedPathColumnHeaderText", resourceCulture);
            }
        }
        
        public static string EncryptedPhotoLibraryDescription {
            get {
                return ResourceManager.GetString("EncryptedPhotoLibraryDescription", resourceCulture);
            }
        }
        
        public static string EncryptedSourceColumnHeader {
            get {
                return ResourceManager.GetString("EncryptedSourceColumnHeader", resourceCulture);
            }
        }
        
        public static string EncryptedTextAppearsHerePlaceHolder {
            get {
                return ResourceManager.GetString("EncryptedTextAppearsHerePlaceHolder", resourceCulture);
            }
        }
    }
}
