namespace CyveZo.Content {
    public partial class Resource {
        
        public static string BusinessCampaignBulletCloudSharing {
            get {
                return ResourceManager.GetString("BusinessCampaignBulletCloudSharing", resourceCulture);
            }
        }
        
        public static string BusinessCampaignBulletMasterKey {
            get {
                return ResourceManager.GetString("BusinessCampaignBulletMasterKey", resourceCulture);
            }
        }
        
        public static string BusinessCampaignBulletTeamAccess {
            get {
                return ResourceManager.GetString("BusinessCampaignBulletTeamAccess", resourceCulture);
            }
        }
        
        public static string BusinessCampaignCta {
            get {
                return ResourceManager.GetString("BusinessCampaignCta", resourceCulture);
            }
        }
        
        public static string BusinessCampaignCtaNote {
            get {
                return ResourceManager.GetString("BusinessCampaignCtaNote", resourceCulture);
            }
        }
        
        public static string BusinessCampaignEyebrow {
            get {
                return ResourceManager.GetString("BusinessCampaignEyebrow", resourceCulture);
            }
        }
        
        public static string BusinessCampaignFeatureEverywhereText {
            get {
                return ResourceManager.GetString("BusinessCampaignFeatureEverywhereText", resourceCulture);
            }
        }
        
        public static string BusinessCampaignFeatureEverywhereTitle {
            get {
                return ResourceManager.GetString("BusinessCampaignFeatureEverywhereTitle", resourceCulture);
            }
        }
        
        public static string BusinessCampaignFeatureSecurityText {
            get {
                return ResourceManager.GetString("BusinessCampaignFeatureSecurityText", resourceCulture);
            }
        }
        
        public static string BusinessCampaignFeatureSecurityTitle {
            get {
                return ResourceManager.GetString("BusinessCampaignFeatureSecurityTitle", resourceCulture);
            }
        }
        
        public static string BusinessCampaignFeatureTrustedText {
            get {
                return ResourceManager.GetString("BusinessCampaignFeatureTrustedText", resourceCulture);
            }
        }
        
        public static string BusinessCampaignFeatureTrustedTitle {
            get {
                return ResourceManager.GetString("BusinessCampaignFeatureTrustedTitle", resourceCulture);
            }
        }
        
        public static string BusinessCampaignFeatureUpgradeText {
            get {
                return ResourceManager.GetString("BusinessCampaignFeatureUpgradeText", resourceCulture);
            }
        }
        
        public static string BusinessCampaignFeatureUpgradeTitle {
            get {
                return ResourceManager.GetString("BusinessCampaignFeatureUpgradeTitle", resourceCulture);
            }
        }
        
        public static string BusinessCampaignHeroHighlight {
            get {
                return ResourceManager.GetString("BusinessCampaignHeroHighlight", resourceCulture);
            }
        }
        
        public static string BusinessCampaignHeroImageAlt {
            get {
                return ResourceManager.GetString("BusinessCampaignHeroImageAlt", resourceCulture);
            }
        }
        
        public static string BusinessCampaignHeroIntro {
            get {
                return ResourceManager.GetString("BusinessCampaignHeroIntro", resourceCulture);
            }
        }
        
        public static string BusinessCampaignHeroTitle {
            get {
                return ResourceManager.GetString("BusinessCampaignHeroTitle", resourceCulture);
            }
        }
        
        public static string BusinessCampaignMetaDescription {
            get {
                return ResourceManager.GetString("BusinessCampaignMetaDescription", resourceCulture);
            }
        }
        
        public static string BusinessCampaignMetaKeywords {
            get {
                return ResourceManager.GetString("BusinessCampaignMetaKeywords", resourceCulture);
            }
        }
        
        public static string BusinessCampaignMetaTitle {
            get {
                return ResourceManager.GetString("BusinessCampaignMetaTitle", resourceCulture);
            }
        }
        
        public static string BusinessCampaignPcmagText {
            get {
                return ResourceManager.GetString("BusinessCampaignPcmagText", resourceCulture);
            }
        }
        
        public static string BusinessCampaignPrivacyNote {
            get {
                return ResourceManager.GetString("BusinessCampaignPrivacyNote", resourceCulture);
            }
        }
        
        public static string BusinessCampaignReviewText {
            get {
                return ResourceManager.GetString("BusinessCampaignReviewText", resourceCulture);
            }
        }
        
        public static string BusinessCampaignTrustedText {
            get {
                return ResourceManager.GetString("BusinessCampaignTrustedText", resourceCulture);
            }
        }
        
        public static string BusinessContactBodyText {
            get {
                return ResourceManager.GetString("BusinessContactBodyText", resourceCulture);
            }
        }
        
        public static string BusinessCreationEuVatInfo {
            get {
                return ResourceManager.GetString("BusinessCreationEuVatInfo", resourceCulture);
            }
        }
        
        public static string BusinessCreationSetupAndPaymentTitle {
            get {
                return ResourceManager.GetString("BusinessCreationSetupAndPaymentTitle", resourceCulture);
            }
        }
        
        public static string BusinessEmailLabel {
            get {
                return ResourceManager.GetString("BusinessEmailLabel", resourceCulture);
            }
        }
        
        public static string BusinessExpiredMailBody0Html {
            get {
                return ResourceManager.GetString("BusinessExpiredMailBody0Html", resourceCulture);
            }
        }
        
        public static string BusinessExpiredMailBodyHtml {
            get {
                return ResourceManager.GetString("BusinessExpiredMailBodyHtml", resourceCulture);
            }
        }
        
        public static string BusinessExpiredMailSubject {
            get {
                return ResourceManager.GetString("BusinessExpiredMailSubject", resourceCulture);
            }
        }
        
        public static string BusinessExpiresSoonMailAdministratorBodyHtml {
            get {
                return ResourceManager.GetString("BusinessExpiresSoonMailAdministratorBodyHtml", resourceCulture);
            }
        }
        
        public static string BusinessExpiresSoonMailBody0Html {
            get {
                return ResourceManager.GetString("BusinessExpiresSoonMailBody0Html", resourceCulture);
            }
        }
        
        public static string BusinessExpiresSoonMailBody2Html {
            get {
                return ResourceManager.GetString("BusinessExpiresSoonMailBody2Html", resourceCulture);
            }
        }
        
        public static string BusinessExpiresSoonMailMemberBodyHtml {
            get {
                return ResourceManager.GetString("BusinessExpiresSoonMailMemberBodyHtml", resourceCulture);
            }
        }
        
        public static string BusinessExpiresSoonMailSubject {
            get {
                return ResourceManager.GetString("BusinessExpiresSoonMailSubject", resourceCulture);
            }
        }
        
        public static string BusinessFeatureListAccessTo {
            get {
                return ResourceManager.GetString("BusinessFeatureListAccessTo", resourceCulture);
            }
        }
        
        public static string BusinessFeatureListAvailableFor {
            get {
                return ResourceManager.GetString("BusinessFeatureListAvailableFor", resourceCulture);
            }
        }
        
        public static string BusinessFeatureListBestEncryption {
            get {
                return ResourceManager.GetString("BusinessFeatureListBestEncryption", resourceCulture);
            }
        }
        
        public static string BusinessFeatureListDataProtection {
            get {
                return ResourceManager.GetString("BusinessFeatureListDataProtection", resourceCulture);
            }
        }
        
        public static string BusinessFeatureListFlexibleMonthly {
            get {
                return ResourceManager.GetString("BusinessFeatureListFlexibleMonthly", resourceCulture);
            }
        }
        
        public static string BusinessFeatureListMadeInSweden {
            get {
                return ResourceManager.GetString("BusinessFeatureListMadeInSweden", resourceCulture);
            }
        }
        
        public static string BusinessFeatureListMasterKey {
            get {
                return ResourceManager.GetString("BusinessFeatureListMasterKey", resourceCulture);
            }
        }
        
        public static string BusinessFeatureListNoEncryption {
            get {
                return ResourceManager.GetString("BusinessFeatureListNoEncryption", resourceCulture);
            }
        }
        
        public static string BusinessFeatureListPurchangeAnd {
            get {
                return ResourceManager.GetString("BusinessFeatureListPurchangeAnd", resourceCulture);
            }
        }
        
        public static string BusinessFeatureListTeamCollaboration {
            get {
                return ResourceManager.GetString("BusinessFeatureListTeamCollaboration", resourceCulture);
            }
        }
        
        public static string BusinessFirstBodyHeading {
            get {
                return ResourceManager.GetString("BusinessFirstBodyHeading", resourceCulture);
            }
        }
        
        public static string BusinessFirstBodyText {
            get {
                return ResourceManager.GetString("BusinessFirstBodyText", resourceCulture);
            }
        }
        
        public static string BusinessFirstBodyText1 {
            get {
                return ResourceManager.GetString("BusinessFirstBodyText1", resourceCulture);
            }
        }
        
        public static string BusinessFirstBodyText2 {
            get {
                return ResourceManager.GetString("BusinessFirstBodyText2", resourceCulture);
            }
        }
        
        public static string BusinessFirstBodyText3 {
            get {
                return ResourceManager.GetString("BusinessFirstBodyText3", resourceCulture);
            }
        }
        
        public static string BusinessFirstBodyText4 {
            get {
                return ResourceManager.GetString("BusinessFirstBodyText4", resourceCulture);
            }
        }
        
        public static string BusinessFirstBodyText5 {
            get {
                return ResourceManager.GetString("BusinessFirstBodyText5", resourceCulture);
            }
        }
        
        public static string BusinessHeroSubheading {
            get {
                return ResourceManager.GetString("BusinessHeroSubheading", resourceCulture);
            }
        }
        
        public static string BusinessInformationUpdate {
            get {
                return ResourceManager.GetString("BusinessInformationUpdate", resourceCulture);
            }
        }
        
        public static string BusinessInvitationMailBodyIntro {
            get {
                return ResourceManager.GetString("BusinessInvitationMailBodyIntro", resourceCulture);
            }
        }
        
        public static string BusinessInvitationMasterKeyInfoMailBodyIntro {
            get {
                return ResourceManager.GetString("BusinessInvitationMasterKeyInfoMailBodyIntro", resourceCulture);
            }
        }
        
        public static string BusinessLabel {
            get {
                return ResourceManager.GetString("BusinessLabel", resourceCulture);
            }
        }
        
        public static string BusinessLinkLabel {
            get {
                return ResourceManager.GetString("BusinessLinkLabel", resourceCulture);
            }
        }
        
        public static string BusinessPhoneNumberPlaceholder {
            get {
                return ResourceManager.GetString("BusinessPhoneNumberPlaceholder", resourceCulture);
            }
        }
        
        public static string BusinessPlanDescription {
            get {
                return ResourceManager.GetString("BusinessPlanDescription", resourceCulture);
            }
        }
        
        public static string BusinessPlanLabel {
            get {
                return ResourceManager.GetString("BusinessPlanLabel", resourceCulture);
            }
        }
        
        public static string BusinessPrioritySupportTitle {
            get {
                return ResourceManager.GetString("BusinessPrioritySupportTitle", resourceCulture);
            }
        }
        
        public static string BusinessProductContent {
            get {
                return ResourceManager.GetString("BusinessProductContent", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyHead1 {
            get {
                return ResourceManager.GetString("BusinessProductKeyHead1", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyHead10 {
            get {
                return ResourceManager.GetString("BusinessProductKeyHead10", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyHead11 {
            get {
                return ResourceManager.GetString("BusinessProductKeyHead11", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyHead14 {
            get {
                return ResourceManager.GetString("BusinessProductKeyHead14", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyHead2 {
            get {
                return ResourceManager.GetString("BusinessProductKeyHead2", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyHead3 {
            get {
                return ResourceManager.GetString("BusinessProductKeyHead3", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyHead4 {
            get {
                return ResourceManager.GetString("BusinessProductKeyHead4", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyHead5 {
            get {
                return ResourceManager.GetString("BusinessProductKeyHead5", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyHead6 {
            get {
                return ResourceManager.GetString("BusinessProductKeyHead6", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyHead7 {
            get {
                return ResourceManager.GetString("BusinessProductKeyHead7", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyHead8 {
            get {
                return ResourceManager.GetString("BusinessProductKeyHead8", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyHead9 {
            get {
                return ResourceManager.GetString("BusinessProductKeyHead9", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyList1 {
            get {
                return ResourceManager.GetString("BusinessProductKeyList1", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyList10 {
            get {
                return ResourceManager.GetString("BusinessProductKeyList10", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyList11 {
            get {
                return ResourceManager.GetString("BusinessProductKeyList11", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyList12 {
            get {
                return ResourceManager.GetString("BusinessProductKeyList12", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyList2 {
            get {
                return ResourceManager.GetString("BusinessProductKeyList2", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyList3 {
            get {
                return ResourceManager.GetString("BusinessProductKeyList3", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyList4 {
            get {
                return ResourceManager.GetString("BusinessProductKeyList4", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyList5 {
            get {
                return ResourceManager.GetString("BusinessProductKeyList5", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyList6 {
            get {
                return ResourceManager.GetString("BusinessProductKeyList6", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyList7 {
            get {
                return ResourceManager.GetString("BusinessProductKeyList7", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyList8 {
            get {
                return ResourceManager.GetString("BusinessProductKeyList8", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyList9 {
            get {
                return ResourceManager.GetString("BusinessProductKeyList9", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyParagraph1 {
            get {
                return ResourceManager.GetString("BusinessProductKeyParagraph1", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyParagraph10 {
            get {
                return ResourceManager.GetString("BusinessProductKeyParagraph10", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyParagraph11 {
            get {
                return ResourceManager.GetString("BusinessProductKeyParagraph11", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyParagraph12 {
            get {
                return ResourceManager.GetString("BusinessProductKeyParagraph12", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyParagraph13 {
            get {
                return ResourceManager.GetString("BusinessProductKeyParagraph13", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyParagraph14 {
            get {
                return ResourceManager.GetString("BusinessProductKeyParagraph14", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyParagraph15 {
            get {
                return ResourceManager.GetString("BusinessProductKeyParagraph15", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyParagraph2 {
            get {
                return ResourceManager.GetString("BusinessProductKeyParagraph2", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyParagraph3 {
            get {
                return ResourceManager.GetString("BusinessProductKeyParagraph3", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyParagraph4 {
            get {
                return ResourceManager.GetString("BusinessProductKeyParagraph4", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyParagraph5 {
            get {
                return ResourceManager.GetString("BusinessProductKeyParagraph5", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyParagraph6 {
            get {
                return ResourceManager.GetString("BusinessProductKeyParagraph6", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyParagraph7 {
            get {
                return ResourceManager.GetString("BusinessProductKeyParagraph7", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyParagraph8 {
            get {
                return ResourceManager.GetString("BusinessProductKeyParagraph8", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyParagraph9 {
            get {
                return ResourceManager.GetString("BusinessProductKeyParagraph9", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyText1 {
            get {
                return ResourceManager.GetString("BusinessProductKeyText1", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyText2 {
            get {
                return ResourceManager.GetString("BusinessProductKeyText2", resourceCulture);
            }
        }
        
        public static string BusinessProductKeyText3 {
            get {
                return ResourceManager.GetString("BusinessProductKeyText3", resourceCulture);
            }
        }
        
        public static string BusinessProductStrongText1 {
            get {
                return ResourceManager.GetString("BusinessProductStrongText1", resourceCulture);
            }
        }
        
        public static string BusinessProductStrongText10 {
            get {
                return ResourceManager.GetString("BusinessProductStrongText10", resourceCulture);
            }
        }
        
        public static string BusinessProductStrongText2 {
            get {
                return ResourceManager.GetString("BusinessProductStrongText2", resourceCulture);
            }
        }
        
        public static string BusinessProductStrongText3 {
            get {
                return ResourceManager.GetString("BusinessProductStrongText3", resourceCulture);
            }
        }
        
        public static string BusinessProductStrongText4 {
            get {
                return ResourceManager.GetString("BusinessProductStrongText4", resourceCulture);
            }
        }
        
        public static string BusinessProductStrongText5 {
            get {
                return ResourceManager.GetString("BusinessProductStrongText5", resourceCulture);
            }
        }
        
        public static string BusinessProductStrongText6 {
            get {
                return ResourceManager.GetString("BusinessProductStrongText6", resourceCulture);
            }
        }
        
        public static string BusinessProductStrongText7 {
            get {
                return ResourceManager.GetString("BusinessProductStrongText7", resourceCulture);
            }
        }
        
        public static string BusinessProductStrongText8 {
            get {
                return ResourceManager.GetString("BusinessProductStrongText8", resourceCulture);
            }
        }
        
        public static string BusinessProductStrongText9 {
            get {
                return ResourceManager.GetString("BusinessProductStrongText9", resourceCulture);
            }
        }
        
        public static string BusinessShareLimitText {
            get {
                return ResourceManager.GetString("BusinessShareLimitText", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionAddButtonLabel {
            get {
                return ResourceManager.GetString("BusinessSubscriptionAddButtonLabel", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionAddressNameLabel {
            get {
                return ResourceManager.GetString("BusinessSubscriptionAddressNameLabel", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionAddressPlaceholder {
            get {
                return ResourceManager.GetString("BusinessSubscriptionAddressPlaceholder", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionAddressRequiredErrorMessage {
            get {
                return ResourceManager.GetString("BusinessSubscriptionAddressRequiredErrorMessage", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionAdministratorLabel {
            get {
                return ResourceManager.GetString("BusinessSubscriptionAdministratorLabel", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionAlreadyMemberCreateWarning {
            get {
                return ResourceManager.GetString("BusinessSubscriptionAlreadyMemberCreateWarning", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionAvailableMemberLicensesLabel {
            get {
                return ResourceManager.GetString("BusinessSubscriptionAvailableMemberLicensesLabel", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionConditionsText {
            get {
                return ResourceManager.GetString("BusinessSubscriptionConditionsText", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionConditionsTitle {
            get {
                return ResourceManager.GetString("BusinessSubscriptionConditionsTitle", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionCountryRequiredErrorMessage {
            get {
                return ResourceManager.GetString("BusinessSubscriptionCountryRequiredErrorMessage", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionCreateMenu {
            get {
                return ResourceManager.GetString("BusinessSubscriptionCreateMenu", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionCreateTitle {
            get {
                return ResourceManager.GetString("BusinessSubscriptionCreateTitle", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionEmailLabel {
            get {
                return ResourceManager.GetString("BusinessSubscriptionEmailLabel", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionEmailPlaceholder {
            get {
                return ResourceManager.GetString("BusinessSubscriptionEmailPlaceholder", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionEuVatNumberErrorMessage {
            get {
                return ResourceManager.GetString("BusinessSubscriptionEuVatNumberErrorMessage", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionEuVatNumberLabel {
            get {
                return ResourceManager.GetString("BusinessSubscriptionEuVatNumberLabel", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionEuVatNumberPlaceholder {
            get {
                return ResourceManager.GetString("BusinessSubscriptionEuVatNumberPlaceholder", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionExpiredWarningText {
            get {
                return ResourceManager.GetString("BusinessSubscriptionExpiredWarningText", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionExpiresFormat {
            get {
                return ResourceManager.GetString("BusinessSubscriptionExpiresFormat", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionExpiresInfo {
            get {
                return ResourceManager.GetString("BusinessSubscriptionExpiresInfo", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionExpiringWarningText {
            get {
                return ResourceManager.GetString("BusinessSubscriptionExpiringWarningText", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionImportButtonLabel {
            get {
                return ResourceManager.GetString("BusinessSubscriptionImportButtonLabel", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionInformationMenu {
            get {
                return ResourceManager.GetString("BusinessSubscriptionInformationMenu", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionInformationTitle {
            get {
                return ResourceManager.GetString("BusinessSubscriptionInformationTitle", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionInstructionsLinkText {
            get {
                return ResourceManager.GetString("BusinessSubscriptionInstructionsLinkText", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionManageMenu {
            get {
                return ResourceManager.GetString("BusinessSubscriptionManageMenu", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionManageTitle {
            get {
                return ResourceManager.GetString("BusinessSubscriptionManageTitle", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionMemberCountErrorMessage {
            get {
                return ResourceManager.GetString("BusinessSubscriptionMemberCountErrorMessage", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionMenu {
            get {
                return ResourceManager.GetString("BusinessSubscriptionMenu", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionMonthsLeftLabel {
            get {
                return ResourceManager.GetString("BusinessSubscriptionMonthsLeftLabel", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionNotAdministratorText {
            get {
                return ResourceManager.GetString("BusinessSubscriptionNotAdministratorText", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionOrganizationLabel {
            get {
                return ResourceManager.GetString("BusinessSubscriptionOrganizationLabel", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionOrganizationNameLabel {
            get {
                return ResourceManager.GetString("BusinessSubscriptionOrganizationNameLabel", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionOrganizationNamePlaceholder {
            get {
                return ResourceManager.GetString("BusinessSubscriptionOrganizationNamePlaceholder", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionOrganizationRequiredErrorMessage {
            get {
                return ResourceManager.GetString("BusinessSubscriptionOrganizationRequiredErrorMessage", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionPriceCurrencyLabel {
            get {
                return ResourceManager.GetString("BusinessSubscriptionPriceCurrencyLabel", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionPriceDiscountLabel {
            get {
                return ResourceManager.GetString("BusinessSubscriptionPriceDiscountLabel", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionPriceEuVatLabel {
            get {
                return ResourceManager.GetString("BusinessSubscriptionPriceEuVatLabel", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionPriceListPriceLabel {
            get {
                return ResourceManager.GetString("BusinessSubscriptionPriceListPriceLabel", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionPriceMembersLabel {
            get {
                return ResourceManager.GetString("BusinessSubscriptionPriceMembersLabel", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionPriceSumTotalLabel {
            get {
                return ResourceManager.GetString("BusinessSubscriptionPriceSumTotalLabel", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionPurchaseMenu {
            get {
                return ResourceManager.GetString("BusinessSubscriptionPurchaseMenu", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionPurchaseTitle {
            get {
                return ResourceManager.GetString("BusinessSubscriptionPurchaseTitle", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionRemoveButtonLabel {
            get {
                return ResourceManager.GetString("BusinessSubscriptionRemoveButtonLabel", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionRemoveMemberConfirmation {
            get {
                return ResourceManager.GetString("BusinessSubscriptionRemoveMemberConfirmation", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionRenewalMemberCountErrorMessage {
            get {
                return ResourceManager.GetString("BusinessSubscriptionRenewalMemberCountErrorMessage", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionRenewalPageBody {
            get {
                return ResourceManager.GetString("BusinessSubscriptionRenewalPageBody", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionRenewMenu {
            get {
                return ResourceManager.GetString("BusinessSubscriptionRenewMenu", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionRenewsFormat {
            get {
                return ResourceManager.GetString("BusinessSubscriptionRenewsFormat", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionRenewTitle {
            get {
                return ResourceManager.GetString("BusinessSubscriptionRenewTitle", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionResellerCustomerSubscription {
            get {
                return ResourceManager.GetString("BusinessSubscriptionResellerCustomerSubscription", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionResellerSubscriptionSelection {
            get {
                return ResourceManager.GetString("BusinessSubscriptionResellerSubscriptionSelection", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionTotalMemberLicensesLabel {
            get {
                return ResourceManager.GetString("BusinessSubscriptionTotalMemberLicensesLabel", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionUserLabel {
            get {
                return ResourceManager.GetString("BusinessSubscriptionUserLabel", resourceCulture);
            }
        }
        
        public static string BusinessSubscriptionUsersText {
            get {
                return ResourceManager.GetString("BusinessSubscriptionUsersText", resourceCulture);
            }
        }
        
        public static string BusinessSubscrnsLicenses {
            get {
                return ResourceManager.GetString("BusinessSubscrnsLicenses", resourceCulture);
            }
        }
        
        public static string BusinessSubscrnsRole {
            get {
                return ResourceManager.GetString("BusinessSubscrnsRole", resourceCulture);
            }
        }
        
        public static string BusinessSubsrcnShowLess {
            get {
                return ResourceManager.GetString("BusinessSubsrcnShowLess", resourceCulture);
            }
        }
        
        public static string BusinessSubsrcnShowMore {
            get {
                return ResourceManager.GetString("BusinessSubsrcnShowMore", resourceCulture);
            }
        }
        
        public static string BusinessSummaryUserCountLabel {
            get {
                return ResourceManager.GetString("BusinessSummaryUserCountLabel", resourceCulture);
            }
        }
        
        public static string BusinessSupportInfo {
            get {
                return ResourceManager.GetString("BusinessSupportInfo", resourceCulture);
            }
        }
        
        public static string BusinessSupportTitle {
            get {
                return ResourceManager.GetString("BusinessSupportTitle", resourceCulture);
            }
        }
        
        public static string BusinessTrialCreationSummaryTitle {
            get {
                return ResourceManager.GetString("BusinessTrialCreationSummaryTitle", resourceCulture);
            }
        }
        
        public static string BusinessTrialEligibleInfo {
            get {
                return ResourceManager.GetString("BusinessTrialEligibleInfo", resourceCulture);
            }
        }
        
        public static string BusinessTrialInfo {
            get {
                return ResourceManager.GetString("BusinessTrialInfo", resourceCulture);
            }
        }
        
        public static string BusinessTrialInfoText {
            get {
                return ResourceManager.GetString("BusinessTrialInfoText", resourceCulture);
            }
        }
        
        public static string BusinessTryItForFreeSellingPointsGreatBusiness {
            get {
                return ResourceManager.GetString("BusinessTryItForFreeSellingPointsGreatBusiness", resourceCulture);
            }
        }
        
        public static string ButtonActivateText {
            get {
                return ResourceManager.GetString("ButtonActivateText", resourceCulture);
            }
        }
        
        public static string ButtonCancelAllText {
            get {
                return ResourceManager.GetString("ButtonCancelAllText", resourceCulture);
            }
        }
        
        public static string ButtonCancelText {
            get {
                return ResourceManager.GetString("ButtonCancelText", resourceCulture);
            }
        }
        
        public static string ButtonChangePasswordText {
            get {
                return ResourceManager.GetString("ButtonChangePasswordText", resourceCulture);
            }
        }
        
        public static string ButtonCloseText {
            get {
                return ResourceManager.GetString("ButtonCloseText", resourceCulture);
            }
        }
        
        public static string ButtonConfirmMoveText {
            get {
                return ResourceManager.GetString("ButtonConfirmMoveText", resourceCulture);
            }
        }
        
        public static string ButtonConfirmText {
            get {
                return ResourceManager.GetString("ButtonConfirmText", resourceCulture);
            }
        }
    }
}
