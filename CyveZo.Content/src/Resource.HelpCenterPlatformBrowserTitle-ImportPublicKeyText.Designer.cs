namespace CyveZo.Content {
    public partial class Resource {
        
        public static string HelpCenterPlatformBrowserTitle {
            get {
                return ResourceManager.GetString("HelpCenterPlatformBrowserTitle", resourceCulture);
            }
        }

        public static string HelpCenterPlatformLinuxText {
            get {
                return ResourceManager.GetString("HelpCenterPlatformLinuxText", resourceCulture);
            }
        }
        
        public static string HelpCenterPlatformLinuxTitle {
            get {
                return ResourceManager.GetString("HelpCenterPlatformLinuxTitle", resourceCulture);
            }
        }
        
        public static string HelpCenterPlatformMacText {
            get {
                return ResourceManager.GetString("HelpCenterPlatformMacText", resourceCulture);
            }
        }
        
        public static string HelpCenterPlatformMacTitle {
            get {
                return ResourceManager.GetString("HelpCenterPlatformMacTitle", resourceCulture);
            }
        }
        
        public static string HelpCenterPlatformMobileText {
            get {
                return ResourceManager.GetString("HelpCenterPlatformMobileText", resourceCulture);
            }
        }
        
        public static string HelpCenterPlatformMobileTitle {
            get {
                return ResourceManager.GetString("HelpCenterPlatformMobileTitle", resourceCulture);
            }
        }
        
        public static string HelpCenterPlatformWindowsText {
            get {
                return ResourceManager.GetString("HelpCenterPlatformWindowsText", resourceCulture);
            }
        }
        
        public static string HelpCenterPlatformWindowsTitle {
            get {
                return ResourceManager.GetString("HelpCenterPlatformWindowsTitle", resourceCulture);
            }
        }
        
        public static string HelpCenterPopularGuidesDescription {
            get {
                return ResourceManager.GetString("HelpCenterPopularGuidesDescription", resourceCulture);
            }
        }
        
        public static string HelpCenterPopularGuidesTitle {
            get {
                return ResourceManager.GetString("HelpCenterPopularGuidesTitle", resourceCulture);
            }
        }
        
        public static string HelpCenterPopularSearchesLabel {
            get {
                return ResourceManager.GetString("HelpCenterPopularSearchesLabel", resourceCulture);
            }
        }
        
        public static string HelpCenterQuickActionGetStartedText {
            get {
                return ResourceManager.GetString("HelpCenterQuickActionGetStartedText", resourceCulture);
            }
        }
        
        public static string HelpCenterQuickActionGuidesText {
            get {
                return ResourceManager.GetString("HelpCenterQuickActionGuidesText", resourceCulture);
            }
        }
        
        public static string HelpCenterQuickActionSupportText {
            get {
                return ResourceManager.GetString("HelpCenterQuickActionSupportText", resourceCulture);
            }
        }
        
        public static string HelpCenterQuickActionVideoText {
            get {
                return ResourceManager.GetString("HelpCenterQuickActionVideoText", resourceCulture);
            }
        }
        
        public static string HelpCenterResourceDownloadsText {
            get {
                return ResourceManager.GetString("HelpCenterResourceDownloadsText", resourceCulture);
            }
        }
        
        public static string HelpCenterResourceForumsText {
            get {
                return ResourceManager.GetString("HelpCenterResourceForumsText", resourceCulture);
            }
        }
        
        public static string HelpCenterResourceHashesText {
            get {
                return ResourceManager.GetString("HelpCenterResourceHashesText", resourceCulture);
            }
        }
        
        public static string HelpCenterResourceReleaseNotesText {
            get {
                return ResourceManager.GetString("HelpCenterResourceReleaseNotesText", resourceCulture);
            }
        }
        
        public static string HelpCenterResourceRequestFeatureText {
            get {
                return ResourceManager.GetString("HelpCenterResourceRequestFeatureText", resourceCulture);
            }
        }
        
        public static string HelpCenterResourcesDescription {
            get {
                return ResourceManager.GetString("HelpCenterResourcesDescription", resourceCulture);
            }
        }
        
        public static string HelpCenterResourceSecurityText {
            get {
                return ResourceManager.GetString("HelpCenterResourceSecurityText", resourceCulture);
            }
        }
        
        public static string HelpCenterResourceServiceStatusText {
            get {
                return ResourceManager.GetString("HelpCenterResourceServiceStatusText", resourceCulture);
            }
        }
        
        public static string HelpCenterResourcesTitle {
            get {
                return ResourceManager.GetString("HelpCenterResourcesTitle", resourceCulture);
            }
        }
        
        public static string HelpCenterSearchLabel {
            get {
                return ResourceManager.GetString("HelpCenterSearchLabel", resourceCulture);
            }
        }
        
        public static string HelpCenterSearchPlaceholder {
            get {
                return ResourceManager.GetString("HelpCenterSearchPlaceholder", resourceCulture);
            }
        }
        
        public static string HelpCenterSearchResultsSuffix {
            get {
                return ResourceManager.GetString("HelpCenterSearchResultsSuffix", resourceCulture);
            }
        }
        
        public static string HelpCenterSearchResultsTitle {
            get {
                return ResourceManager.GetString("HelpCenterSearchResultsTitle", resourceCulture);
            }
        }
        
        public static string HelpCenterSearchTermBrowserExtension {
            get {
                return ResourceManager.GetString("HelpCenterSearchTermBrowserExtension", resourceCulture);
            }
        }
        
        public static string HelpCenterSearchTermEncryptFile {
            get {
                return ResourceManager.GetString("HelpCenterSearchTermEncryptFile", resourceCulture);
            }
        }
        
        public static string HelpCenterSearchTermShareKey {
            get {
                return ResourceManager.GetString("HelpCenterSearchTermShareKey", resourceCulture);
            }
        }
        
        public static string HelpCenterShowLess {
            get {
                return ResourceManager.GetString("HelpCenterShowLess", resourceCulture);
            }
        }
        
        public static string HelpCenterStillNeedHelpDescription {
            get {
                return ResourceManager.GetString("HelpCenterStillNeedHelpDescription", resourceCulture);
            }
        }
        
        public static string HelpCenterStillNeedHelpTitle {
            get {
                return ResourceManager.GetString("HelpCenterStillNeedHelpTitle", resourceCulture);
            }
        }
        
        public static string helpcentersubText {
            get {
                return ResourceManager.GetString("helpcentersubText", resourceCulture);
            }
        }
        
        public static string HelpCenterSupportDownloadsText {
            get {
                return ResourceManager.GetString("HelpCenterSupportDownloadsText", resourceCulture);
            }
        }
        
        public static string HelpCenterSupportEmailText {
            get {
                return ResourceManager.GetString("HelpCenterSupportEmailText", resourceCulture);
            }
        }
        
        public static string HelpCenterSupportEmailTitle {
            get {
                return ResourceManager.GetString("HelpCenterSupportEmailTitle", resourceCulture);
            }
        }
        
        public static string HelpCenterSupportForumText {
            get {
                return ResourceManager.GetString("HelpCenterSupportForumText", resourceCulture);
            }
        }
        
        public static string HelpCenterSupportLiveChatText {
            get {
                return ResourceManager.GetString("HelpCenterSupportLiveChatText", resourceCulture);
            }
        }
        
        public static string HelpCenterSupportLiveChatTitle {
            get {
                return ResourceManager.GetString("HelpCenterSupportLiveChatTitle", resourceCulture);
            }
        }
        
        public static string helpcenterTechRaderText10 {
            get {
                return ResourceManager.GetString("helpcenterTechRaderText10", resourceCulture);
            }
        }
        
        public static string helpcenterTechRaderText11 {
            get {
                return ResourceManager.GetString("helpcenterTechRaderText11", resourceCulture);
            }
        }
        
        public static string helpcenterTechRaderText12 {
            get {
                return ResourceManager.GetString("helpcenterTechRaderText12", resourceCulture);
            }
        }
        
        public static string helpcenterTechRaderText5 {
            get {
                return ResourceManager.GetString("helpcenterTechRaderText5", resourceCulture);
            }
        }
        
        public static string helpcenterTechRaderText6 {
            get {
                return ResourceManager.GetString("helpcenterTechRaderText6", resourceCulture);
            }
        }
        
        public static string helpcenterTechRaderText7 {
            get {
                return ResourceManager.GetString("helpcenterTechRaderText7", resourceCulture);
            }
        }
        
        public static string helpcenterTechRaderText8 {
            get {
                return ResourceManager.GetString("helpcenterTechRaderText8", resourceCulture);
            }
        }
        
        public static string helpcenterTechRaderText9 {
            get {
                return ResourceManager.GetString("helpcenterTechRaderText9", resourceCulture);
            }
        }
        
        public static string helpcenterText {
            get {
                return ResourceManager.GetString("helpcenterText", resourceCulture);
            }
        }
        
        public static string helpcenterTitle1 {
            get {
                return ResourceManager.GetString("helpcenterTitle1", resourceCulture);
            }
        }
        
        public static string helpcenterTitle2 {
            get {
                return ResourceManager.GetString("helpcenterTitle2", resourceCulture);
            }
        }
        
        public static string helpcenterTitle3 {
            get {
                return ResourceManager.GetString("helpcenterTitle3", resourceCulture);
            }
        }
        
        public static string helpcenterTitle4 {
            get {
                return ResourceManager.GetString("helpcenterTitle4", resourceCulture);
            }
        }
        
        public static string HelpCenterViewAllGuides {
            get {
                return ResourceManager.GetString("HelpCenterViewAllGuides", resourceCulture);
            }
        }
        
        public static string HelpCenterViewMore {
            get {
                return ResourceManager.GetString("HelpCenterViewMore", resourceCulture);
            }
        }
        
        public static string helpcenterwinningText {
            get {
                return ResourceManager.GetString("helpcenterwinningText", resourceCulture);
            }
        }
        
        public static string HelpContactsprtText1 {
            get {
                return ResourceManager.GetString("HelpContactsprtText1", resourceCulture);
            }
        }
        
        public static string HelpContactsprtText2 {
            get {
                return ResourceManager.GetString("HelpContactsprtText2", resourceCulture);
            }
        }
        
        public static string HelpContactsprtText3 {
            get {
                return ResourceManager.GetString("HelpContactsprtText3", resourceCulture);
            }
        }
        
        public static string HelpContactsprtText4 {
            get {
                return ResourceManager.GetString("HelpContactsprtText4", resourceCulture);
            }
        }
        
        public static string HelpOverlayAnyServerDescription {
            get {
                return ResourceManager.GetString("HelpOverlayAnyServerDescription", resourceCulture);
            }
        }
        
        public static string HelpOverlayAnyServerTitle {
            get {
                return ResourceManager.GetString("HelpOverlayAnyServerTitle", resourceCulture);
            }
        }
        
        public static string HelpOverlayCollapseSidebarDescription {
            get {
                return ResourceManager.GetString("HelpOverlayCollapseSidebarDescription", resourceCulture);
            }
        }
        
        public static string HelpOverlayCollapseSidebarTitle {
            get {
                return ResourceManager.GetString("HelpOverlayCollapseSidebarTitle", resourceCulture);
            }
        }
        
        public static string HelpOverlayDragDropEncryptDescription {
            get {
                return ResourceManager.GetString("HelpOverlayDragDropEncryptDescription", resourceCulture);
            }
        }
        
        public static string HelpOverlayDragDropEncryptTitle {
            get {
                return ResourceManager.GetString("HelpOverlayDragDropEncryptTitle", resourceCulture);
            }
        }
        
        public static string HelpOverlayEncryptYourFirstFileDescription {
            get {
                return ResourceManager.GetString("HelpOverlayEncryptYourFirstFileDescription", resourceCulture);
            }
        }
        
        public static string HelpOverlayEncryptYourFirstFileTitle {
            get {
                return ResourceManager.GetString("HelpOverlayEncryptYourFirstFileTitle", resourceCulture);
            }
        }
        
        public static string HelpOverlayGlobalSearchDescription {
            get {
                return ResourceManager.GetString("HelpOverlayGlobalSearchDescription", resourceCulture);
            }
        }
        
        public static string HelpOverlayGlobalSearchTitle {
            get {
                return ResourceManager.GetString("HelpOverlayGlobalSearchTitle", resourceCulture);
            }
        }
        
        public static string HelpOverlayQuickEncryptShortcutDescription {
            get {
                return ResourceManager.GetString("HelpOverlayQuickEncryptShortcutDescription", resourceCulture);
            }
        }
        
        public static string HelpOverlayQuickEncryptShortcutTitle {
            get {
                return ResourceManager.GetString("HelpOverlayQuickEncryptShortcutTitle", resourceCulture);
            }
        }
        
        public static string HelpOverlayRightClickContextMenuDescription {
            get {
                return ResourceManager.GetString("HelpOverlayRightClickContextMenuDescription", resourceCulture);
            }
        }
        
        public static string HelpOverlayRightClickContextMenuTitle {
            get {
                return ResourceManager.GetString("HelpOverlayRightClickContextMenuTitle", resourceCulture);
            }
        }
        
        public static string HelpOverlaySetupYourVaultDescription {
            get {
                return ResourceManager.GetString("HelpOverlaySetupYourVaultDescription", resourceCulture);
            }
        }
        
        public static string HelpOverlaySetupYourVaultTitle {
            get {
                return ResourceManager.GetString("HelpOverlaySetupYourVaultTitle", resourceCulture);
            }
        }
        
        public static string HelpOverlayShareFileSecurelyDescription {
            get {
                return ResourceManager.GetString("HelpOverlayShareFileSecurelyDescription", resourceCulture);
            }
        }
        
        public static string HelpOverlayShareFileSecurelyTitle {
            get {
                return ResourceManager.GetString("HelpOverlayShareFileSecurelyTitle", resourceCulture);
            }
        }
        
        public static string HelpOverlayTitle {
            get {
                return ResourceManager.GetString("HelpOverlayTitle", resourceCulture);
            }
        }
        
        public static string HelpOverlayWhatHappensDescription {
            get {
                return ResourceManager.GetString("HelpOverlayWhatHappensDescription", resourceCulture);
            }
        }
        
        public static string HelpOverlayWhatHappensTitle {
            get {
                return ResourceManager.GetString("HelpOverlayWhatHappensTitle", resourceCulture);
            }
        }
        
        public static string HelpToolStripMenuItemText {
            get {
                return ResourceManager.GetString("HelpToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string HelpToolSubTitle {
            get {
                return ResourceManager.GetString("HelpToolSubTitle", resourceCulture);
            }
        }
        
        public static string HelpViewHelpMenuItemText {
            get {
                return ResourceManager.GetString("HelpViewHelpMenuItemText", resourceCulture);
            }
        }
        
        public static string HideFeaturesLabel {
            get {
                return ResourceManager.GetString("HideFeaturesLabel", resourceCulture);
            }
        }
        
        public static string HideFileIdentityText {
            get {
                return ResourceManager.GetString("HideFileIdentityText", resourceCulture);
            }
        }
        
        public static string HideFileIdentityWithRandomNameText {
            get {
                return ResourceManager.GetString("HideFileIdentityWithRandomNameText", resourceCulture);
            }
        }
        
        public static string HideFileNamesDescription {
            get {
                return ResourceManager.GetString("HideFileNamesDescription", resourceCulture);
            }
        }
        
        public static string HideOriginalFilenamesDescription {
            get {
                return ResourceManager.GetString("HideOriginalFilenamesDescription", resourceCulture);
            }
        }
        
        public static string HideOriginalFileNamesPopup {
            get {
                return ResourceManager.GetString("HideOriginalFileNamesPopup", resourceCulture);
            }
        }
        
        public static string HideRecentFilesListTabToolTipText {
            get {
                return ResourceManager.GetString("HideRecentFilesListTabToolTipText", resourceCulture);
            }
        }
        
        public static string HideStepsTexts {
            get {
                return ResourceManager.GetString("HideStepsTexts", resourceCulture);
            }
        }
        
        public static string HipaaActionLabel {
            get {
                return ResourceManager.GetString("HipaaActionLabel", resourceCulture);
            }
        }
        
        public static string HipaaBenefitsHeading1 {
            get {
                return ResourceManager.GetString("HipaaBenefitsHeading1", resourceCulture);
            }
        }
        
        public static string HipaaBenefitsSubHeading1 {
            get {
                return ResourceManager.GetString("HipaaBenefitsSubHeading1", resourceCulture);
            }
        }
        
        public static string HipaaBenefitsSubHeading2 {
            get {
                return ResourceManager.GetString("HipaaBenefitsSubHeading2", resourceCulture);
            }
        }
        
        public static string HipaaBenefitsSubHeading3 {
            get {
                return ResourceManager.GetString("HipaaBenefitsSubHeading3", resourceCulture);
            }
        }
        
        public static string HipaaBenefitsSubHeading4 {
            get {
                return ResourceManager.GetString("HipaaBenefitsSubHeading4", resourceCulture);
            }
        }
        
        public static string HipaaBenefitsSubHeading5 {
            get {
                return ResourceManager.GetString("HipaaBenefitsSubHeading5", resourceCulture);
            }
        }
        
        public static string HipaaBenefitsSubParagraph1 {
            get {
                return ResourceManager.GetString("HipaaBenefitsSubParagraph1", resourceCulture);
            }
        }
        
        public static string HipaaBenefitsSubParagraph2 {
            get {
                return ResourceManager.GetString("HipaaBenefitsSubParagraph2", resourceCulture);
            }
        }
        
        public static string HipaaBenefitsSubParagraph3 {
            get {
                return ResourceManager.GetString("HipaaBenefitsSubParagraph3", resourceCulture);
            }
        }
        
        public static string HipaaBenefitsSubParagraph4 {
            get {
                return ResourceManager.GetString("HipaaBenefitsSubParagraph4", resourceCulture);
            }
        }
        
        public static string HipaaBenefitsSubParagraph5 {
            get {
                return ResourceManager.GetString("HipaaBenefitsSubParagraph5", resourceCulture);
            }
        }
        
        public static string HipaaClauseRowText1 {
            get {
                return ResourceManager.GetString("HipaaClauseRowText1", resourceCulture);
            }
        }
        
        public static string HipaaClauseRowText10 {
            get {
                return ResourceManager.GetString("HipaaClauseRowText10", resourceCulture);
            }
        }
        
        public static string HipaaClauseRowText11 {
            get {
                return ResourceManager.GetString("HipaaClauseRowText11", resourceCulture);
            }
        }
        
        public static string HipaaClauseRowText12 {
            get {
                return ResourceManager.GetString("HipaaClauseRowText12", resourceCulture);
            }
        }
        
        public static string HipaaClauseRowText2 {
            get {
                return ResourceManager.GetString("HipaaClauseRowText2", resourceCulture);
            }
        }
        
        public static string HipaaClauseRowText3 {
            get {
                return ResourceManager.GetString("HipaaClauseRowText3", resourceCulture);
            }
        }
        
        public static string HipaaClauseRowText4 {
            get {
                return ResourceManager.GetString("HipaaClauseRowText4", resourceCulture);
            }
        }
        
        public static string HipaaClauseRowText5 {
            get {
                return ResourceManager.GetString("HipaaClauseRowText5", resourceCulture);
            }
        }
        
        public static string HipaaClauseRowText6 {
            get {
                return ResourceManager.GetString("HipaaClauseRowText6", resourceCulture);
            }
        }
        
        public static string HipaaClauseRowText7 {
            get {
                return ResourceManager.GetString("HipaaClauseRowText7", resourceCulture);
            }
        }
        
        public static string HipaaClauseRowText8 {
            get {
                return ResourceManager.GetString("HipaaClauseRowText8", resourceCulture);
            }
        }
        
        public static string HipaaClauseRowText9 {
            get {
                return ResourceManager.GetString("HipaaClauseRowText9", resourceCulture);
            }
        }
        
        public static string HipaaComplyHeading1 {
            get {
                return ResourceManager.GetString("HipaaComplyHeading1", resourceCulture);
            }
        }
        
        public static string HipaaComplyParagraph {
            get {
                return ResourceManager.GetString("HipaaComplyParagraph", resourceCulture);
            }
        }
        
        public static string HipaaDescriptionParagraph1 {
            get {
                return ResourceManager.GetString("HipaaDescriptionParagraph1", resourceCulture);
            }
        }
        
        public static string HipaaDescriptionSubParagraph1 {
            get {
                return ResourceManager.GetString("HipaaDescriptionSubParagraph1", resourceCulture);
            }
        }
        
        public static string HipaaDescrptnHeading1 {
            get {
                return ResourceManager.GetString("HipaaDescrptnHeading1", resourceCulture);
            }
        }
        
        public static string HipaaDescrptnSubHeading1 {
            get {
                return ResourceManager.GetString("HipaaDescrptnSubHeading1", resourceCulture);
            }
        }
        
        public static string HipaaResouceTitle1 {
            get {
                return ResourceManager.GetString("HipaaResouceTitle1", resourceCulture);
            }
        }
        
        public static string HipaaResourceParagraph1 {
            get {
                return ResourceManager.GetString("HipaaResourceParagraph1", resourceCulture);
            }
        }
        
        public static string HipaaSupportText {
            get {
                return ResourceManager.GetString("HipaaSupportText", resourceCulture);
            }
        }
        
        public static string HipaaTableHeading1 {
            get {
                return ResourceManager.GetString("HipaaTableHeading1", resourceCulture);
            }
        }
        
        public static string HipaaTableHeading2 {
            get {
                return ResourceManager.GetString("HipaaTableHeading2", resourceCulture);
            }
        }
        
        public static string HipaaTableHeading3 {
            get {
                return ResourceManager.GetString("HipaaTableHeading3", resourceCulture);
            }
        }
        
        public static string HomeGetStartedBetaHeading {
            get {
                return ResourceManager.GetString("HomeGetStartedBetaHeading", resourceCulture);
            }
        }
        
        public static string HomeGetStartedHeading {
            get {
                return ResourceManager.GetString("HomeGetStartedHeading", resourceCulture);
            }
        }
        
        public static string HomeGetStartedListDownloadHeading {
            get {
                return ResourceManager.GetString("HomeGetStartedListDownloadHeading", resourceCulture);
            }
        }
        
        public static string HomeGetStartedListDownloadParagraph {
            get {
                return ResourceManager.GetString("HomeGetStartedListDownloadParagraph", resourceCulture);
            }
        }
        
        public static string HomeGetStartedListEncryptHeading {
            get {
                return ResourceManager.GetString("HomeGetStartedListEncryptHeading", resourceCulture);
            }
        }
        
        public static string HomeGetStartedListEncryptParagraph {
            get {
                return ResourceManager.GetString("HomeGetStartedListEncryptParagraph", resourceCulture);
            }
        }
        
        public static string HomeGetStartedListShareHeading {
            get {
                return ResourceManager.GetString("HomeGetStartedListShareHeading", resourceCulture);
            }
        }
        
        public static string HomeGetStartedListShareParagraph {
            get {
                return ResourceManager.GetString("HomeGetStartedListShareParagraph", resourceCulture);
            }
        }
        
        public static string HomeGetStartedYoutubeDescription {
            get {
                return ResourceManager.GetString("HomeGetStartedYoutubeDescription", resourceCulture);
            }
        }
        
        public static string HomeHeroCountries1 {
            get {
                return ResourceManager.GetString("HomeHeroCountries1", resourceCulture);
            }
        }
        
        public static string HomeHeroCountries2 {
            get {
                return ResourceManager.GetString("HomeHeroCountries2", resourceCulture);
            }
        }
        
        public static string HomeHeroDeliveries1 {
            get {
                return ResourceManager.GetString("HomeHeroDeliveries1", resourceCulture);
            }
        }
        
        public static string HomeHeroDeliveries2 {
            get {
                return ResourceManager.GetString("HomeHeroDeliveries2", resourceCulture);
            }
        }
        
        public static string HomeHeroDownloads1 {
            get {
                return ResourceManager.GetString("HomeHeroDownloads1", resourceCulture);
            }
        }
        
        public static string HomeHeroDownloads2 {
            get {
                return ResourceManager.GetString("HomeHeroDownloads2", resourceCulture);
            }
        }
        
        public static string HomeHeroHeading {
            get {
                return ResourceManager.GetString("HomeHeroHeading", resourceCulture);
            }
        }
        
        public static string HomeHeroHeading1 {
            get {
                return ResourceManager.GetString("HomeHeroHeading1", resourceCulture);
            }
        }
        
        public static string HomeHeroHeading2 {
            get {
                return ResourceManager.GetString("HomeHeroHeading2", resourceCulture);
            }
        }
        
        public static string HomeHeroHeading3 {
            get {
                return ResourceManager.GetString("HomeHeroHeading3", resourceCulture);
            }
        }
        
        public static string HomeHeroHeadingHighlight {
            get {
                return ResourceManager.GetString("HomeHeroHeadingHighlight", resourceCulture);
            }
        }
        
        public static string HomeHeroRecommended1 {
            get {
                return ResourceManager.GetString("HomeHeroRecommended1", resourceCulture);
            }
        }
        
        public static string HomeHeroRecommended2 {
            get {
                return ResourceManager.GetString("HomeHeroRecommended2", resourceCulture);
            }
        }
        
        public static string HomeHeroSubheading {
            get {
                return ResourceManager.GetString("HomeHeroSubheading", resourceCulture);
            }
        }
        
        public static string HomeHeroUnderSubheading {
            get {
                return ResourceManager.GetString("HomeHeroUnderSubheading", resourceCulture);
            }
        }
        
        public static string HomeLinkLabel {
            get {
                return ResourceManager.GetString("HomeLinkLabel", resourceCulture);
            }
        }
        
        public static string HomeSellingPointCloudStorageAwarenessBody {
            get {
                return ResourceManager.GetString("HomeSellingPointCloudStorageAwarenessBody", resourceCulture);
            }
        }
        
        public static string HomeSellingPointCloudStorageAwarenessHeading {
            get {
                return ResourceManager.GetString("HomeSellingPointCloudStorageAwarenessHeading", resourceCulture);
            }
        }
        
        public static string HomeSellingPointGroupsManagementBody {
            get {
                return ResourceManager.GetString("HomeSellingPointGroupsManagementBody", resourceCulture);
            }
        }
        
        public static string HomeSellingPointGroupsManagementHeading {
            get {
                return ResourceManager.GetString("HomeSellingPointGroupsManagementHeading", resourceCulture);
            }
        }
        
        public static string HomeSellingPointSecureFileSharingBody {
            get {
                return ResourceManager.GetString("HomeSellingPointSecureFileSharingBody", resourceCulture);
            }
        }
        
        public static string HomeSellingPointSecureFileSharingHeading {
            get {
                return ResourceManager.GetString("HomeSellingPointSecureFileSharingHeading", resourceCulture);
            }
        }
        
        public static string HomeSellingPointSecurePasswordsMessagingBody {
            get {
                return ResourceManager.GetString("HomeSellingPointSecurePasswordsMessagingBody", resourceCulture);
            }
        }
        
        public static string HomeSellingPointSecurePasswordsMessagingHeading {
            get {
                return ResourceManager.GetString("HomeSellingPointSecurePasswordsMessagingHeading", resourceCulture);
            }
        }
        
        public static string HomeSellingPointStrongEncryptionBody {
            get {
                return ResourceManager.GetString("HomeSellingPointStrongEncryptionBody", resourceCulture);
            }
        }
        
        public static string HomeSellingPointStrongEncryptionHeading {
            get {
                return ResourceManager.GetString("HomeSellingPointStrongEncryptionHeading", resourceCulture);
            }
        }
        
        public static string HomeSellingPointTextEncryptionBody {
            get {
                return ResourceManager.GetString("HomeSellingPointTextEncryptionBody", resourceCulture);
            }
        }
        
        public static string HomeSellingPointVaultEncryptionBody {
            get {
                return ResourceManager.GetString("HomeSellingPointVaultEncryptionBody", resourceCulture);
            }
        }
        
        public static string HomeStayInTouchHeading {
            get {
                return ResourceManager.GetString("HomeStayInTouchHeading", resourceCulture);
            }
        }
        
        public static string HomeStayInTouchParagraph {
            get {
                return ResourceManager.GetString("HomeStayInTouchParagraph", resourceCulture);
            }
        }
        
        public static string HomeStayInTouchSubHeading {
            get {
                return ResourceManager.GetString("HomeStayInTouchSubHeading", resourceCulture);
            }
        }
        
        public static string HomeWhatOtherSayTestimonialsText {
            get {
                return ResourceManager.GetString("HomeWhatOtherSayTestimonialsText", resourceCulture);
            }
        }
        
        public static string HomeWhatOthersSayHeading {
            get {
                return ResourceManager.GetString("HomeWhatOthersSayHeading", resourceCulture);
            }
        }
        
        public static string HowItWorks {
            get {
                return ResourceManager.GetString("HowItWorks", resourceCulture);
            }
        }
        
        public static string HowToEncryptFileDescription {
            get {
                return ResourceManager.GetString("HowToEncryptFileDescription", resourceCulture);
            }
        }
        
        public static string HowToEncryptFileQuestion {
            get {
                return ResourceManager.GetString("HowToEncryptFileQuestion", resourceCulture);
            }
        }
        
        public static string HowToEncryptFirstFileTitle {
            get {
                return ResourceManager.GetString("HowToEncryptFirstFileTitle", resourceCulture);
            }
        }
        
        public static string HowToShareText {
            get {
                return ResourceManager.GetString("HowToShareText", resourceCulture);
            }
        }
        
        public static string HowToUsePasswordManagerTitle {
            get {
                return ResourceManager.GetString("HowToUsePasswordManagerTitle", resourceCulture);
            }
        }
        
        public static string IAcceptCyveZoTermsMessage {
            get {
                return ResourceManager.GetString("IAcceptCyveZoTermsMessage", resourceCulture);
            }
        }
        
        public static string ICloudDriveFilesText {
            get {
                return ResourceManager.GetString("ICloudDriveFilesText", resourceCulture);
            }
        }
        
        public static string ICloudDriveText {
            get {
                return ResourceManager.GetString("ICloudDriveText", resourceCulture);
            }
        }
        
        public static string IdentityEntriesNotSupportedText {
            get {
                return ResourceManager.GetString("IdentityEntriesNotSupportedText", resourceCulture);
            }
        }
        
        public static string IdleMinutesSignOutToolStripMenuItemText {
            get {
                return ResourceManager.GetString("IdleMinutesSignOutToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string IdleSignOutToolStripMenuItemText {
            get {
                return ResourceManager.GetString("IdleSignOutToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string IgnoreFileOpenWarningText {
            get {
                return ResourceManager.GetString("IgnoreFileOpenWarningText", resourceCulture);
            }
        }
        
        public static string IgnoreFileWarningText {
            get {
                return ResourceManager.GetString("IgnoreFileWarningText", resourceCulture);
            }
        }
        
        public static string IHaveCompletedPaymentButton {
            get {
                return ResourceManager.GetString("IHaveCompletedPaymentButton", resourceCulture);
            }
        }
        
        public static string ImportBusinessUserHelpText {
            get {
                return ResourceManager.GetString("ImportBusinessUserHelpText", resourceCulture);
            }
        }
        
        public static string ImportContactPublicKeyDescription {
            get {
                return ResourceManager.GetString("ImportContactPublicKeyDescription", resourceCulture);
            }
        }
        
        public static string ImportGalleryOrTakePhotoDescription {
            get {
                return ResourceManager.GetString("ImportGalleryOrTakePhotoDescription", resourceCulture);
            }
        }
        
        public static string ImportMyPrivateKeyToolStripMenuItemText {
            get {
                return ResourceManager.GetString("ImportMyPrivateKeyToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string ImportMyPrivateKeyToolStripMenuItemToolTipText {
            get {
                return ResourceManager.GetString("ImportMyPrivateKeyToolStripMenuItemToolTipText", resourceCulture);
            }
        }
        
        public static string ImportOthersSharingKeyToolStripMenuItemText {
            get {
                return ResourceManager.GetString("ImportOthersSharingKeyToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string ImportOthersSharingKeyToolStripMenuItemToolTipText {
            get {
                return ResourceManager.GetString("ImportOthersSharingKeyToolStripMenuItemToolTipText", resourceCulture);
            }
        }
        
        public static string ImportPrivateKeysFileSelectionTitle {
            get {
                return ResourceManager.GetString("ImportPrivateKeysFileSelectionTitle", resourceCulture);
            }
        }
        
        public static string ImportPublicKeysFileSelectionTitle {
            get {
                return ResourceManager.GetString("ImportPublicKeysFileSelectionTitle", resourceCulture);
            }
        }
        
        public static string ImportPublicKeyText {
            get {
                return ResourceManager.GetString("ImportPublicKeyText", resourceCulture);
            }
        }
    }
}
