/*
 * Exposes localized text as static read-only properties, each fetching one named entry through
 * ResourceManager.GetString with resourceCulture. Every getter passes a key identical to its own
 * property name. Callers therefore use names checked at compile time, while the text itself comes
 * from resource sets chosen by culture at run time. The only state involved is the shared
 * ResourceManager and resourceCulture, which every getter reads on each call. No call order is
 * needed, and a culture change is seen by the next read. A key absent from the requested culture
 * and all its fallbacks comes back as null rather than throwing.
 */
namespace CyveZo.Content {
    public partial class Resource {
        
        /// <summary>
        /// Looks up TermsOfUseBlockNew11Text1 in the set for resourceCulture first. If that culture
        /// lacks the key, GetString walks to the parent culture and then to the neutral resources,
        /// for example fr-CA, then fr, then neutral.
        /// </summary>
        public static string TermsOfUseBlockNew11Text1 {
            get {
                // The key string is what the lookup uses, not the property name. Renaming the key
                // without renaming the entry in the resource files leaves the code compiling, but
                // this getter then returns null.
                return ResourceManager.GetString("TermsOfUseBlockNew11Text1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the stored text unchanged. Nothing here trims, formats or checks it, so any
        /// placeholder it may hold is left for the caller to fill.
        /// </summary>
        public static string TermsOfUseDescription {
            get {
                return ResourceManager.GetString("TermsOfUseDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// Being static, this can be read without a Resource instance. Every read repeats the
        /// lookup instead of keeping the result in a field.
        /// </summary>
        public static string TermsOfUseLinkLabel {
            get {
                return ResourceManager.GetString("TermsOfUseLinkLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// TermsOfUsePwdmngrText1, 2 and 3 are three separate keys, and nothing here ties them
        /// together. A translation may define some of them and leave the rest to fall back to
        /// neutral text.
        /// </summary>
        public static string TermsOfUsePwdmngrText1 {
            get {
                return ResourceManager.GetString("TermsOfUsePwdmngrText1", resourceCulture);
            }
        }
        
        public static string TermsOfUsePwdmngrText2 {
            get {
                return ResourceManager.GetString("TermsOfUsePwdmngrText2", resourceCulture);
            }
        }
        
        /// <summary>
        /// If resourceCulture is null at the moment of the call, GetString uses the calling
        /// thread's CurrentUICulture. The same read can then give different text on threads with
        /// different UI cultures.
        /// </summary>
        public static string TermsOfUsePwdmngrText3 {
            get {
                return ResourceManager.GetString("TermsOfUsePwdmngrText3", resourceCulture);
            }
        }
        
        /// <summary>
        /// A caller that stores this result in its own field keeps the text of the culture active
        /// at that moment. Only a fresh read through this getter reflects a later change to
        /// resourceCulture.
        /// </summary>
        public static string TextAndContentText {
            get {
                return ResourceManager.GetString("TextAndContentText", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString throws InvalidOperationException when the named entry exists but is not a
        /// string. The resource behind this key must therefore stay a string entry.
        /// </summary>
        public static string TextCheckEmailAndSpam {
            get {
                return ResourceManager.GetString("TextCheckEmailAndSpam", resourceCulture);
            }
        }
        
        /// <summary>
        /// When no usable resource set can be found for the culture chain, including the neutral
        /// one, GetString throws MissingManifestResourceException instead of returning null. Null
        /// is reserved for a key missing from sets that do load.
        /// </summary>
        public static string TextEncryptionAccessEveryPopup {
            get {
                return ResourceManager.GetString("TextEncryptionAccessEveryPopup", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each access repeats the lookup, but ResourceManager keeps loaded resource sets cached.
        /// Repeated reads of this property therefore do not reopen the resource data.
        /// </summary>
        public static string TextEncryptionAdvancedProtectionFeatures {
            get {
                return ResourceManager.GetString("TextEncryptionAdvancedProtectionFeatures", resourceCulture);
            }
        }
        
        /// <summary>
        /// Here, as in every getter in this file, the property name doubles as the lookup key.
        /// Keeping the two identical is the rule that lets a reader find the resource entry from
        /// the call site.
        /// </summary>
        public static string TextEncryptionDescription {
            get {
                return ResourceManager.GetString("TextEncryptionDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// The returned value is a plain string. Line breaks or other characters stored in the
        /// entry pass through as they are, with no escaping or conversion done here.
        /// </summary>
        public static string TextEncryptionEmailBodyText {
            get {
                return ResourceManager.GetString("TextEncryptionEmailBodyText", resourceCulture);
            }
        }
        
        /// <summary>
        /// TextEncryptionFaq2 and TextEncryptionFaq2Ans are looked up independently. A question and
        /// its answer can resolve from different cultures when only one of them is translated.
        /// </summary>
        public static string TextEncryptionFaq2 {
            get {
                return ResourceManager.GetString("TextEncryptionFaq2", resourceCulture);
            }
        }
        
        public static string TextEncryptionFaq2Ans {
            get {
                return ResourceManager.GetString("TextEncryptionFaq2Ans", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Faq keys share one naming pattern, but each number is only part of a literal string.
        /// No loop or index builds these names, so adding an entry means adding both a resource and
        /// a getter.
        /// </summary>
        public static string TextEncryptionFaq3 {
            get {
                return ResourceManager.GetString("TextEncryptionFaq3", resourceCulture);
            }
        }
        
        public static string TextEncryptionFaq3Ans {
            get {
                return ResourceManager.GetString("TextEncryptionFaq3Ans", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString compares key names case-sensitively unless the manager is set to ignore case.
        /// TextEncryptionFaq4 must keep its exact capitalization to match its entry.
        /// </summary>
        public static string TextEncryptionFaq4 {
            get {
                return ResourceManager.GetString("TextEncryptionFaq4", resourceCulture);
            }
        }
        
        public static string TextEncryptionFaq4Ans {
            get {
                return ResourceManager.GetString("TextEncryptionFaq4Ans", resourceCulture);
            }
        }
        
        public static string TextEncryptionFaq5 {
            get {
                return ResourceManager.GetString("TextEncryptionFaq5", resourceCulture);
            }
        }
        
        public static string TextEncryptionFaq5Ans {
            get {
                return ResourceManager.GetString("TextEncryptionFaq5Ans", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each getter resolves its key alone, with no batch lookup. A screen that reads many of
        /// these entries makes one GetString call per string.
        /// </summary>
        public static string TextEncryptionFaq6 {
            get {
                return ResourceManager.GetString("TextEncryptionFaq6", resourceCulture);
            }
        }
        
        public static string TextEncryptionFaq6Ans {
            get {
                return ResourceManager.GetString("TextEncryptionFaq6Ans", resourceCulture);
            }
        }
        
        public static string TextEncryptionFaq7 {
            get {
                return ResourceManager.GetString("TextEncryptionFaq7", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Ans suffix is just part of this key. Nothing here checks that a matching question
        /// key exists, or reads both together.
        /// </summary>
        public static string TextEncryptionFaq7Ans {
            get {
                return ResourceManager.GetString("TextEncryptionFaq7Ans", resourceCulture);
            }
        }
        
        public static string TextEncryptionFaq8 {
            get {
                return ResourceManager.GetString("TextEncryptionFaq8", resourceCulture);
            }
        }
        
        public static string TextEncryptionFaq8Ans {
            get {
                return ResourceManager.GetString("TextEncryptionFaq8Ans", resourceCulture);
            }
        }
        
        public static string TextEncryptionFaq9 {
            get {
                return ResourceManager.GetString("TextEncryptionFaq9", resourceCulture);
            }
        }
        
        public static string TextEncryptionFaq9Ans {
            get {
                return ResourceManager.GetString("TextEncryptionFaq9Ans", resourceCulture);
            }
        }
        
        /// <summary>
        /// TextEncryptionGuideshareHead1 to 4 spell "Guideshare" with a lowercase "share", while
        /// the neighbouring keys use "GuidesHead". Each key string has to be copied letter for
        /// letter to reach its entry.
        /// </summary>
        public static string TextEncryptionGuideshareHead1 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideshareHead1", resourceCulture);
            }
        }
        
        public static string TextEncryptionGuideshareHead2 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideshareHead2", resourceCulture);
            }
        }
        
        public static string TextEncryptionGuideshareHead3 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideshareHead3", resourceCulture);
            }
        }
        
        public static string TextEncryptionGuideshareHead4 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideshareHead4", resourceCulture);
            }
        }
        
        /// <summary>
        /// TextEncryptionGuidesHeadParagraph and TextEncryptionGuidesHeadTitle are two independent
        /// lookups. A heading and its paragraph may come from different cultures when only one of
        /// them is translated.
        /// </summary>
        public static string TextEncryptionGuidesHeadParagraph {
            get {
                return ResourceManager.GetString("TextEncryptionGuidesHeadParagraph", resourceCulture);
            }
        }
        
        public static string TextEncryptionGuidesHeadTitle {
            get {
                return ResourceManager.GetString("TextEncryptionGuidesHeadTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// StepHead keys carry numbers 1 to 3 and StepText keys have their own numbering. Nothing
        /// in this code maps a step heading to the step texts beneath it.
        /// </summary>
        public static string TextEncryptionGuideStepHead1 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideStepHead1", resourceCulture);
            }
        }
        
        public static string TextEncryptionGuideStepHead2 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideStepHead2", resourceCulture);
            }
        }
        
        public static string TextEncryptionGuideStepHead3 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideStepHead3", resourceCulture);
            }
        }
        
        public static string TextEncryptionGuideStepText1 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideStepText1", resourceCulture);
            }
        }
        
        /// <summary>
        /// TextEncryptionGuideStepText10 is a different key from TextEncryptionGuideStepText1. The
        /// lookup compares whole names, so a shared prefix never makes 10 match 1.
        /// </summary>
        public static string TextEncryptionGuideStepText10 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideStepText10", resourceCulture);
            }
        }
        
        public static string TextEncryptionGuideStepText11 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideStepText11", resourceCulture);
            }
        }
        
        public static string TextEncryptionGuideStepText12 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideStepText12", resourceCulture);
            }
        }
        
        public static string TextEncryptionGuideStepText13 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideStepText13", resourceCulture);
            }
        }
        
        public static string TextEncryptionGuideStepText14 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideStepText14", resourceCulture);
            }
        }
        
        public static string TextEncryptionGuideStepText15 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideStepText15", resourceCulture);
            }
        }
        
        public static string TextEncryptionGuideStepText16 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideStepText16", resourceCulture);
            }
        }
        
        public static string TextEncryptionGuideStepText17 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideStepText17", resourceCulture);
            }
        }
        
        public static string TextEncryptionGuideStepText18 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideStepText18", resourceCulture);
            }
        }
        
        public static string TextEncryptionGuideStepText19 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideStepText19", resourceCulture);
            }
        }
        
        /// <summary>
        /// In this file StepText2 sits after StepText19, because the getters are ordered by
        /// character rather than by number. Code that shows steps in numeric order must choose them
        /// by number, not by their position here.
        /// </summary>
        public static string TextEncryptionGuideStepText2 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideStepText2", resourceCulture);
            }
        }
        
        public static string TextEncryptionGuideStepText20 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideStepText20", resourceCulture);
            }
        }
        
        public static string TextEncryptionGuideStepText21 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideStepText21", resourceCulture);
            }
        }
        
        public static string TextEncryptionGuideStepText22 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideStepText22", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this property has no side effect on any other getter. The lookup leaves
        /// resourceCulture and the other entries untouched, so the order in which steps are read
        /// does not matter.
        /// </summary>
        public static string TextEncryptionGuideStepText3 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideStepText3", resourceCulture);
            }
        }
        
        public static string TextEncryptionGuideStepText4 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideStepText4", resourceCulture);
            }
        }
        
        public static string TextEncryptionGuideStepText5 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideStepText5", resourceCulture);
            }
        }
        
        public static string TextEncryptionGuideStepText6 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideStepText6", resourceCulture);
            }
        }
        
        public static string TextEncryptionGuideStepText7 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideStepText7", resourceCulture);
            }
        }
        
        public static string TextEncryptionGuideStepText8 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideStepText8", resourceCulture);
            }
        }
        
        public static string TextEncryptionGuideStepText9 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideStepText9", resourceCulture);
            }
        }
        
        /// <summary>
        /// TextEncryptionGuideTips1 to 3 are three separate lookups. A culture that defines only
        /// some of them mixes translated and neutral text in the same list.
        /// </summary>
        public static string TextEncryptionGuideTips1 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideTips1", resourceCulture);
            }
        }
        
        public static string TextEncryptionGuideTips2 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideTips2", resourceCulture);
            }
        }
        
        public static string TextEncryptionGuideTips3 {
            get {
                return ResourceManager.GetString("TextEncryptionGuideTips3", resourceCulture);
            }
        }
        
        /// <summary>
        /// If the entry holds a composite-format placeholder such as {0}, the caller must pass it
        /// through string.Format with enough arguments. Too few arguments raise a FormatException;
        /// this getter does no formatting itself.
        /// </summary>
        public static string TextEncryptionLinkLabel {
            get {
                return ResourceManager.GetString("TextEncryptionLinkLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the text only. Which plan is active, and whether this popup appears at all, is
        /// decided by the caller and not here.
        /// </summary>
        public static string TextEncryptionPaidPlanPopup {
            get {
                return ResourceManager.GetString("TextEncryptionPaidPlanPopup", resourceCulture);
            }
        }
        
        public static string TextEncryptionSideMenuHead1 {
            get {
                return ResourceManager.GetString("TextEncryptionSideMenuHead1", resourceCulture);
            }
        }
        
        public static string TextEncryptionSideMenuHead2 {
            get {
                return ResourceManager.GetString("TextEncryptionSideMenuHead2", resourceCulture);
            }
        }
        
        public static string TextEncryptionSideMenuHead3 {
            get {
                return ResourceManager.GetString("TextEncryptionSideMenuHead3", resourceCulture);
            }
        }
        
        /// <summary>
        /// TextEncryptionText and TextEncryptionDescription are distinct keys with no fallback
        /// between them. A null from one is not replaced by the other.
        /// </summary>
        public static string TextEncryptionText {
            get {
                return ResourceManager.GetString("TextEncryptionText", resourceCulture);
            }
        }
        
        public static string TextEncryptionWithoutLimitsPopup {
            get {
                return ResourceManager.GetString("TextEncryptionWithoutLimitsPopup", resourceCulture);
            }
        }
        
        /// <summary>
        /// TextPreferenceCritical, Decline, Unknown and Update are four independent keys. Turning a
        /// preference value into one of these strings is left to the caller, since no selection
        /// logic exists here.
        /// </summary>
        public static string TextPreferenceCritical {
            get {
                return ResourceManager.GetString("TextPreferenceCritical", resourceCulture);
            }
        }
        
        public static string TextPreferenceDecline {
            get {
                return ResourceManager.GetString("TextPreferenceDecline", resourceCulture);
            }
        }
        
        public static string TextPreferenceUnknown {
            get {
                return ResourceManager.GetString("TextPreferenceUnknown", resourceCulture);
            }
        }
        
        public static string TextPreferenceUpdate {
            get {
                return ResourceManager.GetString("TextPreferenceUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Tfa entries are fixed text lookups. Any value shown next to this text has to be
        /// supplied by the caller; it is not inserted here.
        /// </summary>
        public static string TfaCodeGeneratedText {
            get {
                return ResourceManager.GetString("TfaCodeGeneratedText", resourceCulture);
            }
        }
        
        public static string TfaPhoneText {
            get {
                return ResourceManager.GetString("TfaPhoneText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Business, Premium and plain ThanksChoosing titles are separate keys. Choosing one by
        /// plan is the caller's job, and each title falls back on its own when untranslated.
        /// </summary>
        public static string ThanksChoosingCyveZoBusinessTitle {
            get {
                return ResourceManager.GetString("ThanksChoosingCyveZoBusinessTitle", resourceCulture);
            }
        }
        
        public static string ThanksChoosingCyveZoPremiumTitle {
            get {
                return ResourceManager.GetString("ThanksChoosingCyveZoPremiumTitle", resourceCulture);
            }
        }
        
        public static string ThanksChoosingCyveZoTitle {
            get {
                return ResourceManager.GetString("ThanksChoosingCyveZoTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The text is whatever the current resource set holds for this key. Device details, if any
        /// are shown with it, are combined by the caller.
        /// </summary>
        public static string ThisDeviceText {
            get {
                return ResourceManager.GetString("ThisDeviceText", resourceCulture);
            }
        }
        
        /// <summary>
        /// TipsTitle is a single shared key. Every screen that reads it gets the same text for a
        /// given culture, so changing the entry changes all of those screens.
        /// </summary>
        public static string TipsTitle {
            get {
                return ResourceManager.GetString("TipsTitle", resourceCulture);
            }
        }
        
        public static string TitleCyveZoIdSignInText {
            get {
                return ResourceManager.GetString("TitleCyveZoIdSignInText", resourceCulture);
            }
        }
        
        public static string TitleCreateCyveZoIdTitle {
            get {
                return ResourceManager.GetString("TitleCreateCyveZoIdTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// A window title assigned once from TitleMainWindow keeps that first culture's text. It
        /// changes only if the caller reads this property again after resourceCulture changes.
        /// </summary>
        public static string TitleMainWindow {
            get {
                return ResourceManager.GetString("TitleMainWindow", resourceCulture);
            }
        }
        
        public static string TitleSignInToCyveZo {
            get {
                return ResourceManager.GetString("TitleSignInToCyveZo", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up under the same culture chain as every other key. The confirmation title and
        /// its body text follow resourceCulture together only when both entries are translated.
        /// </summary>
        public static string TitleUnsubscribeConfirmation {
            get {
                return ResourceManager.GetString("TitleUnsubscribeConfirmation", resourceCulture);
            }
        }
        
        public static string TitleWindowSignInStatus {
            get {
                return ResourceManager.GetString("TitleWindowSignInStatus", resourceCulture);
            }
        }
        
        /// <summary>
        /// The result is a display string only. No feedback value, code or category is attached to
        /// it here.
        /// </summary>
        public static string TooExpensiveText {
            get {
                return ResourceManager.GetString("TooExpensiveText", resourceCulture);
            }
        }
        
        public static string ToolTipPremiumNeededForSecrets {
            get {
                return ResourceManager.GetString("ToolTipPremiumNeededForSecrets", resourceCulture);
            }
        }
        
        public static string TopBarPrivacySecurity {
            get {
                return ResourceManager.GetString("TopBarPrivacySecurity", resourceCulture);
            }
        }
        
        public static string TopRatedLabel {
            get {
                return ResourceManager.GetString("TopRatedLabel", resourceCulture);
            }
        }
        
        public static string TotalLicencesText {
            get {
                return ResourceManager.GetString("TotalLicencesText", resourceCulture);
            }
        }
        
        /// <summary>
        /// ToText and ToText1 are distinct keys, the trailing 1 being part of the name. This getter
        /// does not relate them or fall back from one to the other.
        /// </summary>
        public static string ToText {
            get {
                return ResourceManager.GetString("ToText", resourceCulture);
            }
        }
        
        public static string ToText1 {
            get {
                return ResourceManager.GetString("ToText1", resourceCulture);
            }
        }
        
        public static string TransactionHistoryTitle {
            get {
                return ResourceManager.GetString("TransactionHistoryTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The text returned depends on resourceCulture when the tooltip is built. A tooltip set
        /// once keeps that text until it is read again.
        /// </summary>
        public static string TrayBalloonTooltip {
            get {
                return ResourceManager.GetString("TrayBalloonTooltip", resourceCulture);
            }
        }
        
        public static string TrialEndedText {
            get {
                return ResourceManager.GetString("TrialEndedText", resourceCulture);
            }
        }
        
        public static string TrialOnlyForNewUsers {
            get {
                return ResourceManager.GetString("TrialOnlyForNewUsers", resourceCulture);
            }
        }
        
        /// <summary>
        /// Any dates or amounts that appear next to this text are not computed here. The getter
        /// returns the stored entry and nothing more.
        /// </summary>
        public static string TrialPremiumStartInfo {
            get {
                return ResourceManager.GetString("TrialPremiumStartInfo", resourceCulture);
            }
        }
        
        public static string TroubleRememberingLabel {
            get {
                return ResourceManager.GetString("TroubleRememberingLabel", resourceCulture);
            }
        }
        
        public static string TroubleShootingLabel {
            get {
                return ResourceManager.GetString("TroubleShootingLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// TrustedByMillionsHeading and TrustedByOneMillionUsersWorldwideMessage are independent
        /// entries. Changing the text of one does not affect the other.
        /// </summary>
        public static string TrustedByMillionsHeading {
            get {
                return ResourceManager.GetString("TrustedByMillionsHeading", resourceCulture);
            }
        }
        
        public static string TrustedByOneMillionUsersWorldwideMessage {
            get {
                return ResourceManager.GetString("TrustedByOneMillionUsersWorldwideMessage", resourceCulture);
            }
        }
        
        public static string Try14Days {
            get {
                return ResourceManager.GetString("Try14Days", resourceCulture);
            }
        }
        
        public static string TryAgainButton {
            get {
                return ResourceManager.GetString("TryAgainButton", resourceCulture);
            }
        }
        
        public static string TryCyveZoBetaText {
            get {
                return ResourceManager.GetString("TryCyveZoBetaText", resourceCulture);
            }
        }
        
        /// <summary>
        /// TryCyvezofree uses different capitalization from other keys containing the same word.
        /// The default comparison is case-sensitive, so the key must match its entry exactly.
        /// </summary>
        public static string TryCyvezofree {
            get {
                return ResourceManager.GetString("TryCyvezofree", resourceCulture);
            }
        }
        
        public static string TryBrokenFileDescription {
            get {
                return ResourceManager.GetString("TryBrokenFileDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// ToolStripMenuItem in the name does not matter to the lookup. The text is fetched the
        /// same way as every other entry and applied to a menu item only by the caller.
        /// </summary>
        public static string TryBrokenFileToolStripMenuItemText {
            get {
                return ResourceManager.GetString("TryBrokenFileToolStripMenuItemText", resourceCulture);
            }
        }
        
        /// <summary>
        /// TryBusinessHeading, Label, PreHeading and Prompt are four lookups. A culture may
        /// translate some and not others, leaving one block in mixed languages.
        /// </summary>
        public static string TryBusinessHeading {
            get {
                return ResourceManager.GetString("TryBusinessHeading", resourceCulture);
            }
        }
        
        public static string TryBusinessLabel {
            get {
                return ResourceManager.GetString("TryBusinessLabel", resourceCulture);
            }
        }
        
        public static string TryBusinessPreHeading {
            get {
                return ResourceManager.GetString("TryBusinessPreHeading", resourceCulture);
            }
        }
        
        public static string TryBusinessPrompt {
            get {
                return ResourceManager.GetString("TryBusinessPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Heading and Preheading keys for Business and Premium form four separate lookups. A
        /// button can show a translated heading above a neutral preheading when only one of the two
        /// entries exists for the culture.
        /// </summary>
        public static string TryButtonHeadingBusiness {
            get {
                return ResourceManager.GetString("TryButtonHeadingBusiness", resourceCulture);
            }
        }
        
        public static string TryButtonHeadingPremium {
            get {
                return ResourceManager.GetString("TryButtonHeadingPremium", resourceCulture);
            }
        }
        
        public static string TryButtonPreheadingBusiness {
            get {
                return ResourceManager.GetString("TryButtonPreheadingBusiness", resourceCulture);
            }
        }
        
        public static string TryButtonPreheadingPremium {
            get {
                return ResourceManager.GetString("TryButtonPreheadingPremium", resourceCulture);
            }
        }
        
        /// <summary>
        /// TryDifferentFilterOrSearchText and TryDifferentKeywordMessage are separate keys. Which
        /// one an empty result list shows is chosen by the caller.
        /// </summary>
        public static string TryDifferentFilterOrSearchText {
            get {
                return ResourceManager.GetString("TryDifferentFilterOrSearchText", resourceCulture);
            }
        }
        
        public static string TryDifferentKeywordMessage {
            get {
                return ResourceManager.GetString("TryDifferentKeywordMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// TryForFreeButtonLabel, TryFree and TryNowLabel are three separate keys. Two of them
        /// having identical text in some culture would not merge their lookups.
        /// </summary>
        public static string TryForFreeButtonLabel {
            get {
                return ResourceManager.GetString("TryForFreeButtonLabel", resourceCulture);
            }
        }
        
        public static string TryFree {
            get {
                return ResourceManager.GetString("TryFree", resourceCulture);
            }
        }
        
        public static string TryItDescription {
            get {
                return ResourceManager.GetString("TryItDescription", resourceCulture);
            }
        }
        
        public static string TryItTitle {
            get {
                return ResourceManager.GetString("TryItTitle", resourceCulture);
            }
        }
        
        public static string TryNowLabel {
            get {
                return ResourceManager.GetString("TryNowLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// The result is text only. This getter computes no length, price or date.
        /// </summary>
        public static string TryOneMonth {
            get {
                return ResourceManager.GetString("TryOneMonth", resourceCulture);
            }
        }
        
        /// <summary>
        /// Button text read once at construction keeps its culture. Rebuilding or rereading the
        /// label is needed to follow a later culture change.
        /// </summary>
        public static string TryPremiumFreeFor14DaysButton {
            get {
                return ResourceManager.GetString("TryPremiumFreeFor14DaysButton", resourceCulture);
            }
        }
        
        public static string TryPremiumHeading {
            get {
                return ResourceManager.GetString("TryPremiumHeading", resourceCulture);
            }
        }
        
        public static string TryPremiumLabel {
            get {
                return ResourceManager.GetString("TryPremiumLabel", resourceCulture);
            }
        }
        
        public static string TryPremiumPreHeading {
            get {
                return ResourceManager.GetString("TryPremiumPreHeading", resourceCulture);
            }
        }
        
        /// <summary>
        /// Tooltip text is looked up on each read, like the other getters. Reading it costs one
        /// dictionary lookup in an already loaded resource set.
        /// </summary>
        public static string TryPremiumToolTip {
            get {
                return ResourceManager.GetString("TryPremiumToolTip", resourceCulture);
            }
        }
        
        public static string TryUpgradePlanActivationInstantText {
            get {
                return ResourceManager.GetString("TryUpgradePlanActivationInstantText", resourceCulture);
            }
        }
        
        public static string TryUpgradePlanCancelAnytimeText {
            get {
                return ResourceManager.GetString("TryUpgradePlanCancelAnytimeText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The TryUpgradePlanFeatureText keys are read one at a time. A feature list built from
        /// them holds exactly the entries the caller asks for, since nothing here enumerates keys
        /// by prefix.
        /// </summary>
        public static string TryUpgradePlanFeatureText1 {
            get {
                return ResourceManager.GetString("TryUpgradePlanFeatureText1", resourceCulture);
            }
        }
        
        public static string TryUpgradePlanFeatureText2 {
            get {
                return ResourceManager.GetString("TryUpgradePlanFeatureText2", resourceCulture);
            }
        }
        
        public static string TryUpgradePlanFeatureText5 {
            get {
                return ResourceManager.GetString("TryUpgradePlanFeatureText5", resourceCulture);
            }
        }
        
        /// <summary>
        /// This returns a statement held in resources. Nothing here checks billing state or
        /// verifies that the statement applies.
        /// </summary>
        public static string TryUpgradePlanNoChargesText {
            get {
                return ResourceManager.GetString("TryUpgradePlanNoChargesText", resourceCulture);
            }
        }
        
        public static string TryUpgradePlanNoSubscriptionHeading {
            get {
                return ResourceManager.GetString("TryUpgradePlanNoSubscriptionHeading", resourceCulture);
            }
        }
        
        public static string TryUpgradePlanSubTitleText1 {
            get {
                return ResourceManager.GetString("TryUpgradePlanSubTitleText1", resourceCulture);
            }
        }
        
        /// <summary>
        /// TryUpgradePlanTitle1 to 3 and TryUpgradePlanSubTitleText1 are distinct keys. Pairing a
        /// title with a subtitle is decided where they are read.
        /// </summary>
        public static string TryUpgradePlanTitle1 {
            get {
                return ResourceManager.GetString("TryUpgradePlanTitle1", resourceCulture);
            }
        }
        
        public static string TryUpgradePlanTitle2 {
            get {
                return ResourceManager.GetString("TryUpgradePlanTitle2", resourceCulture);
            }
        }
        
        public static string TryUpgradePlanTitle3 {
            get {
                return ResourceManager.GetString("TryUpgradePlanTitle3", resourceCulture);
            }
        }
        
        /// <summary>
        /// TSTMNL_1 to TSTMNL_4 are used exactly as written, underscore and digit included. The
        /// full string is passed to GetString as one name.
        /// </summary>
        public static string TSTMNL_1 {
            get {
                return ResourceManager.GetString("TSTMNL_1", resourceCulture);
            }
        }
        
        public static string TSTMNL_2 {
            get {
                return ResourceManager.GetString("TSTMNL_2", resourceCulture);
            }
        }
        
        public static string TSTMNL_3 {
            get {
                return ResourceManager.GetString("TSTMNL_3", resourceCulture);
            }
        }
        
        public static string TSTMNL_4 {
            get {
                return ResourceManager.GetString("TSTMNL_4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each TSTMNL_Business key joins a group token and a TextN suffix, but the lookup treats
        /// the whole string as one opaque name. The N in TextN does not set any display order.
        /// </summary>
        public static string TSTMNL_Business_BSALP_Text3 {
            get {
                return ResourceManager.GetString("TSTMNL_Business_BSALP_Text3", resourceCulture);
            }
        }
        
        public static string TSTMNL_Business_DCDCIST_Text6 {
            get {
                return ResourceManager.GetString("TSTMNL_Business_DCDCIST_Text6", resourceCulture);
            }
        }
        
        public static string TSTMNL_Business_DLHISG_Text5 {
            get {
                return ResourceManager.GetString("TSTMNL_Business_DLHISG_Text5", resourceCulture);
            }
        }
        
        public static string TSTMNL_Business_DPCVBA_Text1 {
            get {
                return ResourceManager.GetString("TSTMNL_Business_DPCVBA_Text1", resourceCulture);
            }
        }
        
        public static string TSTMNL_Business_DPECN_Text11 {
            get {
                return ResourceManager.GetString("TSTMNL_Business_DPECN_Text11", resourceCulture);
            }
        }
        
        /// <summary>
        /// TSTMNL_Business_DPECN_Text9 and TSTMNL_Business_DPECN_Text11 share a middle token but
        /// are unrelated lookups. Neither one stands in for the other when missing.
        /// </summary>
        public static string TSTMNL_Business_DPECN_Text9 {
            get {
                return ResourceManager.GetString("TSTMNL_Business_DPECN_Text9", resourceCulture);
            }
        }
        
        public static string TSTMNL_Business_EDTDIPTSAS_Text2 {
            get {
                return ResourceManager.GetString("TSTMNL_Business_EDTDIPTSAS_Text2", resourceCulture);
            }
        }
        
        public static string TSTMNL_Business_IACSCA_Text10 {
            get {
                return ResourceManager.GetString("TSTMNL_Business_IACSCA_Text10", resourceCulture);
            }
        }
        
        public static string TSTMNL_Business_JSMM_Text8 {
            get {
                return ResourceManager.GetString("TSTMNL_Business_JSMM_Text8", resourceCulture);
            }
        }
        
        public static string TSTMNL_Business_JTJT_Text7 {
            get {
                return ResourceManager.GetString("TSTMNL_Business_JTJT_Text7", resourceCulture);
            }
        }
        
        public static string TSTMNL_Business_WREGNSA_Text4 {
            get {
                return ResourceManager.GetString("TSTMNL_Business_WREGNSA_Text4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The TSTMNL_Home keys follow the same rule as the Business ones: each full name is one
        /// key. Their TextN numbers come from the names, not from any counter.
        /// </summary>
        public static string TSTMNL_Home_GreenGeeks_Text4 {
            get {
                return ResourceManager.GetString("TSTMNL_Home_GreenGeeks_Text4", resourceCulture);
            }
        }
        
        public static string TSTMNL_Home_PCMag_Text1 {
            get {
                return ResourceManager.GetString("TSTMNL_Home_PCMag_Text1", resourceCulture);
            }
        }
        
        public static string TSTMNL_Home_TechDogs_Text5 {
            get {
                return ResourceManager.GetString("TSTMNL_Home_TechDogs_Text5", resourceCulture);
            }
        }
        
        /// <summary>
        /// TSTMNL_Home_TechRader_Text2, Text3 and Text6 share every part of the name except the
        /// suffix. Each is still looked up and falls back on its own.
        /// </summary>
        public static string TSTMNL_Home_TechRader_Text2 {
            get {
                return ResourceManager.GetString("TSTMNL_Home_TechRader_Text2", resourceCulture);
            }
        }
        
        public static string TSTMNL_Home_TechRader_Text3 {
            get {
                return ResourceManager.GetString("TSTMNL_Home_TechRader_Text3", resourceCulture);
            }
        }
        
        public static string TSTMNL_Home_TechRader_Text6 {
            get {
                return ResourceManager.GetString("TSTMNL_Home_TechRader_Text6", resourceCulture);
            }
        }
        
        /// <summary>
        /// The TSTMNL_Industries keys are a third family with their own numbering. Text2, Text3 and
        /// Text4 here are unrelated to the Business or Home entries with the same suffix.
        /// </summary>
        public static string TSTMNL_Industries_ESFCIC_Text3 {
            get {
                return ResourceManager.GetString("TSTMNL_Industries_ESFCIC_Text3", resourceCulture);
            }
        }
        
        public static string TSTMNL_Industries_PCMAGBEES_Text4 {
            get {
                return ResourceManager.GetString("TSTMNL_Industries_PCMAGBEES_Text4", resourceCulture);
            }
        }
        
        public static string TSTMNL_Industries_TCA_Text2 {
            get {
                return ResourceManager.GetString("TSTMNL_Industries_TCA_Text2", resourceCulture);
            }
        }
        
        /// <summary>
        /// This text follows resourceCulture, like every key here, and not any language the
        /// property name refers to.
        /// </summary>
        public static string TurkishLanguageToolStripMenuItemText {
            get {
                return ResourceManager.GetString("TurkishLanguageToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string TwentyPercentOff {
            get {
                return ResourceManager.GetString("TwentyPercentOff", resourceCulture);
            }
        }
        
        public static string TwoFactorAuthentificationText {
            get {
                return ResourceManager.GetString("TwoFactorAuthentificationText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The label is fixed text. No duration is measured or formatted by this getter.
        /// </summary>
        public static string TwoMinutesLabel {
            get {
                return ResourceManager.GetString("TwoMinutesLabel", resourceCulture);
            }
        }
        
        public static string TypeText {
            get {
                return ResourceManager.GetString("TypeText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The PlaceHolderText entries return plain strings. Showing them as hints and clearing
        /// them on input is left to the controls that consume them.
        /// </summary>
        public static string TypeYourEmailPlaceHolderText {
            get {
                return ResourceManager.GetString("TypeYourEmailPlaceHolderText", resourceCulture);
            }
        }
        
        public static string TypeYourMessageHerePlaceHolderText {
            get {
                return ResourceManager.GetString("TypeYourMessageHerePlaceHolderText", resourceCulture);
            }
        }
        
        public static string TypeYourPasswordPlaceHolderText {
            get {
                return ResourceManager.GetString("TypeYourPasswordPlaceHolderText", resourceCulture);
            }
        }
        
        /// <summary>
        /// TypeYourPasswordText and TypeYourPasswordPlaceHolderText are separate keys. Changing one
        /// entry leaves the other unchanged.
        /// </summary>
        public static string TypeYourPasswordText {
            get {
                return ResourceManager.GetString("TypeYourPasswordText", resourceCulture);
            }
        }
        
        public static string TypographyLabel {
            get {
                return ResourceManager.GetString("TypographyLabel", resourceCulture);
            }
        }
        
        public static string UbuntuDownloadLinkTooltip {
            get {
                return ResourceManager.GetString("UbuntuDownloadLinkTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// This message is not tied to any exception or result code. The caller decides when to
        /// show it and can combine it with details of its own.
        /// </summary>
        public static string UnableAddSecuredFolderText {
            get {
                return ResourceManager.GetString("UnableAddSecuredFolderText", resourceCulture);
            }
        }
        
        public static string UnableToPreviewPhotoText {
            get {
                return ResourceManager.GetString("UnableToPreviewPhotoText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The returned text carries no information about which profile is active. Any profile name
        /// shown with it is supplied by the caller.
        /// </summary>
        public static string UnableToRemoveActiveProfileText {
            get {
                return ResourceManager.GetString("UnableToRemoveActiveProfileText", resourceCulture);
            }
        }
        
        public static string UnencryptedFilesText {
            get {
                return ResourceManager.GetString("UnencryptedFilesText", resourceCulture);
            }
        }
        
        public static string UnknownCrypto {
            get {
                return ResourceManager.GetString("UnknownCrypto", resourceCulture);
            }
        }
        
        /// <summary>
        /// UnknownError is an ordinary lookup. If its entry were missing from every loaded set, the
        /// result would be null, so display code on error paths should accept a null string.
        /// </summary>
        public static string UnknownError {
            get {
                return ResourceManager.GetString("UnknownError", resourceCulture);
            }
        }
        
        public static string UnknownFileStatus {
            get {
                return ResourceManager.GetString("UnknownFileStatus", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like UnknownError and UnknownFileStatus, this is plain text. Mapping an unrecognized
        /// state to this message happens in the caller.
        /// </summary>
        public static string UnknownLogOn {
            get {
                return ResourceManager.GetString("UnknownLogOn", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns descriptive text only. It configures, selects and checks no
        /// encryption.
        /// </summary>
        public static string UnlimitedAes256EncryptionMessage {
            get {
                return ResourceManager.GetString("UnlimitedAes256EncryptionMessage", resourceCulture);
            }
        }
        
        public static string UnlimitedFileEncryptionDescription {
            get {
                return ResourceManager.GetString("UnlimitedFileEncryptionDescription", resourceCulture);
            }
        }
        
        public static string UnlimitedKeySharingMessage {
            get {
                return ResourceManager.GetString("UnlimitedKeySharingMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// UnlimitedPasswordEntriesFeature and UnlimitedSavedPasswordsText are distinct keys. Each
        /// is translated and falls back independently.
        /// </summary>
        public static string UnlimitedPasswordEntriesFeature {
            get {
                return ResourceManager.GetString("UnlimitedPasswordEntriesFeature", resourceCulture);
            }
        }
        
        public static string UnlimitedSavedPasswordsText {
            get {
                return ResourceManager.GetString("UnlimitedSavedPasswordsText", resourceCulture);
            }
        }
        
        /// <summary>
        /// UnlimitedSecuredMessages and UnlimitedSecuredMessengerMessage are separate keys.
        /// Choosing one does not read the other.
        /// </summary>
        public static string UnlimitedSecuredMessages {
            get {
                return ResourceManager.GetString("UnlimitedSecuredMessages", resourceCulture);
            }
        }
        
        public static string UnlimitedSecuredMessengerMessage {
            get {
                return ResourceManager.GetString("UnlimitedSecuredMessengerMessage", resourceCulture);
            }
        }
        
        public static string UnlimitedSecureVaultMessage {
            get {
                return ResourceManager.GetString("UnlimitedSecureVaultMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// UnlimitedShareKeysMessage and UnlimitedKeySharingMessage are two separate entries. Text
        /// in one is never returned by the other's getter.
        /// </summary>
        public static string UnlimitedShareKeysMessage {
            get {
                return ResourceManager.GetString("UnlimitedShareKeysMessage", resourceCulture);
            }
        }
        
        public static string UnlimitedTextEncryptionMessage {
            get {
                return ResourceManager.GetString("UnlimitedTextEncryptionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// The text is read each time it is needed. A popup built again after a culture change
        /// shows the new culture's wording.
        /// </summary>
        public static string UnlimitedVaultEntriesPopup {
            get {
                return ResourceManager.GetString("UnlimitedVaultEntriesPopup", resourceCulture);
            }
        }
        
        /// <summary>
        /// The six UnlockAdvanced...Popup keys are independent lookups. Which popup appears for
        /// which feature is decided by the caller.
        /// </summary>
        public static string UnlockAdvancedCloudSecurityPopup {
            get {
                return ResourceManager.GetString("UnlockAdvancedCloudSecurityPopup", resourceCulture);
            }
        }
        
        public static string UnlockAdvancedEncryptionFeaturesPopup {
            get {
                return ResourceManager.GetString("UnlockAdvancedEncryptionFeaturesPopup", resourceCulture);
            }
        }
        
        /// <summary>
        /// UnlockAdvancedFeaturesText is not a fallback for the popup keys around it. A null from
        /// one of those popups is not replaced by this text.
        /// </summary>
        public static string UnlockAdvancedFeaturesText {
            get {
                return ResourceManager.GetString("UnlockAdvancedFeaturesText", resourceCulture);
            }
        }
        
        public static string UnlockAdvancedFileManagementPopup {
            get {
                return ResourceManager.GetString("UnlockAdvancedFileManagementPopup", resourceCulture);
            }
        }
        
        public static string UnlockAdvancedFileSecurityPopup {
            get {
                return ResourceManager.GetString("UnlockAdvancedFileSecurityPopup", resourceCulture);
            }
        }

        /// <summary>
        /// Looked up under resourceCulture at call time. Null is returned only when no set in the
        /// culture chain, neutral included, holds this key.
        /// </summary>
        public static string UnlockAdvancedFolderPopup {
            get {
                return ResourceManager.GetString("UnlockAdvancedFolderPopup", resourceCulture);
            }
        }

        /// <summary>
        /// Reading this property has no side effect beyond the lookup itself. Inside
        /// ResourceManager, the only lasting effect is that the resource sets it loaded stay cached
        /// for later getters.
        /// </summary>
        public static string UnlockAdvancedPrivacyPopup {
            get {
                return ResourceManager.GetString("UnlockAdvancedPrivacyPopup", resourceCulture);
            }
        }
    }
}
