/*
 * Maps fixed resource keys to static, read-only string properties on the partial Resources class,
 * so callers can write Resources.SomeName instead of passing key strings around. Every getter
 * makes the same single call: ResourceManager.GetString with its own literal key and the shared
 * resourceCulture member, and it returns that result untouched. The only state involved is held in
 * those two shared members; the getters store nothing, cache nothing and do not depend on one
 * another, so they can be read in any order. The text returned therefore depends on which culture
 * resourceCulture holds at the moment of each read.
 */
namespace CyveZo.Content.Properties {
    public partial class Resources {
        /// <summary>
        /// The key literal, not the property name, decides which entry is read, and here both spell
        /// "Linkto" with a lowercase t where the neighbouring entries use "LinkTo". Renaming the
        /// property leaves the lookup unchanged. Editing the literal to "LinkToChangePassword"
        /// would query a different key, and the resource data would have to carry that key as well.
        /// </summary>
        public static string LinktoChangePassword {
            get {
                // resourceCulture is read afresh on each call, so if it changes between two reads
                // of this property, the second read can return text for the new culture. This
                // getter has no null check and no fallback: whatever GetString hands back goes
                // straight to the caller.
                return ResourceManager.GetString("LinktoChangePassword", resourceCulture);
            }
        }
        /// <summary>
        /// Link-named entries come back as plain strings. This getter neither parses nor validates
        /// them as addresses, so a malformed value in the resource data shows up only where a
        /// caller tries to use it.
        /// </summary>
        public static string LinkToFeedbackWebPage {
            get {
                return ResourceManager.GetString("LinkToFeedbackWebPage", resourceCulture);
            }
        }
        /// <summary>
        /// LinkToGettingStarted and LinkToMobileGetStarted, a few entries below, use two separate
        /// keys. Changing one entry in the resource data never changes the other.
        /// </summary>
        public static string LinkToGettingStarted {
            get {
                return ResourceManager.GetString("LinkToGettingStarted", resourceCulture);
            }
        }
        public static string LinkToLoginUrl {
            get {
                return ResourceManager.GetString("LinkToLoginUrl", resourceCulture);
            }
        }
        public static string LinkToManageAccountText {
            get {
                return ResourceManager.GetString("LinkToManageAccountText", resourceCulture);
            }
        }
        public static string LinkToMobileGetStarted {
            get {
                return ResourceManager.GetString("LinkToMobileGetStarted", resourceCulture);
            }
        }
        /// <summary>
        /// The name ends in Format, but the getter applies no formatting and returns the raw stored
        /// text. Any placeholder substitution, and any failure from a mismatched placeholder count,
        /// happens in the caller, not here.
        /// </summary>
        public static string LinkToSecretsPageWithUserNameFormat {
            get {
                return ResourceManager.GetString("LinkToSecretsPageWithUserNameFormat", resourceCulture);
            }
        }
        public static string LinkToSignUpWebPage {
            get {
                return ResourceManager.GetString("LinkToSignUpWebPage", resourceCulture);
            }
        }
        /// <summary>
        /// Each property is static, so it is reached through the class itself and needs no
        /// Resources instance. Every read of LoadingText repeats the lookup instead of reusing an
        /// earlier result.
        /// </summary>
        public static string LoadingText {
            get {
                return ResourceManager.GetString("LoadingText", resourceCulture);
            }
        }
        /// <summary>
        /// Label and Text pairs such as LocalDeviceSecurityLabel and LocalDeviceSecurityText are
        /// independent keys. A screen that shows both performs two lookups, and the two values can
        /// differ in culture only if resourceCulture changes between the calls.
        /// </summary>
        public static string LocalDeviceSecurityLabel {
            get {
                return ResourceManager.GetString("LocalDeviceSecurityLabel", resourceCulture);
            }
        }
        public static string LocalDeviceSecurityText {
            get {
                return ResourceManager.GetString("LocalDeviceSecurityText", resourceCulture);
            }
        }
        public static string LocalIndicatorText {
            get {
                return ResourceManager.GetString("LocalIndicatorText", resourceCulture);
            }
        }
        public static string LocalSignInWarningPopUpText {
            get {
                return ResourceManager.GetString("LocalSignInWarningPopUpText", resourceCulture);
            }
        }
        /// <summary>
        /// LoggedOffStatusText and LoggedOnStatusText are separate entries, and nothing here
        /// chooses between them. Picking one by sign-in state is left to the caller.
        /// </summary>
        public static string LoggedOffStatusText {
            get {
                return ResourceManager.GetString("LoggedOffStatusText", resourceCulture);
            }
        }
        public static string LoggedOnStatusText {
            get {
                return ResourceManager.GetString("LoggedOnStatusText", resourceCulture);
            }
        }
        public static string LoginError {
            get {
                return ResourceManager.GetString("LoginError", resourceCulture);
            }
        }
        public static string LoginPageTitle {
            get {
                return ResourceManager.GetString("LoginPageTitle", resourceCulture);
            }
        }
        public static string LoginPurchaseError {
            get {
                return ResourceManager.GetString("LoginPurchaseError", resourceCulture);
            }
        }
        public static string LogoAndIconLabel {
            get {
                return ResourceManager.GetString("LogoAndIconLabel", resourceCulture);
            }
        }
        public static string LogOffText {
            get {
                return ResourceManager.GetString("LogOffText", resourceCulture);
            }
        }
        public static string LogOnText {
            get {
                return ResourceManager.GetString("LogOnText", resourceCulture);
            }
        }
        public static string LowEncryptionWorkingToolTip {
            get {
                return ResourceManager.GetString("LowEncryptionWorkingToolTip", resourceCulture);
            }
        }
        /// <summary>
        /// MacOsCompatibleLabel and MacOsCompatibleText follow the same Label and Text split. Each
        /// reads only its own key.
        /// </summary>
        public static string MacOsCompatibleLabel {
            get {
                return ResourceManager.GetString("MacOsCompatibleLabel", resourceCulture);
            }
        }
        public static string MacOsCompatibleText {
            get {
                return ResourceManager.GetString("MacOsCompatibleText", resourceCulture);
            }
        }
        public static string MagicGuidMIssingFileStatus {
            get {
                return ResourceManager.GetString("MagicGuidMIssingFileStatus", resourceCulture);
            }
        }
        /// <summary>
        /// The footer and the signature each come in two variants: an unsuffixed entry and a
        /// PlainText entry. Neither variant is derived from the other in this class, so an edit to
        /// one has to be repeated in its partner by hand.
        /// </summary>
        public static string MailBodyFooter {
            get {
                return ResourceManager.GetString("MailBodyFooter", resourceCulture);
            }
        }
        public static string MailBodyFooterPlainText {
            get {
                return ResourceManager.GetString("MailBodyFooterPlainText", resourceCulture);
            }
        }
        public static string MailBodyOutroHtml {
            get {
                return ResourceManager.GetString("MailBodyOutroHtml", resourceCulture);
            }
        }
        public static string MailBodySignature {
            get {
                return ResourceManager.GetString("MailBodySignature", resourceCulture);
            }
        }
        public static string MailBodySignaturePlainText {
            get {
                return ResourceManager.GetString("MailBodySignaturePlainText", resourceCulture);
            }
        }
        /// <summary>
        /// MailBodySubscriptionExpiredText, MailBodySubscriptionExpiryText and
        /// MailBodySubscriptionRenewText are three distinct entries. Choosing among them by
        /// subscription state, and inserting any dates or amounts, is left to callers, because
        /// these getters return the stored text unchanged.
        /// </summary>
        public static string MailBodySubscriptionExpiredText {
            get {
                return ResourceManager.GetString("MailBodySubscriptionExpiredText", resourceCulture);
            }
        }
        public static string MailBodySubscriptionExpiryText {
            get {
                return ResourceManager.GetString("MailBodySubscriptionExpiryText", resourceCulture);
            }
        }
        /// <summary>
        /// Entries ending in Html, like this one, are returned without any escaping or encoding, so
        /// whatever markup the resource holds reaches the caller verbatim.
        /// </summary>
        public static string MailBodySubscriptionFeaturesHtml {
            get {
                return ResourceManager.GetString("MailBodySubscriptionFeaturesHtml", resourceCulture);
            }
        }
        public static string MailBodySubscriptionFeaturesIntroHtml {
            get {
                return ResourceManager.GetString("MailBodySubscriptionFeaturesIntroHtml", resourceCulture);
            }
        }
        public static string MailBodySubscriptionRenewText {
            get {
                return ResourceManager.GetString("MailBodySubscriptionRenewText", resourceCulture);
            }
        }
        /// <summary>
        /// MailBodyTitle and MailBodyTitleHtml make the same split: two keys and two lookups, with
        /// no conversion between them in this class.
        /// </summary>
        public static string MailBodyTitle {
            get {
                return ResourceManager.GetString("MailBodyTitle", resourceCulture);
            }
        }
        public static string MailBodyTitleHtml {
            get {
                return ResourceManager.GetString("MailBodyTitleHtml", resourceCulture);
            }
        }
        public static string MailClientNotFoundMessage {
            get {
                return ResourceManager.GetString("MailClientNotFoundMessage", resourceCulture);
            }
        }
        public static string MailClientPromptHeader {
            get {
                return ResourceManager.GetString("MailClientPromptHeader", resourceCulture);
            }
        }
        /// <summary>
        /// WithUser is only part of the key; this getter takes no user name and inserts none.
        /// </summary>
        public static string MailGunFeedbackTitleWithUser {
            get {
                return ResourceManager.GetString("MailGunFeedbackTitleWithUser", resourceCulture);
            }
        }
        public static string MailGunHelloTitle {
            get {
                return ResourceManager.GetString("MailGunHelloTitle", resourceCulture);
            }
        }
        public static string MailGunPremiumSupportTitle {
            get {
                return ResourceManager.GetString("MailGunPremiumSupportTitle", resourceCulture);
            }
        }
        /// <summary>
        /// MainSiteUrl is a plain string lookup like the rest. A trailing slash, present or absent,
        /// is returned as stored, so callers that append paths to it depend on how the entry is
        /// written.
        /// </summary>
        public static string MainSiteUrl {
            get {
                return ResourceManager.GetString("MainSiteUrl", resourceCulture);
            }
        }
        /// <summary>
        /// ManageMasterkeyAccessHeading, just below, writes "Masterkey" with a lowercase k, unlike
        /// the MasterKey entries that follow it. Each key is matched as written, so the two
        /// spellings are not interchangeable.
        /// </summary>
        public static string ManageGroupAccessHeading {
            get {
                return ResourceManager.GetString("ManageGroupAccessHeading", resourceCulture);
            }
        }
        public static string ManageMasterkeyAccessHeading {
            get {
                return ResourceManager.GetString("ManageMasterkeyAccessHeading", resourceCulture);
            }
        }
        /// <summary>
        /// ManagementErrorParsing and ManagementSuccess are message texts only; reading them parses
        /// nothing and reports nothing.
        /// </summary>
        public static string ManagementErrorParsing {
            get {
                return ResourceManager.GetString("ManagementErrorParsing", resourceCulture);
            }
        }
        public static string ManagementSuccess {
            get {
                return ResourceManager.GetString("ManagementSuccess", resourceCulture);
            }
        }
        public static string ManageSubscriptionResellerInfo {
            get {
                return ResourceManager.GetString("ManageSubscriptionResellerInfo", resourceCulture);
            }
        }
        public static string ManageUsersText {
            get {
                return ResourceManager.GetString("ManageUsersText", resourceCulture);
            }
        }
        public static string MasterKeyApprovalInfo {
            get {
                return ResourceManager.GetString("MasterKeyApprovalInfo", resourceCulture);
            }
        }
        public static string MasterKeyApprovedTitle {
            get {
                return ResourceManager.GetString("MasterKeyApprovedTitle", resourceCulture);
            }
        }
        /// <summary>
        /// The MasterKeyBlock entries run from Block1 to Block5, each with one Heading, and the
        /// blocks hold 4, 3, 5, 4 and 1 Text entries in that order. Every key is written out in
        /// full rather than built from a block and line number, so a caller cannot loop over them
        /// through this class. Adding a line to a block means adding both a resource entry and a
        /// new property.
        /// </summary>
        public static string MasterKeyBlock1Heading {
            get {
                return ResourceManager.GetString("MasterKeyBlock1Heading", resourceCulture);
            }
        }
        public static string MasterKeyBlock1Text1 {
            get {
                return ResourceManager.GetString("MasterKeyBlock1Text1", resourceCulture);
            }
        }
        public static string MasterKeyBlock1Text2 {
            get {
                return ResourceManager.GetString("MasterKeyBlock1Text2", resourceCulture);
            }
        }
        public static string MasterKeyBlock1Text3 {
            get {
                return ResourceManager.GetString("MasterKeyBlock1Text3", resourceCulture);
            }
        }
        public static string MasterKeyBlock1Text4 {
            get {
                return ResourceManager.GetString("MasterKeyBlock1Text4", resourceCulture);
            }
        }
        public static string MasterKeyBlock2Heading {
            get {
                return ResourceManager.GetString("MasterKeyBlock2Heading", resourceCulture);
            }
        }
        public static string MasterKeyBlock2Text1 {
            get {
                return ResourceManager.GetString("MasterKeyBlock2Text1", resourceCulture);
            }
        }
        public static string MasterKeyBlock2Text2 {
            get {
                return ResourceManager.GetString("MasterKeyBlock2Text2", resourceCulture);
            }
        }
        public static string MasterKeyBlock2Text3 {
            get {
                return ResourceManager.GetString("MasterKeyBlock2Text3", resourceCulture);
            }
        }
        public static string MasterKeyBlock3Heading {
            get {
                return ResourceManager.GetString("MasterKeyBlock3Heading", resourceCulture);
            }
        }
        public static string MasterKeyBlock3Text1 {
            get {
                return ResourceManager.GetString("MasterKeyBlock3Text1", resourceCulture);
            }
        }
        public static string MasterKeyBlock3Text2 {
            get {
                return ResourceManager.GetString("MasterKeyBlock3Text2", resourceCulture);
            }
        }
        public static string MasterKeyBlock3Text3 {
            get {
                return ResourceManager.GetString("MasterKeyBlock3Text3", resourceCulture);
            }
        }
        public static string MasterKeyBlock3Text4 {
            get {
                return ResourceManager.GetString("MasterKeyBlock3Text4", resourceCulture);
            }
        }
        public static string MasterKeyBlock3Text5 {
            get {
                return ResourceManager.GetString("MasterKeyBlock3Text5", resourceCulture);
            }
        }
        public static string MasterKeyBlock4Heading {
            get {
                return ResourceManager.GetString("MasterKeyBlock4Heading", resourceCulture);
            }
        }
        public static string MasterKeyBlock4Text1 {
            get {
                return ResourceManager.GetString("MasterKeyBlock4Text1", resourceCulture);
            }
        }
        public static string MasterKeyBlock4Text2 {
            get {
                return ResourceManager.GetString("MasterKeyBlock4Text2", resourceCulture);
            }
        }
        public static string MasterKeyBlock4Text3 {
            get {
                return ResourceManager.GetString("MasterKeyBlock4Text3", resourceCulture);
            }
        }
        public static string MasterKeyBlock4Text4 {
            get {
                return ResourceManager.GetString("MasterKeyBlock4Text4", resourceCulture);
            }
        }
        /// <summary>
        /// Block5 has only Text1. Like the other numbered entries, it is reachable only through its
        /// own property, with no indexer or numbered accessor.
        /// </summary>
        public static string MasterKeyBlock5Heading {
            get {
                return ResourceManager.GetString("MasterKeyBlock5Heading", resourceCulture);
            }
        }
        public static string MasterKeyBlock5Text1 {
            get {
                return ResourceManager.GetString("MasterKeyBlock5Text1", resourceCulture);
            }
        }
        /// <summary>
        /// The trailing 1 and 2 on MasterKeyBusinessHelpInfo are simply part of each literal;
        /// nothing treats them as an index or as an order.
        /// </summary>
        public static string MasterKeyBusinessHelpInfo1 {
            get {
                return ResourceManager.GetString("MasterKeyBusinessHelpInfo1", resourceCulture);
            }
        }
        public static string MasterKeyBusinessHelpInfo2 {
            get {
                return ResourceManager.GetString("MasterKeyBusinessHelpInfo2", resourceCulture);
            }
        }
        public static string MasterKeyBusinessHelpPrompt {
            get {
                return ResourceManager.GetString("MasterKeyBusinessHelpPrompt", resourceCulture);
            }
        }
        public static string MasterKeyDescription {
            get {
                return ResourceManager.GetString("MasterKeyDescription", resourceCulture);
            }
        }
        public static string MasterKeyDisableHelpText {
            get {
                return ResourceManager.GetString("MasterKeyDisableHelpText", resourceCulture);
            }
        }
        public static string MasterKeyHelpText1 {
            get {
                return ResourceManager.GetString("MasterKeyHelpText1", resourceCulture);
            }
        }
        public static string MasterKeyHelpText2 {
            get {
                return ResourceManager.GetString("MasterKeyHelpText2", resourceCulture);
            }
        }
        public static string MasterKeyInfoPopupText {
            get {
                return ResourceManager.GetString("MasterKeyInfoPopupText", resourceCulture);
            }
        }
        public static string MasterKeyOldEncryptedFilesHelpText {
            get {
                return ResourceManager.GetString("MasterKeyOldEncryptedFilesHelpText", resourceCulture);
            }
        }
        public static string MasterKeyOwnerDescriptionText {
            get {
                return ResourceManager.GetString("MasterKeyOwnerDescriptionText", resourceCulture);
            }
        }
        public static string MasterKeyOwnerHeadingText {
            get {
                return ResourceManager.GetString("MasterKeyOwnerHeadingText", resourceCulture);
            }
        }
        public static string MasterKeyRemovedWarningText {
            get {
                return ResourceManager.GetString("MasterKeyRemovedWarningText", resourceCulture);
            }
        }
        public static string MasterKeyTitle {
            get {
                return ResourceManager.GetString("MasterKeyTitle", resourceCulture);
            }
        }
        /// <summary>
        /// The Mc-prefixed group (McErr, McHlp, McInf, McMsg and McWrn) follows the same
        /// one-key-per-property pattern, and the prefixes appear unchanged in both the property
        /// names and the keys.
        /// </summary>
        public static string McErrArgument {
            get {
                return ResourceManager.GetString("McErrArgument", resourceCulture);
            }
        }
        public static string McErrUnspecified {
            get {
                return ResourceManager.GetString("McErrUnspecified", resourceCulture);
            }
        }
        public static string McErrVersionResource {
            get {
                return ResourceManager.GetString("McErrVersionResource", resourceCulture);
            }
        }
        /// <summary>
        /// The McHlpMenu set has ten entries: About, Debug, Open, Rename, Show, SignOut, Unwrap,
        /// Wipe, WrapZ and WrapZC. The McInfMenu set below has those ten plus Error, so code that
        /// pairs the two sets by suffix finds no McHlpMenu partner for McInfMenuError.
        /// </summary>
        public static string McHlpMenuAbout {
            get {
                return ResourceManager.GetString("McHlpMenuAbout", resourceCulture);
            }
        }
        public static string McHlpMenuDebug {
            get {
                return ResourceManager.GetString("McHlpMenuDebug", resourceCulture);
            }
        }
        public static string McHlpMenuOpen {
            get {
                return ResourceManager.GetString("McHlpMenuOpen", resourceCulture);
            }
        }
        public static string McHlpMenuRename {
            get {
                return ResourceManager.GetString("McHlpMenuRename", resourceCulture);
            }
        }
        public static string McHlpMenuShow {
            get {
                return ResourceManager.GetString("McHlpMenuShow", resourceCulture);
            }
        }
        public static string McHlpMenuSignOut {
            get {
                return ResourceManager.GetString("McHlpMenuSignOut", resourceCulture);
            }
        }
        public static string McHlpMenuUnwrap {
            get {
                return ResourceManager.GetString("McHlpMenuUnwrap", resourceCulture);
            }
        }
        public static string McHlpMenuWipe {
            get {
                return ResourceManager.GetString("McHlpMenuWipe", resourceCulture);
            }
        }
        /// <summary>
        /// WrapZ and WrapZC are separate entries even though one name begins with the other. Each
        /// getter passes its full literal, so neither returns the other's text.
        /// </summary>
        public static string McHlpMenuWrapZ {
            get {
                return ResourceManager.GetString("McHlpMenuWrapZ", resourceCulture);
            }
        }
        public static string McHlpMenuWrapZC {
            get {
                return ResourceManager.GetString("McHlpMenuWrapZC", resourceCulture);
            }
        }
        public static string McInfAbout {
            get {
                return ResourceManager.GetString("McInfAbout", resourceCulture);
            }
        }
        public static string McInfAuth {
            get {
                return ResourceManager.GetString("McInfAuth", resourceCulture);
            }
        }
        /// <summary>
        /// The Lead entries (McInfAuthLead, McInfCompLead, McInfEncLead and McInfRandLead) sit
        /// beside their unsuffixed partners but are fetched separately. Combining a Lead with its
        /// partner is up to the caller.
        /// </summary>
        public static string McInfAuthLead {
            get {
                return ResourceManager.GetString("McInfAuthLead", resourceCulture);
            }
        }
        public static string McInfComp {
            get {
                return ResourceManager.GetString("McInfComp", resourceCulture);
            }
        }
        public static string McInfCompLead {
            get {
                return ResourceManager.GetString("McInfCompLead", resourceCulture);
            }
        }
        public static string McInfEnc {
            get {
                return ResourceManager.GetString("McInfEnc", resourceCulture);
            }
        }
        public static string McInfEncLead {
            get {
                return ResourceManager.GetString("McInfEncLead", resourceCulture);
            }
        }
        public static string McInfMenuAbout {
            get {
                return ResourceManager.GetString("McInfMenuAbout", resourceCulture);
            }
        }
        public static string McInfMenuDebug {
            get {
                return ResourceManager.GetString("McInfMenuDebug", resourceCulture);
            }
        }
        public static string McInfMenuError {
            get {
                return ResourceManager.GetString("McInfMenuError", resourceCulture);
            }
        }
        public static string McInfMenuOpen {
            get {
                return ResourceManager.GetString("McInfMenuOpen", resourceCulture);
            }
        }
        public static string McInfMenuRename {
            get {
                return ResourceManager.GetString("McInfMenuRename", resourceCulture);
            }
        }
        public static string McInfMenuShow {
            get {
                return ResourceManager.GetString("McInfMenuShow", resourceCulture);
            }
        }
        public static string McInfMenuSignOut {
            get {
                return ResourceManager.GetString("McInfMenuSignOut", resourceCulture);
            }
        }
        public static string McInfMenuUnwrap {
            get {
                return ResourceManager.GetString("McInfMenuUnwrap", resourceCulture);
            }
        }
        public static string McInfMenuWipe {
            get {
                return ResourceManager.GetString("McInfMenuWipe", resourceCulture);
            }
        }
        public static string McInfMenuWrapZ {
            get {
                return ResourceManager.GetString("McInfMenuWrapZ", resourceCulture);
            }
        }
        public static string McInfMenuWrapZC {
            get {
                return ResourceManager.GetString("McInfMenuWrapZC", resourceCulture);
            }
        }
        public static string McInfRand {
            get {
                return ResourceManager.GetString("McInfRand", resourceCulture);
            }
        }
        public static string McInfRandLead {
            get {
                return ResourceManager.GetString("McInfRandLead", resourceCulture);
            }
        }
        /// <summary>
        /// McMsgInternalError, McMsgMemoryAlloc and McMsgSystemCall return message text only.
        /// Reading them raises nothing and records nothing.
        /// </summary>
        public static string McMsgInternalError {
            get {
                return ResourceManager.GetString("McMsgInternalError", resourceCulture);
            }
        }
        public static string McMsgMemoryAlloc {
            get {
                return ResourceManager.GetString("McMsgMemoryAlloc", resourceCulture);
            }
        }
        public static string McMsgSystemCall {
            get {
                return ResourceManager.GetString("McMsgSystemCall", resourceCulture);
            }
        }
        /// <summary>
        /// McWrnCancel is the only McWrn entry in this set.
        /// </summary>
        public static string McWrnCancel {
            get {
                return ResourceManager.GetString("McWrnCancel", resourceCulture);
            }
        }
        public static string MediumPasswordLabel {
            get {
                return ResourceManager.GetString("MediumPasswordLabel", resourceCulture);
            }
        }
        public static string MenuCyveZoIdText {
            get {
                return ResourceManager.GetString("MenuCyveZoIdText", resourceCulture);
            }
        }
        /// <summary>
        /// MenuDecryptPermanentlyText and MenuDecryptTemporarilyText differ by one word in both
        /// name and key. Nothing here checks which is which, so swapping the two literals would
        /// silently exchange the texts.
        /// </summary>
        public static string MenuDecryptPermanentlyText {
            get {
                return ResourceManager.GetString("MenuDecryptPermanentlyText", resourceCulture);
            }
        }
        public static string MenuDecryptTemporarilyText {
            get {
                return ResourceManager.GetString("MenuDecryptTemporarilyText", resourceCulture);
            }
        }
        public static string MenuLabel {
            get {
                return ResourceManager.GetString("MenuLabel", resourceCulture);
            }
        }
        public static string MenuOpenExplorerHereText {
            get {
                return ResourceManager.GetString("MenuOpenExplorerHereText", resourceCulture);
            }
        }
        /// <summary>
        /// The base StartTrial message and its ForMac, ForMobileApps and ForWindows variants are
        /// four independent keys. A variant getter never reads the base key, so an empty variant is
        /// not filled from the base entry here.
        /// </summary>
        public static string MessageAskAboutStartTrial {
            get {
                return ResourceManager.GetString("MessageAskAboutStartTrial", resourceCulture);
            }
        }
        public static string MessageAskAboutStartTrialForMac {
            get {
                return ResourceManager.GetString("MessageAskAboutStartTrialForMac", resourceCulture);
            }
        }
        public static string MessageAskAboutStartTrialForMobileApps {
            get {
                return ResourceManager.GetString("MessageAskAboutStartTrialForMobileApps", resourceCulture);
            }
        }
        public static string MessageAskAboutStartTrialForWindows {
            get {
                return ResourceManager.GetString("MessageAskAboutStartTrialForWindows", resourceCulture);
            }
        }
        public static string MessageAskAboutUpgradeSubscription {
            get {
                return ResourceManager.GetString("MessageAskAboutUpgradeSubscription", resourceCulture);
            }
        }
        public static string MessageErrorTitle {
            get {
                return ResourceManager.GetString("MessageErrorTitle", resourceCulture);
            }
        }
        public static string MessageExitConfirmation {
            get {
                return ResourceManager.GetString("MessageExitConfirmation", resourceCulture);
            }
        }
        /// <summary>
        /// MessageInvalidSignUpEmailText and MessageInvalidSignUpEmailTitle are separate lookups. A
        /// dialog built from both makes two calls, each reading resourceCulture at its own moment.
        /// </summary>
        public static string MessageInvalidSignUpEmailText {
            get {
                return ResourceManager.GetString("MessageInvalidSignUpEmailText", resourceCulture);
            }
        }
        public static string MessageInvalidSignUpEmailTitle {
            get {
                return ResourceManager.GetString("MessageInvalidSignUpEmailTitle", resourceCulture);
            }
        }
        public static string MessageServerUpdateText {
            get {
                return ResourceManager.GetString("MessageServerUpdateText", resourceCulture);
            }
        }
        public static string MessageServerUpdateTitle {
            get {
                return ResourceManager.GetString("MessageServerUpdateTitle", resourceCulture);
            }
        }
        public static string MessageSigningUpText {
            get {
                return ResourceManager.GetString("MessageSigningUpText", resourceCulture);
            }
        }
        public static string MessageSigningUpTitle {
            get {
                return ResourceManager.GetString("MessageSigningUpTitle", resourceCulture);
            }
        }
        public static string MessageSignUpInternetRequiredTitle {
            get {
                return ResourceManager.GetString("MessageSignUpInternetRequiredTitle", resourceCulture);
            }
        }
        public static string MessageSignUpUnexpectedErrorText {
            get {
                return ResourceManager.GetString("MessageSignUpUnexpectedErrorText", resourceCulture);
            }
        }
        public static string MessageSignUpUnexpectedErrorTitle {
            get {
                return ResourceManager.GetString("MessageSignUpUnexpectedErrorTitle", resourceCulture);
            }
        }
        public static string MessageUnexpectedErrorText {
            get {
                return ResourceManager.GetString("MessageUnexpectedErrorText", resourceCulture);
            }
        }
        public static string MessageUnexpectedErrorTitle {
            get {
                return ResourceManager.GetString("MessageUnexpectedErrorTitle", resourceCulture);
            }
        }
        public static string MessageUnsubscribedConfirmation {
            get {
                return ResourceManager.GetString("MessageUnsubscribedConfirmation", resourceCulture);
            }
        }
        /// <summary>
        /// From here on, the property name and the key differ. The key contains hyphens, which C#
        /// identifiers cannot contain, and the property replaces each hyphen with an underscore.
        /// For example, Meta_Description_Aboutus reads "Meta-Description-Aboutus", so a text search
        /// for the key finds only the hyphenated form.
        /// </summary>
        public static string Meta_Description_Aboutus {
            get {
                return ResourceManager.GetString("Meta-Description-Aboutus", resourceCulture);
            }
        }
        public static string Meta_Description_Affiliate {
            get {
                return ResourceManager.GetString("Meta-Description-Affiliate", resourceCulture);
            }
        }
        public static string Meta_Description_Awards {
            get {
                return ResourceManager.GetString("Meta-Description-Awards", resourceCulture);
            }
        }
        /// <summary>
        /// Meta_Description_Blog, with no suffix, is a key of its own. None of the suffixed Blog
        /// getters below falls back to it.
        /// </summary>
        public static string Meta_Description_Blog {
            get {
                return ResourceManager.GetString("Meta-Description-Blog", resourceCulture);
            }
        }
        /// <summary>
        /// Each Blog entry adds a third hyphen and a suffix, copied verbatim into both forms.
        /// Meta_Description_Blog_5KFOESYSBAO reads "Meta-Description-Blog-5KFOESYSBAO". The suffix
        /// can begin with a digit because the identifier as a whole still starts with a letter.
        /// </summary>
        public static string Meta_Description_Blog_5KFOESYSBAO {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-5KFOESYSBAO", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_AAP {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-AAP", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_AESDES {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-AESDES", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_AFSTTKYDSDTHSWA {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-AFSTTKYDSDTHSWA", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_AMEIFH {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-AMEIFH", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_AOVO {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-AOVO", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_BAFESFW {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-BAFESFW", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_BAWIT {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-BAWIT", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_BESFBDTUG {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-BESFBDTUG", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_BOMYP {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-BOMYP", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_BSTSSCE {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-BSTSSCE", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_BTSOHDGE {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-BTSOHDGE", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_CEAYNTK {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-CEAYNTK", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_CEMDWYRNTK {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-CEMDWYRNTK", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_CFE {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-CFE", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_CHHTSSO {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-CHHTSSO", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_CRI {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-CRI", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_CWIELTI {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-CWIELTI", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_DARATAIUIS {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-DARATAIUIS", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_DEVFE {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-DEVFE", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_DGTE {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-DGTE", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_EAB {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-EAB", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_EDITKFAPNY {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-EDITKFAPNY", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_EFTFPAECT {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-EFTFPAECT", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_EGTEOFUTUAA {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-EGTEOFUTUAA", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_EIAWII {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-EIAWII", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_EITBM {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-EITBM", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_EITHI {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-EITHI", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_EITLI {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-EITLI", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_EITPITS {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-EITPITS", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_EOAGFUWBE {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-EOAGFUWBE", resourceCulture);
            }
        }
        /// <summary>
        /// Short suffixes such as ES and EVA are looked up exactly like the long ones; the length
        /// of a key plays no part in the lookup.
        /// </summary>
        public static string Meta_Description_Blog_ES {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-ES", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_EVA {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-EVA", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_FEFBI {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-FEFBI", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_FOKM {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-FOKM", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_GABEWA {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-GABEWA", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_HAAVTYB {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-HAAVTYB", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_HAPYD {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-HAPYD", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_HDSHTPMDWE {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-HDSHTPMDWE", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_HETIDS {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-HETIDS", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_HFMICTTESAOOLTAP {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-HFMICTTESAOOLTAP", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_HOA {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-HOA", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_HQCAHCYP {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-HQCAHCYP", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_HTCTREAFYSD {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-HTCTREAFYSD", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_HTCWHER {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-HTCWHER", resourceCulture);
            }
        }
        /// <summary>
        /// Suffixes ending in a digit, such as HTEDOYAAIPI2, HTPDOYMPI2 and HTSPWESBSI2, are
        /// distinct keys. Nothing in this class relates them to a suffix without the digit.
        /// </summary>
        public static string Meta_Description_Blog_HTEDOYAAIPI2 {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-HTEDOYAAIPI2", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_HTEFOWAWA {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-HTEFOWAWA", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_HTPDOYMPI2 {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-HTPDOYMPI2", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_HTPYBFC {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-HTPYBFC", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_HTSACER {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-HTSACER", resourceCulture);
            }
        }
        public static string Meta_Description_Blog_HTSPWESBSI2 {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-HTSPWESBSI2", resourceCulture);
            }
        }
        /// <summary>
        /// The last entry keeps the same mapping: key "Meta-Description-Blog-HTSRWWE" is the
        /// property name with each underscore written as a hyphen. A further entry has to follow
        /// that mapping exactly, or its getter will query a different key from the one stored in
        /// the resource data.
        /// </summary>
        public static string Meta_Description_Blog_HTSRWWE {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-HTSRWWE", resourceCulture);
            }
        }
    }
}
