namespace CyveZo.Content {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class Resource {
        
        private static System.Resources.ResourceManager resourceMan;
        
        private static System.Globalization.CultureInfo resourceCulture;
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource() {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("CyveZo.Content.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AaaUtfDummy {
            get {
                return ResourceManager.GetString("AaaUtfDummy", resourceCulture);
            }
        }
        
        public static string AbortedFileStatus {
            get {
                return ResourceManager.GetString("AbortedFileStatus", resourceCulture);
            }
        }
        
        public static string About {
            get {
                return ResourceManager.GetString("About", resourceCulture);
            }
        }
        
        public static string AboutAndUpdatesText {
            get {
                return ResourceManager.GetString("AboutAndUpdatesText", resourceCulture);
            }
        }
        
        public static string AboutAwardsBadgeAlt {
            get {
                return ResourceManager.GetString("AboutAwardsBadgeAlt", resourceCulture);
            }
        }
        
        public static string AboutAwardsEyebrow {
            get {
                return ResourceManager.GetString("AboutAwardsEyebrow", resourceCulture);
            }
        }
        
        public static string AboutAwardsFeaturedQuote {
            get {
                return ResourceManager.GetString("AboutAwardsFeaturedQuote", resourceCulture);
            }
        }
        
        public static string AboutAwardsFeaturedSource {
            get {
                return ResourceManager.GetString("AboutAwardsFeaturedSource", resourceCulture);
            }
        }
        
        public static string AboutAwardsMediaLabel {
            get {
                return ResourceManager.GetString("AboutAwardsMediaLabel", resourceCulture);
            }
        }
        
        public static string AboutAwardsRatingsLabel {
            get {
                return ResourceManager.GetString("AboutAwardsRatingsLabel", resourceCulture);
            }
        }
        
        public static string AboutCyvezoHeading1 {
            get {
                return ResourceManager.GetString("AboutCyvezoHeading1", resourceCulture);
            }
        }
        
        public static string AboutCyvezoHeading1Text1 {
            get {
                return ResourceManager.GetString("AboutCyvezoHeading1Text1", resourceCulture);
            }
        }
        
        public static string AboutCyvezoHeading1Text2 {
            get {
                return ResourceManager.GetString("AboutCyvezoHeading1Text2", resourceCulture);
            }
        }
        
        public static string AboutCyvezoHeading1Text3 {
            get {
                return ResourceManager.GetString("AboutCyvezoHeading1Text3", resourceCulture);
            }
        }
        
        public static string AboutCyvezoHeading1Text4 {
            get {
                return ResourceManager.GetString("AboutCyvezoHeading1Text4", resourceCulture);
            }
        }
        
        public static string AboutCyvezoHeading1Text5 {
            get {
                return ResourceManager.GetString("AboutCyvezoHeading1Text5", resourceCulture);
            }
        }
        
        public static string AboutCyvezoHeading2Text1 {
            get {
                return ResourceManager.GetString("AboutCyvezoHeading2Text1", resourceCulture);
            }
        }
        
        public static string AboutCyvezoHeading2Text2 {
            get {
                return ResourceManager.GetString("AboutCyvezoHeading2Text2", resourceCulture);
            }
        }
        
        public static string AboutCyvezoHeading2Text3 {
            get {
                return ResourceManager.GetString("AboutCyvezoHeading2Text3", resourceCulture);
            }
        }
        
        public static string AboutCyvezoHeading2Text4 {
            get {
                return ResourceManager.GetString("AboutCyvezoHeading2Text4", resourceCulture);
            }
        }
        
        public static string AboutCyvezoHeading2Text5 {
            get {
                return ResourceManager.GetString("AboutCyvezoHeading2Text5", resourceCulture);
            }
        }
        
        public static string AboutCyvezoHeading2Text6 {
            get {
                return ResourceManager.GetString("AboutCyvezoHeading2Text6", resourceCulture);
            }
        }
        
        public static string AboutCyvezoHeading3 {
            get {
                return ResourceManager.GetString("AboutCyvezoHeading3", resourceCulture);
            }
        }
        
        public static string AboutCyvezoHeading4 {
            get {
                return ResourceManager.GetString("AboutCyvezoHeading4", resourceCulture);
            }
        }
        
        public static string AboutCyvezoHeading4Text1 {
            get {
                return ResourceManager.GetString("AboutCyvezoHeading4Text1", resourceCulture);
            }
        }
        
        public static string AboutCyvezoHeading4Text2 {
            get {
                return ResourceManager.GetString("AboutCyvezoHeading4Text2", resourceCulture);
            }
        }
        
        public static string AboutCyvezoHeading4Text3 {
            get {
                return ResourceManager.GetString("AboutCyvezoHeading4Text3", resourceCulture);
            }
        }
        
        public static string AboutCyvezoHeading5 {
            get {
                return ResourceManager.GetString("AboutCyvezoHeading5", resourceCulture);
            }
        }
        
        public static string AboutCyvezoHeading6 {
            get {
                return ResourceManager.GetString("AboutCyvezoHeading6", resourceCulture);
            }
        }
        
        public static string AboutCyvezoHeading7 {
            get {
                return ResourceManager.GetString("AboutCyvezoHeading7", resourceCulture);
            }
        }
        
        public static string AboutCyvezoHeading8 {
            get {
                return ResourceManager.GetString("AboutCyvezoHeading8", resourceCulture);
            }
        }
        
        public static string AboutCyvezoHeading9 {
            get {
                return ResourceManager.GetString("AboutCyvezoHeading9", resourceCulture);
            }
        }
        
        public static string AboutCyvezoLinkLabel {
            get {
                return ResourceManager.GetString("AboutCyvezoLinkLabel", resourceCulture);
            }
        }
        
        public static string AboutCyvezoVisionReliabilityText {
            get {
                return ResourceManager.GetString("AboutCyvezoVisionReliabilityText", resourceCulture);
            }
        }
        
        public static string AboutCyvezoVisionSecurityText {
            get {
                return ResourceManager.GetString("AboutCyvezoVisionSecurityText", resourceCulture);
            }
        }
        
        public static string AboutCyvezoVisionSimplicityText {
            get {
                return ResourceManager.GetString("AboutCyvezoVisionSimplicityText", resourceCulture);
            }
        }
        
        public static string AboutCtaSecondary {
            get {
                return ResourceManager.GetString("AboutCtaSecondary", resourceCulture);
            }
        }
        
        public static string AboutCtaText {
            get {
                return ResourceManager.GetString("AboutCtaText", resourceCulture);
            }
        }
        
        public static string AboutCultureBenefitsAria {
            get {
                return ResourceManager.GetString("AboutCultureBenefitsAria", resourceCulture);
            }
        }
        
        public static string AboutCultureEyebrow {
            get {
                return ResourceManager.GetString("AboutCultureEyebrow", resourceCulture);
            }
        }
        
        public static string AboutCultureImageAlt {
            get {
                return ResourceManager.GetString("AboutCultureImageAlt", resourceCulture);
            }
        }
        
        public static string AboutHeroCtaPrimary {
            get {
                return ResourceManager.GetString("AboutHeroCtaPrimary", resourceCulture);
            }
        }
        
        public static string AboutHeroCtaSecondary {
            get {
                return ResourceManager.GetString("AboutHeroCtaSecondary", resourceCulture);
            }
        }
        
        public static string AboutHeroEyebrow {
            get {
                return ResourceManager.GetString("AboutHeroEyebrow", resourceCulture);
            }
        }
        
        public static string AboutHeroLede {
            get {
                return ResourceManager.GetString("AboutHeroLede", resourceCulture);
            }
        }
        
        public static string AboutHeroTitle {
            get {
                return ResourceManager.GetString("AboutHeroTitle", resourceCulture);
            }
        }
        
        public static string AboutHistoryEyebrow {
            get {
                return ResourceManager.GetString("AboutHistoryEyebrow", resourceCulture);
            }
        }
        
        public static string AboutLocationsEyebrow {
            get {
                return ResourceManager.GetString("AboutLocationsEyebrow", resourceCulture);
            }
        }
        
        public static string AboutMilestoneDefaultBadge {
            get {
                return ResourceManager.GetString("AboutMilestoneDefaultBadge", resourceCulture);
            }
        }
        
        public static string AboutMilestoneFoundationBadge {
            get {
                return ResourceManager.GetString("AboutMilestoneFoundationBadge", resourceCulture);
            }
        }
        
        public static string AboutMilestoneRecognitionBadge {
            get {
                return ResourceManager.GetString("AboutMilestoneRecognitionBadge", resourceCulture);
            }
        }
        
        public static string AboutMilestoneValue1Title {
            get {
                return ResourceManager.GetString("AboutMilestoneValue1Title", resourceCulture);
            }
        }
        
        public static string AboutMilestoneValue2Title {
            get {
                return ResourceManager.GetString("AboutMilestoneValue2Title", resourceCulture);
            }
        }
        
        public static string AboutMilestoneValue3Title {
            get {
                return ResourceManager.GetString("AboutMilestoneValue3Title", resourceCulture);
            }
        }
        
        public static string AboutMissionLabel {
            get {
                return ResourceManager.GetString("AboutMissionLabel", resourceCulture);
            }
        }
        
        public static string AboutMissionText {
            get {
                return ResourceManager.GetString("AboutMissionText", resourceCulture);
            }
        }
        
        public static string AboutMsTitle2001 {
            get {
                return ResourceManager.GetString("AboutMsTitle2001", resourceCulture);
            }
        }
        
        public static string AboutMsTitle2014 {
            get {
                return ResourceManager.GetString("AboutMsTitle2014", resourceCulture);
            }
        }
        
        public static string AboutMsTitle2016 {
            get {
                return ResourceManager.GetString("AboutMsTitle2016", resourceCulture);
            }
        }
        
        public static string AboutMsTitle2017 {
            get {
                return ResourceManager.GetString("AboutMsTitle2017", resourceCulture);
            }
        }
        
        public static string AboutMsTitle2018 {
            get {
                return ResourceManager.GetString("AboutMsTitle2018", resourceCulture);
            }
        }
        
        public static string AboutMsTitle2019 {
            get {
                return ResourceManager.GetString("AboutMsTitle2019", resourceCulture);
            }
        }
        
        public static string AboutMsTitle2020 {
            get {
                return ResourceManager.GetString("AboutMsTitle2020", resourceCulture);
            }
        }
        
        public static string AboutMsTitle2021 {
            get {
                return ResourceManager.GetString("AboutMsTitle2021", resourceCulture);
            }
        }
        
        public static string AboutMsTitle2022 {
            get {
                return ResourceManager.GetString("AboutMsTitle2022", resourceCulture);
            }
        }
        
        public static string AboutMsTitle2023 {
            get {
                return ResourceManager.GetString("AboutMsTitle2023", resourceCulture);
            }
        }
        
        public static string AboutMsTitle2024 {
            get {
                return ResourceManager.GetString("AboutMsTitle2024", resourceCulture);
            }
        }
        
        public static string AboutMsTitle2025 {
            get {
                return ResourceManager.GetString("AboutMsTitle2025", resourceCulture);
            }
        }
        
        public static string AboutOfficeDevLabel {
            get {
                return ResourceManager.GetString("AboutOfficeDevLabel", resourceCulture);
            }
        }
        
        public static string AboutOfficeFlagAlt {
            get {
                return ResourceManager.GetString("AboutOfficeFlagAlt", resourceCulture);
            }
        }
        
        public static string AboutOfficeHqLabel {
            get {
                return ResourceManager.GetString("AboutOfficeHqLabel", resourceCulture);
            }
        }
        
        public static string AboutOfficeOrgNumber {
            get {
                return ResourceManager.GetString("AboutOfficeOrgNumber", resourceCulture);
            }
        }
        
        public static string AboutOpensNewTab {
            get {
                return ResourceManager.GetString("AboutOpensNewTab", resourceCulture);
            }
        }
        
        public static string AboutPartnerSting {
            get {
                return ResourceManager.GetString("AboutPartnerSting", resourceCulture);
            }
        }
        
        public static string AboutPressEyebrow {
            get {
                return ResourceManager.GetString("AboutPressEyebrow", resourceCulture);
            }
        }
        
        public static string AboutPressShortText {
            get {
                return ResourceManager.GetString("AboutPressShortText", resourceCulture);
            }
        }
        
        public static string AboutPressVisitCentre {
            get {
                return ResourceManager.GetString("AboutPressVisitCentre", resourceCulture);
            }
        }
        
        public static string AboutPromiseEyebrow {
            get {
                return ResourceManager.GetString("AboutPromiseEyebrow", resourceCulture);
            }
        }
        
        public static string AboutPromiseHeading {
            get {
                return ResourceManager.GetString("AboutPromiseHeading", resourceCulture);
            }
        }
        
        public static string AboutStoryEyebrow {
            get {
                return ResourceManager.GetString("AboutStoryEyebrow", resourceCulture);
            }
        }
        
        public static string AboutStoryImageAlt {
            get {
                return ResourceManager.GetString("AboutStoryImageAlt", resourceCulture);
            }
        }
        
        public static string AboutTeamEyebrow {
            get {
                return ResourceManager.GetString("AboutTeamEyebrow", resourceCulture);
            }
        }
        
        public static string AboutTeamMemberAlt {
            get {
                return ResourceManager.GetString("AboutTeamMemberAlt", resourceCulture);
            }
        }
        
        public static string AboutTeamRoleBusiness {
            get {
                return ResourceManager.GetString("AboutTeamRoleBusiness", resourceCulture);
            }
        }
        
        public static string AboutTeamRoleCeo {
            get {
                return ResourceManager.GetString("AboutTeamRoleCeo", resourceCulture);
            }
        }
        
        public static string AboutTeamRoleCreative {
            get {
                return ResourceManager.GetString("AboutTeamRoleCreative", resourceCulture);
            }
        }
        
        public static string AboutTimelineEyebrow {
            get {
                return ResourceManager.GetString("AboutTimelineEyebrow", resourceCulture);
            }
        }
        
        public static string AboutTimelineHeading {
            get {
                return ResourceManager.GetString("AboutTimelineHeading", resourceCulture);
            }
        }
        
        public static string AboutTimelineLatest {
            get {
                return ResourceManager.GetString("AboutTimelineLatest", resourceCulture);
            }
        }
        
        public static string AboutTimelineLearnMore {
            get {
                return ResourceManager.GetString("AboutTimelineLearnMore", resourceCulture);
            }
        }
        
        public static string AboutTimelineNext {
            get {
                return ResourceManager.GetString("AboutTimelineNext", resourceCulture);
            }
        }
        
        public static string AboutTimelinePrev {
            get {
                return ResourceManager.GetString("AboutTimelinePrev", resourceCulture);
            }
        }
        
        public static string AboutTimelineSubtext {
            get {
                return ResourceManager.GetString("AboutTimelineSubtext", resourceCulture);
            }
        }
        
        public static string AboutTimelineViewAll {
            get {
                return ResourceManager.GetString("AboutTimelineViewAll", resourceCulture);
            }
        }
        
        public static string AboutTrust1Text {
            get {
                return ResourceManager.GetString("AboutTrust1Text", resourceCulture);
            }
        }
        
        public static string AboutTrust1Title {
            get {
                return ResourceManager.GetString("AboutTrust1Title", resourceCulture);
            }
        }
        
        public static string AboutTrust2Text {
            get {
                return ResourceManager.GetString("AboutTrust2Text", resourceCulture);
            }
        }
        
        public static string AboutTrust2Title {
            get {
                return ResourceManager.GetString("AboutTrust2Title", resourceCulture);
            }
        }
        
        public static string AboutTrust3Text {
            get {
                return ResourceManager.GetString("AboutTrust3Text", resourceCulture);
            }
        }
        
        public static string AboutTrust3Title {
            get {
                return ResourceManager.GetString("AboutTrust3Title", resourceCulture);
            }
        }
        
        public static string AboutTrust4Text {
            get {
                return ResourceManager.GetString("AboutTrust4Text", resourceCulture);
            }
        }
        
        public static string AboutTrust4Title {
            get {
                return ResourceManager.GetString("AboutTrust4Title", resourceCulture);
            }
        }
        
        public static string AboutUsDescription {
            get {
                return ResourceManager.GetString("AboutUsDescription", resourceCulture);
            }
        }
        
        public static string AboutUsHistory2025Text {
            get {
                return ResourceManager.GetString("AboutUsHistory2025Text", resourceCulture);
            }
        }
        
        public static string AboutUsHistoryText1 {
            get {
                return ResourceManager.GetString("AboutUsHistoryText1", resourceCulture);
            }
        }
        
        public static string AboutUsHistoryText10 {
            get {
                return ResourceManager.GetString("AboutUsHistoryText10", resourceCulture);
            }
        }
        
        public static string AboutUsHistoryText11 {
            get {
                return ResourceManager.GetString("AboutUsHistoryText11", resourceCulture);
            }
        }
        
        public static string AboutUsHistoryText2 {
            get {
                return ResourceManager.GetString("AboutUsHistoryText2", resourceCulture);
            }
        }
        
        public static string AboutUsHistoryText3 {
            get {
                return ResourceManager.GetString("AboutUsHistoryText3", resourceCulture);
            }
        }
        
        public static string AboutUsHistoryText4 {
            get {
                return ResourceManager.GetString("AboutUsHistoryText4", resourceCulture);
            }
        }
        
        public static string AboutUsHistoryText5 {
            get {
                return ResourceManager.GetString("AboutUsHistoryText5", resourceCulture);
            }
        }
        
        public static string AboutUsHistoryText6 {
            get {
                return ResourceManager.GetString("AboutUsHistoryText6", resourceCulture);
            }
        }
        
        public static string AboutUsHistoryText7 {
            get {
                return ResourceManager.GetString("AboutUsHistoryText7", resourceCulture);
            }
        }
        
        public static string AboutUsHistoryText8 {
            get {
                return ResourceManager.GetString("AboutUsHistoryText8", resourceCulture);
            }
        }
        
        public static string AboutUsHistoryText9 {
            get {
                return ResourceManager.GetString("AboutUsHistoryText9", resourceCulture);
            }
        }
        
        public static string AboutUsLinkLabel {
            get {
                return ResourceManager.GetString("AboutUsLinkLabel", resourceCulture);
            }
        }
        
        public static string AboutVisionText {
            get {
                return ResourceManager.GetString("AboutVisionText", resourceCulture);
            }
        }
        
        public static string AboutVmEyebrow {
            get {
                return ResourceManager.GetString("AboutVmEyebrow", resourceCulture);
            }
        }
        
        public static string AboutVmHeading {
            get {
                return ResourceManager.GetString("AboutVmHeading", resourceCulture);
            }
        }
        
        public static string AcceptTermsAndConditionsPrompt {
            get {
                return ResourceManager.GetString("AcceptTermsAndConditionsPrompt", resourceCulture);
            }
        }
        
        public static string AcceptTermsOfServicesText {
            get {
                return ResourceManager.GetString("AcceptTermsOfServicesText", resourceCulture);
            }
        }
        
        public static string AccessAnywhereText {
            get {
                return ResourceManager.GetString("AccessAnywhereText", resourceCulture);
            }
        }
        
        public static string AccessLevelText {
            get {
                return ResourceManager.GetString("AccessLevelText", resourceCulture);
            }
        }
        
        public static string AccessYourContactsPhoneText {
            get {
                return ResourceManager.GetString("AccessYourContactsPhoneText", resourceCulture);
            }
        }
        
        public static string AccountLabel {
            get {
                return ResourceManager.GetString("AccountLabel", resourceCulture);
            }
        }
        
        public static string AccountLoggedOnStatusText {
            get {
                return ResourceManager.GetString("AccountLoggedOnStatusText", resourceCulture);
            }
        }
        
        public static string AccountMustBeVerified {
            get {
                return ResourceManager.GetString("AccountMustBeVerified", resourceCulture);
            }
        }
        
        public static string AccountOlderThanFilterText {
            get {
                return ResourceManager.GetString("AccountOlderThanFilterText", resourceCulture);
            }
        }
        
        public static string AccountServiceLocalExceptionDialogText {
            get {
                return ResourceManager.GetString("AccountServiceLocalExceptionDialogText", resourceCulture);
            }
        }
        
        public static string AccountStatusBusiness {
            get {
                return ResourceManager.GetString("AccountStatusBusiness", resourceCulture);
            }
        }
        
        public static string AccountStatusLight {
            get {
                return ResourceManager.GetString("AccountStatusLight", resourceCulture);
            }
        }
        
        public static string AccountStatusPasswordManager {
            get {
                return ResourceManager.GetString("AccountStatusPasswordManager", resourceCulture);
            }
        }
        
        public static string AccountStatusPremium {
            get {
                return ResourceManager.GetString("AccountStatusPremium", resourceCulture);
            }
        }
        
        public static string AccountStatusPremiumIndefinite {
            get {
                return ResourceManager.GetString("AccountStatusPremiumIndefinite", resourceCulture);
            }
        }
        
        public static string AccountStatusPremiumTrial {
            get {
                return ResourceManager.GetString("AccountStatusPremiumTrial", resourceCulture);
            }
        }
        
        public static string AccountTypeLabel {
            get {
                return ResourceManager.GetString("AccountTypeLabel", resourceCulture);
            }
        }
        
        public static string ActionLabel {
            get {
                return ResourceManager.GetString("ActionLabel", resourceCulture);
            }
        }
        
        public static string ActionsText {
            get {
                return ResourceManager.GetString("ActionsText", resourceCulture);
            }
        }
        
        public static string ActivateErrorEmailOrCode {
            get {
                return ResourceManager.GetString("ActivateErrorEmailOrCode", resourceCulture);
            }
        }
        
        public static string ActivateErrorNoRequest {
            get {
                return ResourceManager.GetString("ActivateErrorNoRequest", resourceCulture);
            }
        }
        
        public static string ActivateErrorPassword {
            get {
                return ResourceManager.GetString("ActivateErrorPassword", resourceCulture);
            }
        }
        
        public static string ActivateFreeAccountButton {
            get {
                return ResourceManager.GetString("ActivateFreeAccountButton", resourceCulture);
            }
        }
        
        public static string ActivateMailBodyButton {
            get {
                return ResourceManager.GetString("ActivateMailBodyButton", resourceCulture);
            }
        }
        
        public static string ActivateMailBodyCode {
            get {
                return ResourceManager.GetString("ActivateMailBodyCode", resourceCulture);
            }
        }
        
        public static string ActivateMailBodyCodePlainText {
            get {
                return ResourceManager.GetString("ActivateMailBodyCodePlainText", resourceCulture);
            }
        }
        
        public static string ActivateMailBodyFreeTrial {
            get {
                return ResourceManager.GetString("ActivateMailBodyFreeTrial", resourceCulture);
            }
        }
        
        public static string ActivateMailBodyFreeTrialPlainText {
            get {
                return ResourceManager.GetString("ActivateMailBodyFreeTrialPlainText", resourceCulture);
            }
        }
        
        public static string ActivateMailBodyIntro {
            get {
                return ResourceManager.GetString("ActivateMailBodyIntro", resourceCulture);
            }
        }
        
        public static string ActivateMailBodyManualLink {
            get {
                return ResourceManager.GetString("ActivateMailBodyManualLink", resourceCulture);
            }
        }
        
        public static string ActivateMailBodyManualLinkPlainText {
            get {
                return ResourceManager.GetString("ActivateMailBodyManualLinkPlainText", resourceCulture);
            }
        }
        
        public static string ActivateMailBodyText1 {
            get {
                return ResourceManager.GetString("ActivateMailBodyText1", resourceCulture);
            }
        }
        
        public static string ActivateMailBodyText2 {
            get {
                return ResourceManager.GetString("ActivateMailBodyText2", resourceCulture);
            }
        }
        
        public static string ActivateMailBodyTitle {
            get {
                return ResourceManager.GetString("ActivateMailBodyTitle", resourceCulture);
            }
        }
        
        public static string ActivateMailSubject {
            get {
                return ResourceManager.GetString("ActivateMailSubject", resourceCulture);
            }
        }
        
        public static string ActivateMailText1 {
            get {
                return ResourceManager.GetString("ActivateMailText1", resourceCulture);
            }
        }
        
        public static string ActivateMailText2 {
            get {
                return ResourceManager.GetString("ActivateMailText2", resourceCulture);
            }
        }
        
        public static string ActivateMailText3 {
            get {
                return ResourceManager.GetString("ActivateMailText3", resourceCulture);
            }
        }
        
        public static string ActivateMailText4 {
            get {
                return ResourceManager.GetString("ActivateMailText4", resourceCulture);
            }
        }
        
        public static string ActivateMailText5 {
            get {
                return ResourceManager.GetString("ActivateMailText5", resourceCulture);
            }
        }
        
        public static string ActivateMailText6 {
            get {
                return ResourceManager.GetString("ActivateMailText6", resourceCulture);
            }
        }
        
        public static string ActivateMailText7 {
            get {
                return ResourceManager.GetString("ActivateMailText7", resourceCulture);
            }
        }
        
        public static string ActivateManuallyPageBody {
            get {
                return ResourceManager.GetString("ActivateManuallyPageBody", resourceCulture);
            }
        }
        
        public static string ActivatePageBody {
            get {
                return ResourceManager.GetString("ActivatePageBody", resourceCulture);
            }
        }
        
        public static string ActivatePageTitle {
            get {
                return ResourceManager.GetString("ActivatePageTitle", resourceCulture);
            }
        }
        
        public static string ActivateSuccess {
            get {
                return ResourceManager.GetString("ActivateSuccess", resourceCulture);
            }
        }
        
        public static string ActivationCodeSentMessage {
            get {
                return ResourceManager.GetString("ActivationCodeSentMessage", resourceCulture);
            }
        }
        
        public static string ActivationCodeTitle {
            get {
                return ResourceManager.GetString("ActivationCodeTitle", resourceCulture);
            }
        }
        
        public static string ActiveFileKnownKeyToolTip {
            get {
                return ResourceManager.GetString("ActiveFileKnownKeyToolTip", resourceCulture);
            }
        }
        
        public static string ActiveFileToolTip {
            get {
                return ResourceManager.GetString("ActiveFileToolTip", resourceCulture);
            }
        }
        
        public static string ActiveSubscriptionPromptText {
            get {
                return ResourceManager.GetString("ActiveSubscriptionPromptText", resourceCulture);
            }
        }
        
        public static string ActiveSubscriptionsText {
            get {
                return ResourceManager.GetString("ActiveSubscriptionsText", resourceCulture);
            }
        }
        
        public static string ActiveSubscriptionText {
            get {
                return ResourceManager.GetString("ActiveSubscriptionText", resourceCulture);
            }
        }
        
        public static string ActivityLogText {
            get {
                return ResourceManager.GetString("ActivityLogText", resourceCulture);
            }
        }
        
        public static string ActivityText {
            get {
                return ResourceManager.GetString("ActivityText", resourceCulture);
            }
        }
        
        public static string AddAndSecureYourFirstFileText {
            get {
                return ResourceManager.GetString("AddAndSecureYourFirstFileText", resourceCulture);
            }
        }
        
        public static string AddAnotherAccountText {
            get {
                return ResourceManager.GetString("AddAnotherAccountText", resourceCulture);
            }
        }
        
        public static string AddCardTitle {
            get {
                return ResourceManager.GetString("AddCardTitle", resourceCulture);
            }
        }
        
        public static string AddCloudFolderText {
            get {
                return ResourceManager.GetString("AddCloudFolderText", resourceCulture);
            }
        }
        
        public static string AddDeviceFolderText {
            get {
                return ResourceManager.GetString("AddDeviceFolderText", resourceCulture);
            }
        }
        
        public static string AddedUsersAccessText {
            get {
                return ResourceManager.GetString("AddedUsersAccessText", resourceCulture);
            }
        }
        
        public static string AddEmailHint {
            get {
                return ResourceManager.GetString("AddEmailHint", resourceCulture);
            }
        }
        
        public static string AddEmailPromptText {
            get {
                return ResourceManager.GetString("AddEmailPromptText", resourceCulture);
            }
        }
        
        public static string AddExtraPrivacyProtectionPopup {
            get {
                return ResourceManager.GetString("AddExtraPrivacyProtectionPopup", resourceCulture);
            }
        }
        
        public static string AddFileLabel {
            get {
                return ResourceManager.GetString("AddFileLabel", resourceCulture);
            }
        }
        
        public static string AddFilePasswordText {
            get {
                return ResourceManager.GetString("AddFilePasswordText", resourceCulture);
            }
        }
        
        public static string AddFirstFolderText {
            get {
                return ResourceManager.GetString("AddFirstFolderText", resourceCulture);
            }
        }
        
        public static string AddFirstPasswordText {
            get {
                return ResourceManager.GetString("AddFirstPasswordText", resourceCulture);
            }
        }
        
        public static string AddingText {
            get {
                return ResourceManager.GetString("AddingText", resourceCulture);
            }
        }
        
        public static string AdditionalUnsubscribedConfirmation {
            get {
                return ResourceManager.GetString("AdditionalUnsubscribedConfirmation", resourceCulture);
            }
        }
        
        public static string AddManageUsersHeading {
            get {
                return ResourceManager.GetString("AddManageUsersHeading", resourceCulture);
            }
        }
        
        public static string AddMembersText {
            get {
                return ResourceManager.GetString("AddMembersText", resourceCulture);
            }
        }
        
        public static string AddMoreMembersLabel {
            get {
                return ResourceManager.GetString("AddMoreMembersLabel", resourceCulture);
            }
        }
        
        public static string AddMoreUsersTitle {
            get {
                return ResourceManager.GetString("AddMoreUsersTitle", resourceCulture);
            }
        }
        
        public static string AddNewEmailText {
            get {
                return ResourceManager.GetString("AddNewEmailText", resourceCulture);
            }
        }
        
        public static string AddNewFolderText {
            get {
                return ResourceManager.GetString("AddNewFolderText", resourceCulture);
            }
        }
        
        public static string AddNoteTitle {
            get {
                return ResourceManager.GetString("AddNoteTitle", resourceCulture);
            }
        }
        
        public static string AddOrDragFolderText {
            get {
                return ResourceManager.GetString("AddOrDragFolderText", resourceCulture);
            }
        }
        
        public static string AddPasswordTitle {
            get {
                return ResourceManager.GetString("AddPasswordTitle", resourceCulture);
            }
        }
        
        public static string AddPromptText {
            get {
                return ResourceManager.GetString("AddPromptText", resourceCulture);
            }
        }
        
        public static string AddRecipientsInstruction {
            get {
                return ResourceManager.GetString("AddRecipientsInstruction", resourceCulture);
            }
        }
        
        public static string AddRecipientsText {
            get {
                return ResourceManager.GetString("AddRecipientsText", resourceCulture);
            }
        }
        
        public static string AddressLabel {
            get {
                return ResourceManager.GetString("AddressLabel", resourceCulture);
            }
        }
        
        public static string AddSecondFactorDescription {
            get {
                return ResourceManager.GetString("AddSecondFactorDescription", resourceCulture);
            }
        }
        
        public static string AddSecureFolderMenuItemText {
            get {
                return ResourceManager.GetString("AddSecureFolderMenuItemText", resourceCulture);
            }
        }
        
        public static string AddSecureFolderTitle {
            get {
                return ResourceManager.GetString("AddSecureFolderTitle", resourceCulture);
            }
        }
        
        public static string AddSharePeopleDescriptionText {
            get {
                return ResourceManager.GetString("AddSharePeopleDescriptionText", resourceCulture);
            }
        }
        
        public static string AddToGroupText {
            get {
                return ResourceManager.GetString("AddToGroupText", resourceCulture);
            }
        }
        
        public static string AddUpUsersText {
            get {
                return ResourceManager.GetString("AddUpUsersText", resourceCulture);
            }
        }
        
        public static string AddUserGroupManageBoxText {
            get {
                return ResourceManager.GetString("AddUserGroupManageBoxText", resourceCulture);
            }
        }
        
        public static string AddUserPromptText {
            get {
                return ResourceManager.GetString("AddUserPromptText", resourceCulture);
            }
        }
        
        public static string AddUsersText {
            get {
                return ResourceManager.GetString("AddUsersText", resourceCulture);
            }
        }
        
        public static string AdminLabel {
            get {
                return ResourceManager.GetString("AdminLabel", resourceCulture);
            }
        }
        
        public static string AdvancedDebugWarningText {
            get {
                return ResourceManager.GetString("AdvancedDebugWarningText", resourceCulture);
            }
        }
    }
}
