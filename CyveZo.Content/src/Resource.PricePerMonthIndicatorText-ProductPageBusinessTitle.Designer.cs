namespace CyveZo.Content;

public partial class Resource {
    public static string PricePerMonthIndicatorText {
        get {
            return ResourceManager.GetString("PricePerMonthIndicatorText", resourceCulture);
        }
    }

    public static string PricePerYear {
        get {
            return ResourceManager.GetString("PricePerYear", resourceCulture);
        }
    }

    public static string PricingBusinessMonthlyText {
        get {
            return ResourceManager.GetString("PricingBusinessMonthlyText", resourceCulture);
        }
    }

    public static string PricingBusinessText {
        get {
            return ResourceManager.GetString("PricingBusinessText", resourceCulture);
        }
    }

    public static string PricingChooseButton {
        get {
            return ResourceManager.GetString("PricingChooseButton", resourceCulture);
        }
    }

    public static string PricingConfidenceCompareText {
        get {
            return ResourceManager.GetString("PricingConfidenceCompareText", resourceCulture);
        }
    }

    public static string PricingConfidenceCompareTitle {
        get {
            return ResourceManager.GetString("PricingConfidenceCompareTitle", resourceCulture);
        }
    }

    public static string PricingConfidenceSupportText {
        get {
            return ResourceManager.GetString("PricingConfidenceSupportText", resourceCulture);
        }
    }

    public static string PricingConfidenceSupportTitle {
        get {
            return ResourceManager.GetString("PricingConfidenceSupportTitle", resourceCulture);
        }
    }

    public static string PricingConfidenceTrialTitle {
        get {
            return ResourceManager.GetString("PricingConfidenceTrialTitle", resourceCulture);
        }
    }

    public static string PricingDesktopPlatforms {
        get {
            return ResourceManager.GetString("PricingDesktopPlatforms", resourceCulture);
        }
    }

    public static string PricingEncryptFilesMonth {
        get {
            return ResourceManager.GetString("PricingEncryptFilesMonth", resourceCulture);
        }
    }

    public static string PricingFeatureDedicatedAccountManagement {
        get {
            return ResourceManager.GetString("PricingFeatureDedicatedAccountManagement", resourceCulture);
        }
    }

    public static string PricingFeatureEverythingInFreePlus {
        get {
            return ResourceManager.GetString("PricingFeatureEverythingInFreePlus", resourceCulture);
        }
    }

    public static string PricingFeatureEverythingInPremiumPlus {
        get {
            return ResourceManager.GetString("PricingFeatureEverythingInPremiumPlus", resourceCulture);
        }
    }

    public static string PricingFeatureGroupPasswordSharing {
        get {
            return ResourceManager.GetString("PricingFeatureGroupPasswordSharing", resourceCulture);
        }
    }

    public static string PricingFeatureGroupSharing {
        get {
            return ResourceManager.GetString("PricingFeatureGroupSharing", resourceCulture);
        }
    }

    public static string PricingFeatureGroupsManagement {
        get {
            return ResourceManager.GetString("PricingFeatureGroupsManagement", resourceCulture);
        }
    }

    public static string PricingFeatureListAccountKey {
        get {
            return ResourceManager.GetString("PricingFeatureListAccountKey", resourceCulture);
        }
    }

    public static string PricingFeatureListAccountManager {
        get {
            return ResourceManager.GetString("PricingFeatureListAccountManager", resourceCulture);
        }
    }

    public static string PricingFeatureListAES128 {
        get {
            return ResourceManager.GetString("PricingFeatureListAES128", resourceCulture);
        }
    }

    public static string PricingFeatureListAES256 {
        get {
            return ResourceManager.GetString("PricingFeatureListAES256", resourceCulture);
        }
    }

    public static string PricingFeatureListAnonymousFile {
        get {
            return ResourceManager.GetString("PricingFeatureListAnonymousFile", resourceCulture);
        }
    }

    public static string PricingFeatureListBusinessAdmin {
        get {
            return ResourceManager.GetString("PricingFeatureListBusinessAdmin", resourceCulture);
        }
    }

    public static string PricingFeatureListBusinessPrioritySupport {
        get {
            return ResourceManager.GetString("PricingFeatureListBusinessPrioritySupport", resourceCulture);
        }
    }

    public static string PricingFeatureListCommunitySupport {
        get {
            return ResourceManager.GetString("PricingFeatureListCommunitySupport", resourceCulture);
        }
    }

    public static string PricingFeatureListDirectSupport {
        get {
            return ResourceManager.GetString("PricingFeatureListDirectSupport", resourceCulture);
        }
    }

    public static string PricingFeatureListFileWipe {
        get {
            return ResourceManager.GetString("PricingFeatureListFileWipe", resourceCulture);
        }
    }

    public static string PricingFeatureListGDPRCompliant {
        get {
            return ResourceManager.GetString("PricingFeatureListGDPRCompliant", resourceCulture);
        }
    }

    public static string PricingFeatureListIncludeSubfolders {
        get {
            return ResourceManager.GetString("PricingFeatureListIncludeSubfolders", resourceCulture);
        }
    }

    public static string PricingFeatureListKeySharing {
        get {
            return ResourceManager.GetString("PricingFeatureListKeySharing", resourceCulture);
        }
    }

    public static string PricingFeatureListKeySharing1 {
        get {
            return ResourceManager.GetString("PricingFeatureListKeySharing1", resourceCulture);
        }
    }

    public static string PricingFeatureListMobileApps {
        get {
            return ResourceManager.GetString("PricingFeatureListMobileApps", resourceCulture);
        }
    }

    public static string PricingFeatureListMoreUpcoming {
        get {
            return ResourceManager.GetString("PricingFeatureListMoreUpcoming", resourceCulture);
        }
    }

    public static string PricingFeatureListOffline {
        get {
            return ResourceManager.GetString("PricingFeatureListOffline", resourceCulture);
        }
    }

    public static string PricingFeatureListOfflineandExports {
        get {
            return ResourceManager.GetString("PricingFeatureListOfflineandExports", resourceCulture);
        }
    }

    public static string PricingFeatureListOpenShared {
        get {
            return ResourceManager.GetString("PricingFeatureListOpenShared", resourceCulture);
        }
    }

    public static string PricingFeatureListPasswordGenerator {
        get {
            return ResourceManager.GetString("PricingFeatureListPasswordGenerator", resourceCulture);
        }
    }

    public static string PricingFeatureListPasswordManagement {
        get {
            return ResourceManager.GetString("PricingFeatureListPasswordManagement", resourceCulture);
        }
    }

    public static string PricingFeatureListPasswordsCardsNotes {
        get {
            return ResourceManager.GetString("PricingFeatureListPasswordsCardsNotes", resourceCulture);
        }
    }

    public static string PricingFeatureListProfessionalUse {
        get {
            return ResourceManager.GetString("PricingFeatureListProfessionalUse", resourceCulture);
        }
    }

    public static string PricingFeatureListSecureCreditCards {
        get {
            return ResourceManager.GetString("PricingFeatureListSecureCreditCards", resourceCulture);
        }
    }

    public static string PricingFeatureListSecuredFolders {
        get {
            return ResourceManager.GetString("PricingFeatureListSecuredFolders", resourceCulture);
        }
    }

    public static string PricingFeatureListSecuredPrivateServers {
        get {
            return ResourceManager.GetString("PricingFeatureListSecuredPrivateServers", resourceCulture);
        }
    }

    public static string PricingFeatureListSecurelyShareBusiness {
        get {
            return ResourceManager.GetString("PricingFeatureListSecurelyShareBusiness", resourceCulture);
        }
    }

    public static string PricingFeatureListSecurelySharePasswordManager {
        get {
            return ResourceManager.GetString("PricingFeatureListSecurelySharePasswordManager", resourceCulture);
        }
    }

    public static string PricingFeatureListSecureNotes {
        get {
            return ResourceManager.GetString("PricingFeatureListSecureNotes", resourceCulture);
        }
    }

    public static string PricingFeatureListSecuresharing {
        get {
            return ResourceManager.GetString("PricingFeatureListSecuresharing", resourceCulture);
        }
    }

    public static string PricingFeatureListstrongPasswords {
        get {
            return ResourceManager.GetString("PricingFeatureListstrongPasswords", resourceCulture);
        }
    }

    public static string PricingFeatureListUnlimited {
        get {
            return ResourceManager.GetString("PricingFeatureListUnlimited", resourceCulture);
        }
    }

    public static string PricingFeatureListUnlimitedDevices {
        get {
            return ResourceManager.GetString("PricingFeatureListUnlimitedDevices", resourceCulture);
        }
    }

    public static string PricingFeatureListUnlimitedPasswords {
        get {
            return ResourceManager.GetString("PricingFeatureListUnlimitedPasswords", resourceCulture);
        }
    }

    public static string PricingFeatureListViewer {
        get {
            return ResourceManager.GetString("PricingFeatureListViewer", resourceCulture);
        }
    }

    public static string PricingFeatureMultipleDevices {
        get {
            return ResourceManager.GetString("PricingFeatureMultipleDevices", resourceCulture);
        }
    }

    public static string PricingFeatureStrongPasswords {
        get {
            return ResourceManager.GetString("PricingFeatureStrongPasswords", resourceCulture);
        }
    }

    public static string PricingFeatureUserAccessControl {
        get {
            return ResourceManager.GetString("PricingFeatureUserAccessControl", resourceCulture);
        }
    }

    public static string PricingFileEncryption {
        get {
            return ResourceManager.GetString("PricingFileEncryption", resourceCulture);
        }
    }

    public static string PricingForAllusersText {
        get {
            return ResourceManager.GetString("PricingForAllusersText", resourceCulture);
        }
    }

    public static string PricingForOrganisationsText {
        get {
            return ResourceManager.GetString("PricingForOrganisationsText", resourceCulture);
        }
    }

    public static string PricingForOrganizations {
        get {
            return ResourceManager.GetString("PricingForOrganizations", resourceCulture);
        }
    }

    public static string PricingForPrivateUsers {
        get {
            return ResourceManager.GetString("PricingForPrivateUsers", resourceCulture);
        }
    }

    public static string PricingForPrivateusersText {
        get {
            return ResourceManager.GetString("PricingForPrivateusersText", resourceCulture);
        }
    }

    public static string PricingFreeText1 {
        get {
            return ResourceManager.GetString("PricingFreeText1", resourceCulture);
        }
    }

    public static string PricingFreeText2 {
        get {
            return ResourceManager.GetString("PricingFreeText2", resourceCulture);
        }
    }

    public static string PricingFromPremiumIncluded {
        get {
            return ResourceManager.GetString("PricingFromPremiumIncluded", resourceCulture);
        }
    }

    public static string PricingGroupMessagesSharing {
        get {
            return ResourceManager.GetString("PricingGroupMessagesSharing", resourceCulture);
        }
    }

    public static string PricingHeadParagraph {
        get {
            return ResourceManager.GetString("PricingHeadParagraph", resourceCulture);
        }
    }

    public static string PricingHeadParagraph1 {
        get {
            return ResourceManager.GetString("PricingHeadParagraph1", resourceCulture);
        }
    }

    public static string PricingKeySharingRecipient {
        get {
            return ResourceManager.GetString("PricingKeySharingRecipient", resourceCulture);
        }
    }

    public static string PricingLinkLabel {
        get {
            return ResourceManager.GetString("PricingLinkLabel", resourceCulture);
        }
    }

    public static string PricingLinkLabelFeature {
        get {
            return ResourceManager.GetString("PricingLinkLabelFeature", resourceCulture);
        }
    }

    public static string PricingLinkLabelFeature1 {
        get {
            return ResourceManager.GetString("PricingLinkLabelFeature1", resourceCulture);
        }
    }

    public static string PricingMobilePlatforms {
        get {
            return ResourceManager.GetString("PricingMobilePlatforms", resourceCulture);
        }
    }

    public static string PricingMobileViewOnly {
        get {
            return ResourceManager.GetString("PricingMobileViewOnly", resourceCulture);
        }
    }

    public static string PricingOtherText {
        get {
            return ResourceManager.GetString("PricingOtherText", resourceCulture);
        }
    }

    public static string PricingPasswordManagerFree {
        get {
            return ResourceManager.GetString("PricingPasswordManagerFree", resourceCulture);
        }
    }

    public static string PricingPremiumMonthlyText {
        get {
            return ResourceManager.GetString("PricingPremiumMonthlyText", resourceCulture);
        }
    }

    public static string PricingPremiumText {
        get {
            return ResourceManager.GetString("PricingPremiumText", resourceCulture);
        }
    }

    public static string PricingSecuredDelete {
        get {
            return ResourceManager.GetString("PricingSecuredDelete", resourceCulture);
        }
    }

    public static string PricingSecuredFolders {
        get {
            return ResourceManager.GetString("PricingSecuredFolders", resourceCulture);
        }
    }

    public static string PricingSecuredMessengerFree {
        get {
            return ResourceManager.GetString("PricingSecuredMessengerFree", resourceCulture);
        }
    }

    public static string PricingSecureOneFolder {
        get {
            return ResourceManager.GetString("PricingSecureOneFolder", resourceCulture);
        }
    }

    public static string PricingSubheading {
        get {
            return ResourceManager.GetString("PricingSubheading", resourceCulture);
        }
    }

    public static string PricingTextEncryptionSharing {
        get {
            return ResourceManager.GetString("PricingTextEncryptionSharing", resourceCulture);
        }
    }

    public static string PricingTryTrialDaysFreeText {
        get {
            return ResourceManager.GetString("PricingTryTrialDaysFreeText", resourceCulture);
        }
    }

    public static string PricingUnlimitedSecuredMessenger {
        get {
            return ResourceManager.GetString("PricingUnlimitedSecuredMessenger", resourceCulture);
        }
    }

    public static string PricingUnlimitedTextEncryption {
        get {
            return ResourceManager.GetString("PricingUnlimitedTextEncryption", resourceCulture);
        }
    }

    public static string PricingVaultwithKeySharing {
        get {
            return ResourceManager.GetString("PricingVaultwithKeySharing", resourceCulture);
        }
    }

    public static string PricingViewerTierInfo {
        get {
            return ResourceManager.GetString("PricingViewerTierInfo", resourceCulture);
        }
    }

    public static string PrimaryReasonForCancelationLabelText {
        get {
            return ResourceManager.GetString("PrimaryReasonForCancelationLabelText", resourceCulture);
        }
    }

    public static string PrintLabel {
        get {
            return ResourceManager.GetString("PrintLabel", resourceCulture);
        }
    }

    public static string PriorityCustomerSupport {
        get {
            return ResourceManager.GetString("PriorityCustomerSupport", resourceCulture);
        }
    }

    public static string PrioritySupportAndLiveChatMessage {
        get {
            return ResourceManager.GetString("PrioritySupportAndLiveChatMessage", resourceCulture);
        }
    }

    public static string PrioritySupportDescription {
        get {
            return ResourceManager.GetString("PrioritySupportDescription", resourceCulture);
        }
    }

    public static string PrioritySupportDescription1 {
        get {
            return ResourceManager.GetString("PrioritySupportDescription1", resourceCulture);
        }
    }

    public static string PrioritySupportTitle {
        get {
            return ResourceManager.GetString("PrioritySupportTitle", resourceCulture);
        }
    }

    public static string PrivacyAnonymityTitle {
        get {
            return ResourceManager.GetString("PrivacyAnonymityTitle", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock10Heading {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock10Heading", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock10Text1 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock10Text1", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock11Heading {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock11Heading", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock11ListItem1 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock11ListItem1", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock11ListItem2 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock11ListItem2", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock11ListItem3 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock11ListItem3", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock11ListItem4 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock11ListItem4", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock11ListItem5 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock11ListItem5", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock11Text1 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock11Text1", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock11Text2 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock11Text2", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock12Heading {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock12Heading", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock12Text1 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock12Text1", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock12Text2 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock12Text2", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock13Heading {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock13Heading", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock14Heading {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock14Heading", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock14Text1 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock14Text1", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock1List1Item1 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock1List1Item1", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock1List1Item2 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock1List1Item2", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock1List1Item3 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock1List1Item3", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock1List1Item4 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock1List1Item4", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock1List2Item1 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock1List2Item1", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock1List2Item2 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock1List2Item2", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock1List2Item3 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock1List2Item3", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock1List3Item1 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock1List3Item1", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock1List3Item2 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock1List3Item2", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock1Text1 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock1Text1", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock1Text2 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock1Text2", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock1Text3 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock1Text3", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock1Text4 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock1Text4", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock1Text5 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock1Text5", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock1Text6 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock1Text6", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock1Text7 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock1Text7", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock2ListItem1 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock2ListItem1", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock2ListItem2 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock2ListItem2", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock2Text1 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock2Text1", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock2Text2 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock2Text2", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock3Heading {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock3Heading", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock3Text1 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock3Text1", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock3Text2 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock3Text2", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock3Text3 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock3Text3", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock3Text4 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock3Text4", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock4Heading {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock4Heading", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock4Text1 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock4Text1", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock4Text2 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock4Text2", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock5Heading {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock5Heading", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock5Text1 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock5Text1", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock6Heading {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock6Heading", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock6Text1 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock6Text1", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock6Text2 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock6Text2", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock7Heading {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock7Heading", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock7Text1 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock7Text1", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock8Heading {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock8Heading", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock8Text1 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock8Text1", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock9Heading {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock9Heading", resourceCulture);
        }
    }

    public static string PrivacyPolicyBlock9Text1 {
        get {
            return ResourceManager.GetString("PrivacyPolicyBlock9Text1", resourceCulture);
        }
    }

    public static string PrivacyPolicyDescription {
        get {
            return ResourceManager.GetString("PrivacyPolicyDescription", resourceCulture);
        }
    }

    public static string PrivacyPolicyLinkLabel {
        get {
            return ResourceManager.GetString("PrivacyPolicyLinkLabel", resourceCulture);
        }
    }

    public static string PrivacyPolicyText {
        get {
            return ResourceManager.GetString("PrivacyPolicyText", resourceCulture);
        }
    }

    public static string PrivateKeyOnDeviceDescription {
        get {
            return ResourceManager.GetString("PrivateKeyOnDeviceDescription", resourceCulture);
        }
    }

    public static string PrivateUserText {
        get {
            return ResourceManager.GetString("PrivateUserText", resourceCulture);
        }
    }

    public static string ProcessingFilesText {
        get {
            return ResourceManager.GetString("ProcessingFilesText", resourceCulture);
        }
    }

    public static string ProcessingText {
        get {
            return ResourceManager.GetString("ProcessingText", resourceCulture);
        }
    }

    public static string ProductBadgesHeading1 {
        get {
            return ResourceManager.GetString("ProductBadgesHeading1", resourceCulture);
        }
    }

    public static string ProductBadgesHeading2 {
        get {
            return ResourceManager.GetString("ProductBadgesHeading2", resourceCulture);
        }
    }

    public static string ProductBadgesHeading3 {
        get {
            return ResourceManager.GetString("ProductBadgesHeading3", resourceCulture);
        }
    }

    public static string ProductBadgesHeading4 {
        get {
            return ResourceManager.GetString("ProductBadgesHeading4", resourceCulture);
        }
    }

    public static string ProductBadgesParagrapgh1 {
        get {
            return ResourceManager.GetString("ProductBadgesParagrapgh1", resourceCulture);
        }
    }

    public static string ProductBadgesParagrapgh2 {
        get {
            return ResourceManager.GetString("ProductBadgesParagrapgh2", resourceCulture);
        }
    }

    public static string ProductBadgesParagrapgh3 {
        get {
            return ResourceManager.GetString("ProductBadgesParagrapgh3", resourceCulture);
        }
    }

    public static string ProductBadgesParagrapgh4 {
        get {
            return ResourceManager.GetString("ProductBadgesParagrapgh4", resourceCulture);
        }
    }

    public static string ProductBadgesQuote1 {
        get {
            return ResourceManager.GetString("ProductBadgesQuote1", resourceCulture);
        }
    }

    public static string ProductBadgesQuote2 {
        get {
            return ResourceManager.GetString("ProductBadgesQuote2", resourceCulture);
        }
    }

    public static string ProductBadgesQuote3 {
        get {
            return ResourceManager.GetString("ProductBadgesQuote3", resourceCulture);
        }
    }

    public static string ProductBadgesQuote4 {
        get {
            return ResourceManager.GetString("ProductBadgesQuote4", resourceCulture);
        }
    }

    public static string ProductBusinessHeroText1 {
        get {
            return ResourceManager.GetString("ProductBusinessHeroText1", resourceCulture);
        }
    }

    public static string ProductBusinessHeroText2 {
        get {
            return ResourceManager.GetString("ProductBusinessHeroText2", resourceCulture);
        }
    }

    public static string ProductBusinessHeroText3 {
        get {
            return ResourceManager.GetString("ProductBusinessHeroText3", resourceCulture);
        }
    }

    public static string ProductBusinessHighlights1 {
        get {
            return ResourceManager.GetString("ProductBusinessHighlights1", resourceCulture);
        }
    }

    public static string ProductBusinessHighlights2 {
        get {
            return ResourceManager.GetString("ProductBusinessHighlights2", resourceCulture);
        }
    }

    public static string ProductBusinessHighlights3 {
        get {
            return ResourceManager.GetString("ProductBusinessHighlights3", resourceCulture);
        }
    }

    public static string ProductBusinessHighlightsText1 {
        get {
            return ResourceManager.GetString("ProductBusinessHighlightsText1", resourceCulture);
        }
    }

    public static string ProductBusinessHighlightsText2 {
        get {
            return ResourceManager.GetString("ProductBusinessHighlightsText2", resourceCulture);
        }
    }

    public static string ProductBusinessHightlightsTitle {
        get {
            return ResourceManager.GetString("ProductBusinessHightlightsTitle", resourceCulture);
        }
    }

    public static string ProductBusinessMasterKeySellingPointViews {
        get {
            return ResourceManager.GetString("ProductBusinessMasterKeySellingPointViews", resourceCulture);
        }
    }

    public static string ProductBusinessPricingTitle {
        get {
            return ResourceManager.GetString("ProductBusinessPricingTitle", resourceCulture);
        }
    }

    public static string ProductBusinessSellingPointsStrongerEncrypt {
        get {
            return ResourceManager.GetString("ProductBusinessSellingPointsStrongerEncrypt", resourceCulture);
        }
    }

    public static string ProductbusinessText1 {
        get {
            return ResourceManager.GetString("ProductbusinessText1", resourceCulture);
        }
    }

    public static string ProductClientReviewTex1 {
        get {
            return ResourceManager.GetString("ProductClientReviewTex1", resourceCulture);
        }
    }

    public static string ProductClientReviewTex2 {
        get {
            return ResourceManager.GetString("ProductClientReviewTex2", resourceCulture);
        }
    }

    public static string ProductClientReviewTex3 {
        get {
            return ResourceManager.GetString("ProductClientReviewTex3", resourceCulture);
        }
    }

    public static string ProductClientReviewTex4 {
        get {
            return ResourceManager.GetString("ProductClientReviewTex4", resourceCulture);
        }
    }

    public static string ProductClientReviewTex5 {
        get {
            return ResourceManager.GetString("ProductClientReviewTex5", resourceCulture);
        }
    }

    public static string ProductFeatureComplicatedText {
        get {
            return ResourceManager.GetString("ProductFeatureComplicatedText", resourceCulture);
        }
    }

    public static string ProductFileNameEncryptionLabel {
        get {
            return ResourceManager.GetString("ProductFileNameEncryptionLabel", resourceCulture);
        }
    }

    public static string ProductGetStartedguide3 {
        get {
            return ResourceManager.GetString("ProductGetStartedguide3", resourceCulture);
        }
    }

    public static string ProductGetStartedHead {
        get {
            return ResourceManager.GetString("ProductGetStartedHead", resourceCulture);
        }
    }

    public static string ProductGetStartedparagraph1 {
        get {
            return ResourceManager.GetString("ProductGetStartedparagraph1", resourceCulture);
        }
    }

    public static string ProductGetStartedparagraph2 {
        get {
            return ResourceManager.GetString("ProductGetStartedparagraph2", resourceCulture);
        }
    }

    public static string ProductGetStartedparagraph3 {
        get {
            return ResourceManager.GetString("ProductGetStartedparagraph3", resourceCulture);
        }
    }

    public static string ProductInfoText1 {
        get {
            return ResourceManager.GetString("ProductInfoText1", resourceCulture);
        }
    }

    public static string ProductPageBusinessDescription {
        get {
            return ResourceManager.GetString("ProductPageBusinessDescription", resourceCulture);
        }
    }

    public static string ProductPageBusinessTitle {
        get {
            return ResourceManager.GetString("ProductPageBusinessTitle", resourceCulture);
        }
    }
}
