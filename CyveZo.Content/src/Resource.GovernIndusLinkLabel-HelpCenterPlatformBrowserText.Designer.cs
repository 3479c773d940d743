namespace CyveZo.Content {
    public partial class Resource {
        
        public static string GovernIndusLinkLabel {
            get {
                return ResourceManager.GetString("GovernIndusLinkLabel", resourceCulture);
            }
        }
        
        public static string GovernmentLinkLabel {
            get {
                return ResourceManager.GetString("GovernmentLinkLabel", resourceCulture);
            }
        }
        
        public static string GrantAccessToAnotherUserText {
            get {
                return ResourceManager.GetString("GrantAccessToAnotherUserText", resourceCulture);
            }
        }
        
        public static string GrantAccessToOthersText {
            get {
                return ResourceManager.GetString("GrantAccessToOthersText", resourceCulture);
            }
        }
        
        public static string GroupBlockSupportText1 {
            get {
                return ResourceManager.GetString("GroupBlockSupportText1", resourceCulture);
            }
        }
        
        public static string GroupBlockSupportText2 {
            get {
                return ResourceManager.GetString("GroupBlockSupportText2", resourceCulture);
            }
        }
        
        public static string GroupFeatureDescriptionForMoreText1 {
            get {
                return ResourceManager.GetString("GroupFeatureDescriptionForMoreText1", resourceCulture);
            }
        }
        
        public static string GroupFeatureDescriptionText {
            get {
                return ResourceManager.GetString("GroupFeatureDescriptionText", resourceCulture);
            }
        }
        
        public static string GroupFeatureDescriptionText1 {
            get {
                return ResourceManager.GetString("GroupFeatureDescriptionText1", resourceCulture);
            }
        }
        
        public static string GroupFeatureInfoText {
            get {
                return ResourceManager.GetString("GroupFeatureInfoText", resourceCulture);
            }
        }
        
        public static string GroupFeatureText {
            get {
                return ResourceManager.GetString("GroupFeatureText", resourceCulture);
            }
        }
        
        public static string GroupFileSharingHeading {
            get {
                return ResourceManager.GetString("GroupFileSharingHeading", resourceCulture);
            }
        }
        
        public static string GroupFileSharingParagraph {
            get {
                return ResourceManager.GetString("GroupFileSharingParagraph", resourceCulture);
            }
        }
        
        public static string GroupGuidesDescription {
            get {
                return ResourceManager.GetString("GroupGuidesDescription", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading1 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading1", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading1Paragraph1 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading1Paragraph1", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading2 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading2", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading2Paragraph1 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading2Paragraph1", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading2Paragraph2 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading2Paragraph2", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading2Paragraph3 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading2Paragraph3", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading3 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading3", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading3Paragraph1 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading3Paragraph1", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading3SubHead1 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading3SubHead1", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading3SubHead3 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading3SubHead3", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading3SubHead4 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading3SubHead4", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading3SubHead5 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading3SubHead5", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading3Text1 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading3Text1", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading3Text2 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading3Text2", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading3Text3 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading3Text3", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading3Text4 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading3Text4", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading3Text5 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading3Text5", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading4 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading4", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading4Paragraph1 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading4Paragraph1", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading4Paragraph2 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading4Paragraph2", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading4Paragraph3 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading4Paragraph3", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading4Paragraph4 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading4Paragraph4", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading4Paragraph5 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading4Paragraph5", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading4Paragraph6 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading4Paragraph6", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading4Paragraph7 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading4Paragraph7", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading4Paragraph8 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading4Paragraph8", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading4Paragraph9 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading4Paragraph9", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading4SubHead1 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading4SubHead1", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading4SubHead2 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading4SubHead2", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading5 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading5", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading5Paragraph1 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading5Paragraph1", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading5Paragraph2 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading5Paragraph2", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading5SubHead1 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading5SubHead1", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading5SubTitle1Text1 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading5SubTitle1Text1", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading5SubTitle2 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading5SubTitle2", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading5SubTitle3 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading5SubTitle3", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading5SubTitle3Text1 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading5SubTitle3Text1", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading5SubTitle4 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading5SubTitle4", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading5SubTitle4Text1 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading5SubTitle4Text1", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading6 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading6", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading6Paragraph1 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading6Paragraph1", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading6SubHead1 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading6SubHead1", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading6SubHead2 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading6SubHead2", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading6SubHead3 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading6SubHead3", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading6SubHead4 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading6SubHead4", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading6Text1 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading6Text1", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading6Text2 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading6Text2", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading6Text3 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading6Text3", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading6Text4 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading6Text4", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading7 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading7", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading7SubHead1 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading7SubHead1", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading7SubHead1Text1 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading7SubHead1Text1", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading7SubHead1Text3 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading7SubHead1Text3", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading7SubHead1Text4 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading7SubHead1Text4", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading7SubHead2 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading7SubHead2", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading7SubHead2Text1 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading7SubHead2Text1", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading7SubHead2Text2 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading7SubHead2Text2", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading7SubHead2Text3 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading7SubHead2Text3", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading7SubHead2Text4 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading7SubHead2Text4", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading7SubHead3 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading7SubHead3", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading7SubHead3Text1 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading7SubHead3Text1", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading7SubHead3Text2 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading7SubHead3Text2", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading7SubHead3Text3 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading7SubHead3Text3", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading7SubHead3Text4 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading7SubHead3Text4", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading7SubHead3Text5 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading7SubHead3Text5", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading7SubHead3Text6 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading7SubHead3Text6", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading7SubHead3Text7 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading7SubHead3Text7", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading7SubHead3Text8 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading7SubHead3Text8", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading7SubHead4 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading7SubHead4", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading8 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading8", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading8Paragraph1 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading8Paragraph1", resourceCulture);
            }
        }
        
        public static string GroupGuidesHeading8Paragraph2 {
            get {
                return ResourceManager.GetString("GroupGuidesHeading8Paragraph2", resourceCulture);
            }
        }
        
        public static string GroupGuidesTitle {
            get {
                return ResourceManager.GetString("GroupGuidesTitle", resourceCulture);
            }
        }
        
        public static string GroupInfoText {
            get {
                return ResourceManager.GetString("GroupInfoText", resourceCulture);
            }
        }
        
        public static string GroupInfoText1 {
            get {
                return ResourceManager.GetString("GroupInfoText1", resourceCulture);
            }
        }
        
        public static string GroupInfoText2 {
            get {
                return ResourceManager.GetString("GroupInfoText2", resourceCulture);
            }
        }
        
        public static string GroupManagementAndKeyAccessMessage {
            get {
                return ResourceManager.GetString("GroupManagementAndKeyAccessMessage", resourceCulture);
            }
        }
        
        public static string GroupManagementHeading {
            get {
                return ResourceManager.GetString("GroupManagementHeading", resourceCulture);
            }
        }
        
        public static string GroupManagementLinkLabel {
            get {
                return ResourceManager.GetString("GroupManagementLinkLabel", resourceCulture);
            }
        }
        
        public static string GroupManagementParagraph {
            get {
                return ResourceManager.GetString("GroupManagementParagraph", resourceCulture);
            }
        }
        
        public static string GroupMasterKeyHeading {
            get {
                return ResourceManager.GetString("GroupMasterKeyHeading", resourceCulture);
            }
        }
        
        public static string GroupMasterKeyParagraph {
            get {
                return ResourceManager.GetString("GroupMasterKeyParagraph", resourceCulture);
            }
        }
        
        public static string GroupMemberorStandardUserHeading {
            get {
                return ResourceManager.GetString("GroupMemberorStandardUserHeading", resourceCulture);
            }
        }
        
        public static string GroupNameText {
            get {
                return ResourceManager.GetString("GroupNameText", resourceCulture);
            }
        }
        
        public static string GroupNoGroupFoundText {
            get {
                return ResourceManager.GetString("GroupNoGroupFoundText", resourceCulture);
            }
        }
        
        public static string GroupPasswordSharingHeading {
            get {
                return ResourceManager.GetString("GroupPasswordSharingHeading", resourceCulture);
            }
        }
        
        public static string GroupPasswordSharingParagraph {
            get {
                return ResourceManager.GetString("GroupPasswordSharingParagraph", resourceCulture);
            }
        }
        
        public static string GroupPermissionHeading {
            get {
                return ResourceManager.GetString("GroupPermissionHeading", resourceCulture);
            }
        }
        
        public static string GroupsText {
            get {
                return ResourceManager.GetString("GroupsText", resourceCulture);
            }
        }
        
        public static string GroupTitle {
            get {
                return ResourceManager.GetString("GroupTitle", resourceCulture);
            }
        }
        
        public static string GuideBeforeYouBeginTitle {
            get {
                return ResourceManager.GetString("GuideBeforeYouBeginTitle", resourceCulture);
            }
        }
        
        public static string GuideContactSupportTeam {
            get {
                return ResourceManager.GetString("GuideContactSupportTeam", resourceCulture);
            }
        }
        
        public static string GuideHelpfulNo {
            get {
                return ResourceManager.GetString("GuideHelpfulNo", resourceCulture);
            }
        }
        
        public static string GuideHelpfulYes {
            get {
                return ResourceManager.GetString("GuideHelpfulYes", resourceCulture);
            }
        }
        
        public static string GuideOnThisGuideTitle {
            get {
                return ResourceManager.GetString("GuideOnThisGuideTitle", resourceCulture);
            }
        }
        
        public static string GuidesGetStartedLinkLabelWithPlatform {
            get {
                return ResourceManager.GetString("GuidesGetStartedLinkLabelWithPlatform", resourceCulture);
            }
        }
        
        public static string GuidesLinkLabel {
            get {
                return ResourceManager.GetString("GuidesLinkLabel", resourceCulture);
            }
        }
        
        public static string GuidesLinkQuoteLabel1 {
            get {
                return ResourceManager.GetString("GuidesLinkQuoteLabel1", resourceCulture);
            }
        }
        
        public static string GuidesLinkQuoteLabel2 {
            get {
                return ResourceManager.GetString("GuidesLinkQuoteLabel2", resourceCulture);
            }
        }
        
        public static string GuidesLinkQuoteLabel3 {
            get {
                return ResourceManager.GetString("GuidesLinkQuoteLabel3", resourceCulture);
            }
        }
        
        public static string GuidesLinkQuoteLabel4 {
            get {
                return ResourceManager.GetString("GuidesLinkQuoteLabel4", resourceCulture);
            }
        }
        
        public static string GuidesLinkQuoteLabel6 {
            get {
                return ResourceManager.GetString("GuidesLinkQuoteLabel6", resourceCulture);
            }
        }
        
        public static string GuideWasHelpfulTitle {
            get {
                return ResourceManager.GetString("GuideWasHelpfulTitle", resourceCulture);
            }
        }
        
        public static string HaveAccountInfo {
            get {
                return ResourceManager.GetString("HaveAccountInfo", resourceCulture);
            }
        }
        
        public static string HaveADiscountCodeMessage {
            get {
                return ResourceManager.GetString("HaveADiscountCodeMessage", resourceCulture);
            }
        }
        
        public static string HealthcareLinkLabel {
            get {
                return ResourceManager.GetString("HealthcareLinkLabel", resourceCulture);
            }
        }
        
        public static string HealthIndusLinkLabel {
            get {
                return ResourceManager.GetString("HealthIndusLinkLabel", resourceCulture);
            }
        }
        
        public static string HelpAboutToolStripMenuItemText {
            get {
                return ResourceManager.GetString("HelpAboutToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string HelpCenterAppGuideDownloadAction {
            get {
                return ResourceManager.GetString("HelpCenterAppGuideDownloadAction", resourceCulture);
            }
        }
        
        public static string HelpCenterAppsCta {
            get {
                return ResourceManager.GetString("HelpCenterAppsCta", resourceCulture);
            }
        }
        
        public static string HelpCenterAppsDescription {
            get {
                return ResourceManager.GetString("HelpCenterAppsDescription", resourceCulture);
            }
        }
        
        public static string HelpCenterAppsTitle {
            get {
                return ResourceManager.GetString("HelpCenterAppsTitle", resourceCulture);
            }
        }
        
        public static string HelpCenterBrowseDescription {
            get {
                return ResourceManager.GetString("HelpCenterBrowseDescription", resourceCulture);
            }
        }
        
        public static string HelpCenterBrowseTitle {
            get {
                return ResourceManager.GetString("HelpCenterBrowseTitle", resourceCulture);
            }
        }
        
        public static string HelpCenterBusinessSalesSummary {
            get {
                return ResourceManager.GetString("HelpCenterBusinessSalesSummary", resourceCulture);
            }
        }
        
        public static string HelpCenterCategoriesTitle {
            get {
                return ResourceManager.GetString("HelpCenterCategoriesTitle", resourceCulture);
            }
        }
        
        public static string HelpCenterCategoryBusinessDescription {
            get {
                return ResourceManager.GetString("HelpCenterCategoryBusinessDescription", resourceCulture);
            }
        }
        
        public static string HelpCenterCategoryGuidesDescription {
            get {
                return ResourceManager.GetString("HelpCenterCategoryGuidesDescription", resourceCulture);
            }
        }
        
        public static string HelpCenterCategoryLegalDescription {
            get {
                return ResourceManager.GetString("HelpCenterCategoryLegalDescription", resourceCulture);
            }
        }
        
        public static string HelpCenterCategorySummary {
            get {
                return ResourceManager.GetString("HelpCenterCategorySummary", resourceCulture);
            }
        }
        
        public static string HelpCenterCategorySupportDescription {
            get {
                return ResourceManager.GetString("HelpCenterCategorySupportDescription", resourceCulture);
            }
        }
        
        public static string HelpCenterCategoryTechnicalDescription {
            get {
                return ResourceManager.GetString("HelpCenterCategoryTechnicalDescription", resourceCulture);
            }
        }
        
        public static string HelpCenterCategoryVideosDescription {
            get {
                return ResourceManager.GetString("HelpCenterCategoryVideosDescription", resourceCulture);
            }
        }
        
        public static string helpcentercommunityText {
            get {
                return ResourceManager.GetString("helpcentercommunityText", resourceCulture);
            }
        }
        
        public static string HelpCenterComponentDescription {
            get {
                return ResourceManager.GetString("HelpCenterComponentDescription", resourceCulture);
            }
        }
        
        public static string helpcenterGuideContent1 {
            get {
                return ResourceManager.GetString("helpcenterGuideContent1", resourceCulture);
            }
        }
        
        public static string helpcenterGuideContent2 {
            get {
                return ResourceManager.GetString("helpcenterGuideContent2", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryBrowserExtension {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryBrowserExtension", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryBusiness {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryBusiness", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryBusinessPrioritySupport {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryBusinessPrioritySupport", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryBusinessSetup {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryBusinessSetup", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryCommandLine {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryCommandLine", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryCompliance {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryCompliance", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryEncryptDecrypt {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryEncryptDecrypt", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryFaq {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryFaq", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryForums {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryForums", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryGdpr {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryGdpr", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryGetStarted {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryGetStarted", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryGroupManagement {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryGroupManagement", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryHashes {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryHashes", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryHipaa {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryHipaa", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryLiveChat {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryLiveChat", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryMasterKey {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryMasterKey", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryMfa {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryMfa", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryNis2 {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryNis2", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryOpenSource {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryOpenSource", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryPasswordManager {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryPasswordManager", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryPrivacy {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryPrivacy", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryReleaseNotes {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryReleaseNotes", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryRequirements {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryRequirements", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryReseller {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryReseller", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummarySecureCloud {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummarySecureCloud", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummarySecuredMessenger {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummarySecuredMessenger", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummarySecureFilesThreeWaysVideo {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummarySecureFilesThreeWaysVideo", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummarySecurity {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummarySecurity", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryServiceStatus {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryServiceStatus", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryShareKeys {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryShareKeys", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummarySupport {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummarySupport", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryTechnicalDetails {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryTechnicalDetails", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryTerms {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryTerms", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryTextEncryption {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryTextEncryption", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryUsageTips {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryUsageTips", resourceCulture);
            }
        }
        
        public static string HelpCenterGuideSummaryVault {
            get {
                return ResourceManager.GetString("HelpCenterGuideSummaryVault", resourceCulture);
            }
        }
        
        public static string HelpCenterHeroDescription {
            get {
                return ResourceManager.GetString("HelpCenterHeroDescription", resourceCulture);
            }
        }
        
        public static string HelpCenterHeroImageAlt {
            get {
                return ResourceManager.GetString("HelpCenterHeroImageAlt", resourceCulture);
            }
        }
        
        public static string HelpCenterHeroKicker {
            get {
                return ResourceManager.GetString("HelpCenterHeroKicker", resourceCulture);
            }
        }
        
        public static string HelpCenterHeroTitle {
            get {
                return ResourceManager.GetString("HelpCenterHeroTitle", resourceCulture);
            }
        }
        
        public static string HelpCenterHeroTitleHighlight {
            get {
                return ResourceManager.GetString("HelpCenterHeroTitleHighlight", resourceCulture);
            }
        }
        
        public static string HelpcenterInfoHeading1 {
            get {
                return ResourceManager.GetString("HelpcenterInfoHeading1", resourceCulture);
            }
        }
        
        public static string HelpCenterLabel {
            get {
                return ResourceManager.GetString("HelpCenterLabel", resourceCulture);
            }
        }
        
        public static string HelpCenterMetaDescription {
            get {
                return ResourceManager.GetString("HelpCenterMetaDescription", resourceCulture);
            }
        }
        
        public static string HelpCenterMetaTitle {
            get {
                return ResourceManager.GetString("HelpCenterMetaTitle", resourceCulture);
            }
        }
        
        public static string HelpCenterNeedHelpDescription {
            get {
                return ResourceManager.GetString("HelpCenterNeedHelpDescription", resourceCulture);
            }
        }
        
        public static string HelpCenterNeedHelpTitle {
            get {
                return ResourceManager.GetString("HelpCenterNeedHelpTitle", resourceCulture);
            }
        }
        
        public static string HelpCenterNoResults {
            get {
                return ResourceManager.GetString("HelpCenterNoResults", resourceCulture);
            }
        }
        
        public static string HelpCenterOpenGuide {
            get {
                return ResourceManager.GetString("HelpCenterOpenGuide", resourceCulture);
            }
        }
        
        public static string HelpCenterOpenResource {
            get {
                return ResourceManager.GetString("HelpCenterOpenResource", resourceCulture);
            }
        }
        
        public static string HelpCenterPlatformBrowserText {
            get {
                return ResourceManager.GetString("HelpCenterPlatformBrowserText", resourceCulture);
            }
        }
    }
}
