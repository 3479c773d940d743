/*
 * Exposes string resources as static read-only properties of the partial Resource class, one
 * property per key, with keys for buttons, subscription cancellation, payment cards, e-mail
 * change, cloud storage and a command-line guide. Every getter passes a literal key, spelled
 * exactly like its property, and the shared resourceCulture field to ResourceManager.GetString,
 * and returns that result unchanged. The properties keep no copy of any text, so each read repeats
 * the lookup, and a new value in resourceCulture takes effect on the next read of any property.
 * Numbered families such as CancelSubscriptionStep1Text to Step4Text are separate fixed keys,
 * never names assembled at run time.
 */
namespace CyveZo.Content {
    public partial class Resource {
        
        /// <summary>
        /// The key literal and the property name are the same text by convention only. Renaming the
        /// property leaves the key untouched, and editing the literal without renaming the resource
        /// entry breaks the lookup, so the two must change together.
        /// </summary>
        public static string ButtonDeleteCyveZoIdText {
            // There is only a getter, so callers cannot overwrite the text through this property.
            // A different wording has to come from the resource entry for the key, as it does for
            // every other property here.
            get {
                // resourceCulture is read when the getter runs, not captured when the class is set
                // up. That is why setting that field to another culture changes what the next read
                // returns, with no change to this property.
                return ResourceManager.GetString("ButtonDeleteCyveZoIdText", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a separate key from ButtonDeleteCyveZoIdText above. The two texts are
        /// translated independently and can differ per culture.
        /// </summary>
        public static string ButtonDeleteText {
            get {
                // Both delete captions read the same resourceCulture field. Read one after the
                // other with no culture change in between, they resolve against the same culture
                // even though their texts are separate entries.
                return ResourceManager.GetString("ButtonDeleteText", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the counterpart of ButtonEnableText further down, but nothing in the code links
        /// the two. Each has its own key and its own GetString call, so one entry never stands in
        /// for the other.
        /// </summary>
        public static string ButtonDisableText {
            get {
                return ResourceManager.GetString("ButtonDisableText", resourceCulture);
            }
        }
        
        public static string ButtonEditText {
            get {
                return ResourceManager.GetString("ButtonEditText", resourceCulture);
            }
        }
        
        /// <summary>
        /// This sits between ButtonEditText and ButtonEnableText because members follow the
        /// alphabetical order of their keys: after "ButtonE" the next letters d, l and n decide.
        /// Member order has no effect at run time; it only keeps entries easy to find.
        /// </summary>
        public static string ButtonEllipsisText {
            get {
                return ResourceManager.GetString("ButtonEllipsisText", resourceCulture);
            }
        }
        
        public static string ButtonEnableText {
            get {
                return ResourceManager.GetString("ButtonEnableText", resourceCulture);
            }
        }
        
        public static string ButtonExitText {
            get {
                return ResourceManager.GetString("ButtonExitText", resourceCulture);
            }
        }
        
        public static string ButtonHelpText {
            get {
                return ResourceManager.GetString("ButtonHelpText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The caption and tooltip of the New button are separate keys. Reading this property never
        /// touches ButtonNewToolTip, so changing one text leaves the other as it was.
        /// </summary>
        public static string ButtonNewText {
            get {
                return ResourceManager.GetString("ButtonNewText", resourceCulture);
            }
        }
        
        /// <summary>
        /// This follows ButtonNewText because the keys first differ at "Te" against "To", and e
        /// comes before o.
        /// </summary>
        public static string ButtonNewToolTip {
            get {
                return ResourceManager.GetString("ButtonNewToolTip", resourceCulture);
            }
        }
        
        public static string ButtonNoText {
            get {
                return ResourceManager.GetString("ButtonNoText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Unlike most neighbouring button keys, this one has no Text suffix, and the lookup uses
        /// the name exactly as written. It follows ButtonNoText because, with case ignored,
        /// "notext" and "notnow" first differ at their fourth letters, e and n, and e comes first.
        /// </summary>
        public static string ButtonNotNow {
            get {
                return ResourceManager.GetString("ButtonNotNow", resourceCulture);
            }
        }
        
        public static string ButtonOkText {
            get {
                return ResourceManager.GetString("ButtonOkText", resourceCulture);
            }
        }
        
        public static string ButtonPasswordResetText {
            get {
                return ResourceManager.GetString("ButtonPasswordResetText", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is paired by name with ButtonPasswordResetText but fetched on its own. As with
        /// ButtonNewToolTip, the tooltip key is the caption key with ToolTip in place of Text, a
        /// naming pattern rather than anything the code derives.
        /// </summary>
        public static string ButtonPasswordResetToolTip {
            get {
                return ResourceManager.GetString("ButtonPasswordResetToolTip", resourceCulture);
            }
        }
        
        public static string ButtonRemoveKnownContactText {
            get {
                return ResourceManager.GetString("ButtonRemoveKnownContactText", resourceCulture);
            }
        }
        
        public static string ButtonSaveText {
            get {
                return ResourceManager.GetString("ButtonSaveText", resourceCulture);
            }
        }
        
        public static string ButtonSendText {
            get {
                return ResourceManager.GetString("ButtonSendText", resourceCulture);
            }
        }
        
        public static string ButtonShareRightText {
            get {
                return ResourceManager.GetString("ButtonShareRightText", resourceCulture);
            }
        }
        
        public static string ButtonSignInBuyText {
            get {
                return ResourceManager.GetString("ButtonSignInBuyText", resourceCulture);
            }
        }
        
        public static string ButtonSignInText {
            get {
                return ResourceManager.GetString("ButtonSignInText", resourceCulture);
            }
        }
        
        public static string ButtonSignUpText {
            get {
                return ResourceManager.GetString("ButtonSignUpText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like ButtonNotNow, this key has no Text suffix. A lookup for "ButtonStartTrialText"
        /// would name a different key from the one this property uses.
        /// </summary>
        public static string ButtonStartTrial {
            get {
                return ResourceManager.GetString("ButtonStartTrial", resourceCulture);
            }
        }
        
        public static string ButtonSuggestText {
            get {
                return ResourceManager.GetString("ButtonSuggestText", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is not placed next to ButtonShareRightText because member order follows the key
        /// text, and the leading U puts it after ButtonSuggestText. The two keys are related by
        /// name only.
        /// </summary>
        public static string ButtonUnshareLeftText {
            get {
                return ResourceManager.GetString("ButtonUnshareLeftText", resourceCulture);
            }
        }
        
        /// <summary>
        /// ButtonYesText and ButtonNoText are independent lookups. Code that shows both reads two
        /// entries, each through its own property.
        /// </summary>
        public static string ButtonYesText {
            get {
                return ResourceManager.GetString("ButtonYesText", resourceCulture);
            }
        }
        
        /// <summary>
        /// This comes before BuyMorePasswordManagerSubscriptionWarning because the ordering ignores
        /// case. With case ignored, "buyi" and "buym" first differ at i against m, and i comes
        /// first. Under plain ordinal comparison the capital M would come first, so new entries
        /// should follow the case-insensitive order.
        /// </summary>
        public static string BuyingCyveZoForCompany {
            get {
                return ResourceManager.GetString("BuyingCyveZoForCompany", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two warnings whose keys differ only in the product word. Each is a fixed property, so a
        /// warning for another product needs its own key and property; no parameter selects between
        /// them.
        /// </summary>
        public static string BuyMorePasswordManagerSubscriptionWarning {
            get {
                return ResourceManager.GetString("BuyMorePasswordManagerSubscriptionWarning", resourceCulture);
            }
        }
        
        public static string BuyMorePremiumSubscriptionWarning {
            get {
                return ResourceManager.GetString("BuyMorePremiumSubscriptionWarning", resourceCulture);
            }
        }
        
        public static string BuyPasswordManagerText {
            get {
                return ResourceManager.GetString("BuyPasswordManagerText", resourceCulture);
            }
        }
        
        public static string BuyPremiumText {
            get {
                return ResourceManager.GetString("BuyPremiumText", resourceCulture);
            }
        }
        
        public static string BuyText {
            get {
                return ResourceManager.GetString("BuyText", resourceCulture);
            }
        }
        
        /// <summary>
        /// "By" sorts after every "Buy" key because y follows u. That places this entry after
        /// BuyText.
        /// </summary>
        public static string BySubscribingAgreeText {
            get {
                return ResourceManager.GetString("BySubscribingAgreeText", resourceCulture);
            }
        }
        
        public static string CancelAnytimeMessage {
            get {
                return ResourceManager.GetString("CancelAnytimeMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// This sits between CancelAnytimeMessage and the CancelSubscription keys. With case
        /// ignored, the letter after "Cancel" is a, e and s for the three, in that order.
        /// </summary>
        public static string Canceled {
            get {
                return ResourceManager.GetString("Canceled", resourceCulture);
            }
        }
        
        /// <summary>
        /// This opens the run of CancelSubscription keys, which continues through
        /// CancelSubscriptionUsageSubHeading3. They share the prefix by naming only, and each
        /// getter resolves just its own entry.
        /// </summary>
        public static string CancelSubscriptionContinueCyveZoText {
            get {
                return ResourceManager.GetString("CancelSubscriptionContinueCyveZoText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key spells Cancelation with a single l. The literal must match the resource entry
        /// exactly, so it must not be changed to another spelling.
        /// </summary>
        public static string CancelSubscriptionFinishCancelationText {
            get {
                return ResourceManager.GetString("CancelSubscriptionFinishCancelationText", resourceCulture);
            }
        }
        
        public static string CancelSubscriptionJustCallAwayText {
            get {
                return ResourceManager.GetString("CancelSubscriptionJustCallAwayText", resourceCulture);
            }
        }
        
        public static string CancelSubscriptionKeepSubscriptionText {
            get {
                return ResourceManager.GetString("CancelSubscriptionKeepSubscriptionText", resourceCulture);
            }
        }
        
        public static string CancelSubscriptionPlaceholder {
            get {
                return ResourceManager.GetString("CancelSubscriptionPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        /// CancelSubscriptionPopupText has no number, and PopupText1 and PopupText2 follow it.
        /// These are three distinct keys, so the unnumbered one is not an alias for either numbered
        /// one.
        /// </summary>
        public static string CancelSubscriptionPopupText {
            get {
                return ResourceManager.GetString("CancelSubscriptionPopupText", resourceCulture);
            }
        }
        
        public static string CancelSubscriptionPopupText1 {
            get {
                return ResourceManager.GetString("CancelSubscriptionPopupText1", resourceCulture);
            }
        }
        
        public static string CancelSubscriptionPopupText2 {
            get {
                return ResourceManager.GetString("CancelSubscriptionPopupText2", resourceCulture);
            }
        }
        
        public static string CancelSubscriptionPricingGiveCallBackText {
            get {
                return ResourceManager.GetString("CancelSubscriptionPricingGiveCallBackText", resourceCulture);
            }
        }
        
        public static string CancelSubscriptionPricingOption {
            get {
                return ResourceManager.GetString("CancelSubscriptionPricingOption", resourceCulture);
            }
        }
        
        public static string CancelSubscriptionPricingSubHeading1 {
            get {
                return ResourceManager.GetString("CancelSubscriptionPricingSubHeading1", resourceCulture);
            }
        }
        
        public static string CancelSubscriptionPrompt {
            get {
                return ResourceManager.GetString("CancelSubscriptionPrompt", resourceCulture);
            }
        }
        
        public static string CancelSubscriptionSpecificReasonText {
            get {
                return ResourceManager.GetString("CancelSubscriptionSpecificReasonText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Step1Text through Step4Text are four fixed properties. Another step needs a new resource
        /// entry and a new property here, because no code forms these keys from a number.
        /// </summary>
        public static string CancelSubscriptionStep1Text {
            get {
                return ResourceManager.GetString("CancelSubscriptionStep1Text", resourceCulture);
            }
        }
        
        public static string CancelSubscriptionStep2Text {
            get {
                return ResourceManager.GetString("CancelSubscriptionStep2Text", resourceCulture);
            }
        }
        
        public static string CancelSubscriptionStep3Text {
            get {
                return ResourceManager.GetString("CancelSubscriptionStep3Text", resourceCulture);
            }
        }
        
        public static string CancelSubscriptionStep4Text {
            get {
                return ResourceManager.GetString("CancelSubscriptionStep4Text", resourceCulture);
            }
        }
        
        public static string CancelSubscriptionSubHeading {
            get {
                return ResourceManager.GetString("CancelSubscriptionSubHeading", resourceCulture);
            }
        }
        
        /// <summary>
        /// CancelSubscriptionSubHeading and SubHeading1 to SubHeading4 are five separate keys. The
        /// unnumbered key sorts first because a key that is a prefix of another comes before it.
        /// </summary>
        public static string CancelSubscriptionSubHeading1 {
            get {
                return ResourceManager.GetString("CancelSubscriptionSubHeading1", resourceCulture);
            }
        }
        
        public static string CancelSubscriptionSubHeading2 {
            get {
                return ResourceManager.GetString("CancelSubscriptionSubHeading2", resourceCulture);
            }
        }
        
        public static string CancelSubscriptionSubHeading3 {
            get {
                return ResourceManager.GetString("CancelSubscriptionSubHeading3", resourceCulture);
            }
        }
        
        public static string CancelSubscriptionSubHeading4 {
            get {
                return ResourceManager.GetString("CancelSubscriptionSubHeading4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Technical keys show the ordering at work. TechnicalOption comes before ScheduleCall
        /// (O before S). ScheduleCall comes before SubHeading (c before u). SubHeading comes before
        /// SubHeading1 (shorter prefix first). WatchTutorials is last (W after S).
        /// </summary>
        public static string CancelSubscriptionTechnicalOption {
            get {
                return ResourceManager.GetString("CancelSubscriptionTechnicalOption", resourceCulture);
            }
        }
        
        public static string CancelSubscriptionTechnicalScheduleCall {
            get {
                return ResourceManager.GetString("CancelSubscriptionTechnicalScheduleCall", resourceCulture);
            }
        }
        
        public static string CancelSubscriptionTechnicalSubHeading {
            get {
                return ResourceManager.GetString("CancelSubscriptionTechnicalSubHeading", resourceCulture);
            }
        }
        
        public static string CancelSubscriptionTechnicalSubHeading1 {
            get {
                return ResourceManager.GetString("CancelSubscriptionTechnicalSubHeading1", resourceCulture);
            }
        }
        
        public static string CancelSubscriptionTechnicalWatchTutorials {
            get {
                return ResourceManager.GetString("CancelSubscriptionTechnicalWatchTutorials", resourceCulture);
            }
        }
        
        public static string CancelSubscriptionUndoText {
            get {
                return ResourceManager.GetString("CancelSubscriptionUndoText", resourceCulture);
            }
        }
        
        /// <summary>
        /// CancelSubscriptionUndoText precedes this key because, after "CancelSubscriptionU", the
        /// letter n comes before s. UsageHeading and UsageHeading1 are separate entries.
        /// </summary>
        public static string CancelSubscriptionUsageHeading {
            get {
                return ResourceManager.GetString("CancelSubscriptionUsageHeading", resourceCulture);
            }
        }
        
        public static string CancelSubscriptionUsageHeading1 {
            get {
                return ResourceManager.GetString("CancelSubscriptionUsageHeading1", resourceCulture);
            }
        }
        
        public static string CancelSubscriptionUsageOption {
            get {
                return ResourceManager.GetString("CancelSubscriptionUsageOption", resourceCulture);
            }
        }
        
        public static string CancelSubscriptionUsageSubHeading {
            get {
                return ResourceManager.GetString("CancelSubscriptionUsageSubHeading", resourceCulture);
            }
        }
        
        /// <summary>
        /// UsageSubHeading and SubHeading1 to SubHeading3 are four independent keys. The numbers
        /// belong to the key text, and nothing here computes them.
        /// </summary>
        public static string CancelSubscriptionUsageSubHeading1 {
            get {
                return ResourceManager.GetString("CancelSubscriptionUsageSubHeading1", resourceCulture);
            }
        }
        
        public static string CancelSubscriptionUsageSubHeading2 {
            get {
                return ResourceManager.GetString("CancelSubscriptionUsageSubHeading2", resourceCulture);
            }
        }
        
        public static string CancelSubscriptionUsageSubHeading3 {
            get {
                return ResourceManager.GetString("CancelSubscriptionUsageSubHeading3", resourceCulture);
            }
        }
        
        /// <summary>
        /// This follows the whole CancelSubscription run because "Cann" comes after "Canc". Moving
        /// the member would change nothing at run time, since the key literal alone decides the
        /// lookup.
        /// </summary>
        public static string CannotStartApplication {
            get {
                return ResourceManager.GetString("CannotStartApplication", resourceCulture);
            }
        }
        
        public static string CannotWrite {
            get {
                return ResourceManager.GetString("CannotWrite", resourceCulture);
            }
        }
        
        /// <summary>
        /// This comes after CannotWrite only because case is ignored: at the fourth letter, s
        /// follows n. Under ordinal comparison the capital S sorts before n, which would reverse
        /// the two.
        /// </summary>
        public static string CanShareEncryptedFilesQuestion {
            get {
                return ResourceManager.GetString("CanShareEncryptedFilesQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is written "Cant" with no apostrophe and must be used that way. It sorts after
        /// CanShareEncryptedFilesQuestion because, with case ignored, t follows s.
        /// </summary>
        public static string CantCreateVaultDataStoreNotification {
            get {
                return ResourceManager.GetString("CantCreateVaultDataStoreNotification", resourceCulture);
            }
        }
        
        /// <summary>
        /// CaptchaError and CaptchaLabel are separate keys. The error text is fetched independently
        /// of the label, so each can be read without the other.
        /// </summary>
        public static string CaptchaError {
            get {
                return ResourceManager.GetString("CaptchaError", resourceCulture);
            }
        }
        
        public static string CaptchaLabel {
            get {
                return ResourceManager.GetString("CaptchaLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// The card keys cover the holder, an item option, a number label, a length validation
        /// message, a number prompt and a general prompt. Each property returns wording only; none
        /// of them checks card data.
        /// </summary>
        public static string CardHolderRequiredText {
            get {
                return ResourceManager.GetString("CardHolderRequiredText", resourceCulture);
            }
        }
        
        public static string CardItemOption {
            get {
                return ResourceManager.GetString("CardItemOption", resourceCulture);
            }
        }
        
        public static string CardNumberLabel {
            get {
                return ResourceManager.GetString("CardNumberLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property returns only the message text. No length value is stored, compared or
        /// inserted here, so any limit it mentions comes from elsewhere.
        /// </summary>
        public static string CardNumberLengthValidationText {
            get {
                return ResourceManager.GetString("CardNumberLengthValidationText", resourceCulture);
            }
        }
        
        public static string CardNumberPrompt {
            get {
                return ResourceManager.GetString("CardNumberPrompt", resourceCulture);
            }
        }
        
        public static string CardPrompt {
            get {
                return ResourceManager.GetString("CardPrompt", resourceCulture);
            }
        }
        
        public static string CategoryText {
            get {
                return ResourceManager.GetString("CategoryText", resourceCulture);
            }
        }
        
        public static string CentralAdminDashboardMessage {
            get {
                return ResourceManager.GetString("CentralAdminDashboardMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// The confirmation mail texts are split into ChangeEmailConfirmMailBody1, Body2,
        /// BodyButton and Subject. Each property returns one piece, and none of them combines the
        /// pieces.
        /// </summary>
        public static string ChangeEmailConfirmMailBody1 {
            get {
                return ResourceManager.GetString("ChangeEmailConfirmMailBody1", resourceCulture);
            }
        }
        
        public static string ChangeEmailConfirmMailBody2 {
            get {
                return ResourceManager.GetString("ChangeEmailConfirmMailBody2", resourceCulture);
            }
        }
        
        /// <summary>
        /// BodyButton sorts after Body1 and Body2 because the digits 1 and 2 come before the letter
        /// B in character order.
        /// </summary>
        public static string ChangeEmailConfirmMailBodyButton {
            get {
                return ResourceManager.GetString("ChangeEmailConfirmMailBodyButton", resourceCulture);
            }
        }
        
        public static string ChangeEmailConfirmMailSubject {
            get {
                return ResourceManager.GetString("ChangeEmailConfirmMailSubject", resourceCulture);
            }
        }
        
        public static string ChangeEmailConfirmSuccess {
            get {
                return ResourceManager.GetString("ChangeEmailConfirmSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "Exist" mail texts follow the same split as the confirm mail, with Body1 to Body3
        /// and a separate subject. Their numbering is independent of the confirm mail keys.
        /// </summary>
        public static string ChangeEmailExistMailBody1 {
            get {
                return ResourceManager.GetString("ChangeEmailExistMailBody1", resourceCulture);
            }
        }
        
        public static string ChangeEmailExistMailBody2 {
            get {
                return ResourceManager.GetString("ChangeEmailExistMailBody2", resourceCulture);
            }
        }
        
        public static string ChangeEmailExistMailBody3 {
            get {
                return ResourceManager.GetString("ChangeEmailExistMailBody3", resourceCulture);
            }
        }
        
        public static string ChangeEmailExistMailSubject {
            get {
                return ResourceManager.GetString("ChangeEmailExistMailSubject", resourceCulture);
            }
        }
        
        /// <summary>
        /// ChangeEmailMarkError, MarkErrorCurrentEmail and MarkSuccess are three separate keys. The
        /// longer error key is not built from the shorter one; it is its own entry.
        /// </summary>
        public static string ChangeEmailMarkError {
            get {
                return ResourceManager.GetString("ChangeEmailMarkError", resourceCulture);
            }
        }
        
        public static string ChangeEmailMarkErrorCurrentEmail {
            get {
                return ResourceManager.GetString("ChangeEmailMarkErrorCurrentEmail", resourceCulture);
            }
        }
        
        public static string ChangeEmailMarkSuccess {
            get {
                return ResourceManager.GetString("ChangeEmailMarkSuccess", resourceCulture);
            }
        }
        
        public static string ChangeFolderText {
            get {
                return ResourceManager.GetString("ChangeFolderText", resourceCulture);
            }
        }
        
        public static string ChangeNotificationSettingsSuccess {
            get {
                return ResourceManager.GetString("ChangeNotificationSettingsSuccess", resourceCulture);
            }
        }
        
        public static string ChangeOptionGenericWarning {
            get {
                return ResourceManager.GetString("ChangeOptionGenericWarning", resourceCulture);
            }
        }
        
        /// <summary>
        /// ChangePassphraseDialogTitle sorts ahead of the ChangePassword keys because "Passp" comes
        /// before "Passw".
        /// </summary>
        public static string ChangePassphraseDialogTitle {
            get {
                return ResourceManager.GetString("ChangePassphraseDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// ChangePasswordError, ChangePasswordErrorUserNotFound and ChangePasswordSuccess are
        /// distinct entries. Code that reports either kind of error reads the matching property;
        /// neither falls back to the other.
        /// </summary>
        public static string ChangePasswordError {
            get {
                return ResourceManager.GetString("ChangePasswordError", resourceCulture);
            }
        }
        
        public static string ChangePasswordErrorUserNotFound {
            get {
                return ResourceManager.GetString("ChangePasswordErrorUserNotFound", resourceCulture);
            }
        }
        
        public static string ChangePasswordSuccess {
            get {
                return ResourceManager.GetString("ChangePasswordSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        /// ChangePlanButton and ChangePlanText are two keys for the same topic. The Button suffix
        /// here replaces the usual Text ending, and callers must use it as written.
        /// </summary>
        public static string ChangePlanButton {
            get {
                return ResourceManager.GetString("ChangePlanButton", resourceCulture);
            }
        }
        
        public static string ChangePlanText {
            get {
                return ResourceManager.GetString("ChangePlanText", resourceCulture);
            }
        }
        
        public static string CheckForNewPhotosText {
            get {
                return ResourceManager.GetString("CheckForNewPhotosText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Menu caption and menu tooltip are separate keys. The tooltip key ends in ToolTip with a
        /// capital T, unlike ClickToCheckForNewerVersionTooltip further down.
        /// </summary>
        public static string CheckForUpdateMenuText {
            get {
                return ResourceManager.GetString("CheckForUpdateMenuText", resourceCulture);
            }
        }
        
        public static string CheckForUpdateMenuToolTip {
            get {
                return ResourceManager.GetString("CheckForUpdateMenuToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// This differs from CheckForUpdateMenuText by the plural and the missing "Menu", and both
        /// keys exist. It sorts after them because, with case ignored, "updatem" and "updates"
        /// differ at m against s.
        /// </summary>
        public static string CheckForUpdatesText {
            get {
                return ResourceManager.GetString("CheckForUpdatesText", resourceCulture);
            }
        }
        
        public static string CheckingText {
            get {
                return ResourceManager.GetString("CheckingText", resourceCulture);
            }
        }
        
        public static string CheckNewerVersionDescription {
            get {
                return ResourceManager.GetString("CheckNewerVersionDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key ends in Button rather than Text, one of several suffix patterns in this class.
        /// The lookup uses the literal as it stands.
        /// </summary>
        public static string CheckPaymentStatusButton {
            get {
                return ResourceManager.GetString("CheckPaymentStatusButton", resourceCulture);
            }
        }
        
        public static string CheckVersionText {
            get {
                return ResourceManager.GetString("CheckVersionText", resourceCulture);
            }
        }
        
        /// <summary>
        /// This label goes through the same resourceCulture lookup as every other entry, so its
        /// text can differ per culture like any other key.
        /// </summary>
        public static string ChineseLanguageSelectionText {
            get {
                return ResourceManager.GetString("ChineseLanguageSelectionText", resourceCulture);
            }
        }
        
        public static string ChooseAccountToContinueText {
            get {
                return ResourceManager.GetString("ChooseAccountToContinueText", resourceCulture);
            }
        }
        
        public static string ChooseEncryptedPhotoFolderDescription {
            get {
                return ResourceManager.GetString("ChooseEncryptedPhotoFolderDescription", resourceCulture);
            }
        }
        
        public static string ChooseLocationText {
            get {
                return ResourceManager.GetString("ChooseLocationText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key spells Masterkey with a lower-case k. ResourceManager lookups are case-sensitive
        /// unless IgnoreCase is set, so a caller or resource entry using "MasterKey" would not
        /// match.
        /// </summary>
        public static string ChooseMasterkeyOwnerHeading {
            get {
                return ResourceManager.GetString("ChooseMasterkeyOwnerHeading", resourceCulture);
            }
        }
        
        public static string ChoosePlanPrompt {
            get {
                return ResourceManager.GetString("ChoosePlanPrompt", resourceCulture);
            }
        }
        
        public static string ChoosePrivateOrBusinessSignUpInfo {
            get {
                return ResourceManager.GetString("ChoosePrivateOrBusinessSignUpInfo", resourceCulture);
            }
        }
        
        public static string ChooseSourceToAddFilesText {
            get {
                return ResourceManager.GetString("ChooseSourceToAddFilesText", resourceCulture);
            }
        }
        
        public static string ChooseUpTo {
            get {
                return ResourceManager.GetString("ChooseUpTo", resourceCulture);
            }
        }
        
        public static string CityLabel {
            get {
                return ResourceManager.GetString("CityLabel", resourceCulture);
            }
        }
        
        public static string CleanCopyText {
            get {
                return ResourceManager.GetString("CleanCopyText", resourceCulture);
            }
        }
        
        public static string CleanDecryptedToolStripMenuItemText {
            get {
                return ResourceManager.GetString("CleanDecryptedToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string CleanUpNeededToolTip {
            get {
                return ResourceManager.GetString("CleanUpNeededToolTip", resourceCulture);
            }
        }
        
        public static string CleanUpPromptText {
            get {
                return ResourceManager.GetString("CleanUpPromptText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Spelled Cleanup with a lower-case u, unlike CleanUpNeededToolTip and CleanUpPromptText
        /// just above. It sorts after them only because case is ignored, since "cleanupp" comes
        /// before "cleanupw".
        /// </summary>
        public static string CleanupWorkflowDescription {
            get {
                return ResourceManager.GetString("CleanupWorkflowDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// ClearAllSettingsText precedes ClearAllText because, after "ClearAll", S comes before T.
        /// ClearAndRestartText follows, since l comes before n at the letter after "ClearA".
        /// </summary>
        public static string ClearAllSettingsText {
            get {
                return ResourceManager.GetString("ClearAllSettingsText", resourceCulture);
            }
        }
        
        public static string ClearAllText {
            get {
                return ResourceManager.GetString("ClearAllText", resourceCulture);
            }
        }
        
        public static string ClearAndRestartText {
            get {
                return ResourceManager.GetString("ClearAndRestartText", resourceCulture);
            }
        }
        
        public static string ClearButtonText {
            get {
                return ResourceManager.GetString("ClearButtonText", resourceCulture);
            }
        }
        
        public static string ClearLogsText {
            get {
                return ResourceManager.GetString("ClearLogsText", resourceCulture);
            }
        }
        
        public static string ClearRecentFilesToolStripMenuItemText {
            get {
                return ResourceManager.GetString("ClearRecentFilesToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string ClearSearchLink {
            get {
                return ResourceManager.GetString("ClearSearchLink", resourceCulture);
            }
        }
        
        public static string ClearSelectedText {
            get {
                return ResourceManager.GetString("ClearSelectedText", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key ends in Tooltip with a lower-case t, while keys such as ButtonNewToolTip use
        /// ToolTip. Code reading or adding these entries must keep each spelling as it is.
        /// </summary>
        public static string ClickToCheckForNewerVersionTooltip {
            get {
                return ResourceManager.GetString("ClickToCheckForNewerVersionTooltip", resourceCulture);
            }
        }
        
        public static string ClickToCustomizeBusinessSubscriptionText {
            get {
                return ResourceManager.GetString("ClickToCustomizeBusinessSubscriptionText", resourceCulture);
            }
        }
        
        public static string ClickToDownloadText {
            get {
                return ResourceManager.GetString("ClickToDownloadText", resourceCulture);
            }
        }
        
        public static string ClickToShowText {
            get {
                return ResourceManager.GetString("ClickToShowText", resourceCulture);
            }
        }
        
        /// <summary>
        /// This returns wording only. No clipboard timer or delay is defined or read by this
        /// property.
        /// </summary>
        public static string ClipboardAutoClearText {
            get {
                return ResourceManager.GetString("ClipboardAutoClearText", resourceCulture);
            }
        }
        
        public static string CloseAndRemoveOpenFilesToolStripButtonToolTipText {
            get {
                return ResourceManager.GetString("CloseAndRemoveOpenFilesToolStripButtonToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        /// CloudBrowserPageTips and CloudBrowserPageTips1 are two separate entries. The numbered
        /// one is not derived from the first.
        /// </summary>
        public static string CloudBrowserPageTips {
            get {
                return ResourceManager.GetString("CloudBrowserPageTips", resourceCulture);
            }
        }
        
        public static string CloudBrowserPageTips1 {
            get {
                return ResourceManager.GetString("CloudBrowserPageTips1", resourceCulture);
            }
        }
        
        public static string CloudDrivesTitle {
            get {
                return ResourceManager.GetString("CloudDrivesTitle", resourceCulture);
            }
        }
        
        public static string CloudFileBrowserAddButtonInstruction {
            get {
                return ResourceManager.GetString("CloudFileBrowserAddButtonInstruction", resourceCulture);
            }
        }
        
        public static string CloudFolderUnavailableText {
            get {
                return ResourceManager.GetString("CloudFolderUnavailableText", resourceCulture);
            }
        }
        
        /// <summary>
        /// CloudServicesConnectedText sorts before CloudServicesConnectText because "connecte" and
        /// "connectt" first differ at e against t. CloudServicesDisconnectText then follows under
        /// D.
        /// </summary>
        public static string CloudServicesConnectedText {
            get {
                return ResourceManager.GetString("CloudServicesConnectedText", resourceCulture);
            }
        }
        
        public static string CloudServicesConnectText {
            get {
                return ResourceManager.GetString("CloudServicesConnectText", resourceCulture);
            }
        }
        
        public static string CloudServicesDisconnectText {
            get {
                return ResourceManager.GetString("CloudServicesDisconnectText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each storage provider has its own fixed help-text property: DropBox, GoogleDrive, Local,
        /// OneDrive and PhoneBrowser. Supporting another provider means adding a key and a
        /// property, since the provider name is never inserted into a key.
        /// </summary>
        public static string CloudServicesDropBoxHelpText {
            get {
                return ResourceManager.GetString("CloudServicesDropBoxHelpText", resourceCulture);
            }
        }
        
        public static string CloudServicesFooter {
            get {
                return ResourceManager.GetString("CloudServicesFooter", resourceCulture);
            }
        }
        
        public static string CloudServicesGoogleDriveHelpText {
            get {
                return ResourceManager.GetString("CloudServicesGoogleDriveHelpText", resourceCulture);
            }
        }
        
        public static string CloudServicesLocalHelpText {
            get {
                return ResourceManager.GetString("CloudServicesLocalHelpText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the Local help text has a second numbered key among the provider help texts. The
        /// two parts are read through separate properties.
        /// </summary>
        public static string CloudServicesLocalHelpText1 {
            get {
                return ResourceManager.GetString("CloudServicesLocalHelpText1", resourceCulture);
            }
        }
        
        public static string CloudServicesManageFilesText {
            get {
                return ResourceManager.GetString("CloudServicesManageFilesText", resourceCulture);
            }
        }
        
        public static string CloudServicesNotConnectedText {
            get {
                return ResourceManager.GetString("CloudServicesNotConnectedText", resourceCulture);
            }
        }
        
        public static string CloudServicesOneDriveHelpText {
            get {
                return ResourceManager.GetString("CloudServicesOneDriveHelpText", resourceCulture);
            }
        }
        
        public static string CloudServicesPhoneBrowserHelpText {
            get {
                return ResourceManager.GetString("CloudServicesPhoneBrowserHelpText", resourceCulture);
            }
        }
        
        public static string CloudServicesSubTitle {
            get {
                return ResourceManager.GetString("CloudServicesSubTitle", resourceCulture);
            }
        }
        
        public static string CloudServicesText {
            get {
                return ResourceManager.GetString("CloudServicesText", resourceCulture);
            }
        }
        
        public static string CloudStoragePermissionRequestText {
            get {
                return ResourceManager.GetString("CloudStoragePermissionRequestText", resourceCulture);
            }
        }
        
        /// <summary>
        /// CloudStorageProvidersDescription and CloudStorageProvidersText are sibling keys.
        /// CloudSyncProvidersText sorts after both because "St" comes before "Sy".
        /// </summary>
        public static string CloudStorageProvidersDescription {
            get {
                return ResourceManager.GetString("CloudStorageProvidersDescription", resourceCulture);
            }
        }
        
        public static string CloudStorageProvidersText {
            get {
                return ResourceManager.GetString("CloudStorageProvidersText", resourceCulture);
            }
        }
        
        public static string CloudSyncProvidersText {
            get {
                return ResourceManager.GetString("CloudSyncProvidersText", resourceCulture);
            }
        }
        
        public static string CollaborationText {
            get {
                return ResourceManager.GetString("CollaborationText", resourceCulture);
            }
        }
        
        /// <summary>
        /// ColorPaletteLabel follows CollaborationText because "Coll" comes before "Colo". The
        /// Column header keys come next because o comes before u.
        /// </summary>
        public static string ColorPaletteLabel {
            get {
                return ResourceManager.GetString("ColorPaletteLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Column keys all end in Header and run alphabetically from AmountPaid to
        /// TransactionDate. Timestamp comes before TransactionDate because i comes before r.
        /// </summary>
        public static string ColumnAmountPaidHeader {
            get {
                return ResourceManager.GetString("ColumnAmountPaidHeader", resourceCulture);
            }
        }
        
        public static string ColumnExpiresHeader {
            get {
                return ResourceManager.GetString("ColumnExpiresHeader", resourceCulture);
            }
        }
        
        public static string ColumnFolderHeader {
            get {
                return ResourceManager.GetString("ColumnFolderHeader", resourceCulture);
            }
        }
        
        public static string ColumnProductHeader {
            get {
                return ResourceManager.GetString("ColumnProductHeader", resourceCulture);
            }
        }
        
        public static string ColumnStatusHeader {
            get {
                return ResourceManager.GetString("ColumnStatusHeader", resourceCulture);
            }
        }
        
        public static string ColumnTimestampHeader {
            get {
                return ResourceManager.GetString("ColumnTimestampHeader", resourceCulture);
            }
        }
        
        public static string ColumnTransactionDateHeader {
            get {
                return ResourceManager.GetString("ColumnTransactionDateHeader", resourceCulture);
            }
        }
        
        /// <summary>
        /// CommandLineFaqN and CommandLineFaqNAns are paired only by naming, with N running from 1
        /// to 6. Adding a pair needs two new keys and two properties. Each Ans key sorts right
        /// after its unsuffixed partner because the shorter prefix comes first.
        /// </summary>
        public static string CommandLineFaq1 {
            get {
                return ResourceManager.GetString("CommandLineFaq1", resourceCulture);
            }
        }
        
        public static string CommandLineFaq1Ans {
            get {
                return ResourceManager.GetString("CommandLineFaq1Ans", resourceCulture);
            }
        }
        
        public static string CommandLineFaq2 {
            get {
                return ResourceManager.GetString("CommandLineFaq2", resourceCulture);
            }
        }
        
        public static string CommandLineFaq2Ans {
            get {
                return ResourceManager.GetString("CommandLineFaq2Ans", resourceCulture);
            }
        }
        
        public static string CommandLineFaq3 {
            get {
                return ResourceManager.GetString("CommandLineFaq3", resourceCulture);
            }
        }
        
        public static string CommandLineFaq3Ans {
            get {
                return ResourceManager.GetString("CommandLineFaq3Ans", resourceCulture);
            }
        }
        
        public static string CommandLineFaq4 {
            get {
                return ResourceManager.GetString("CommandLineFaq4", resourceCulture);
            }
        }
        
        public static string CommandLineFaq4Ans {
            get {
                return ResourceManager.GetString("CommandLineFaq4Ans", resourceCulture);
            }
        }
        
        public static string CommandLineFaq5 {
            get {
                return ResourceManager.GetString("CommandLineFaq5", resourceCulture);
            }
        }
        
        public static string CommandLineFaq5Ans {
            get {
                return ResourceManager.GetString("CommandLineFaq5Ans", resourceCulture);
            }
        }
        
        public static string CommandLineFaq6 {
            get {
                return ResourceManager.GetString("CommandLineFaq6", resourceCulture);
            }
        }
        
        public static string CommandLineFaq6Ans {
            get {
                return ResourceManager.GetString("CommandLineFaq6Ans", resourceCulture);
            }
        }
        
        /// <summary>
        /// The guide has one unnumbered head paragraph, then numbered StepHead keys 1 to 5 and
        /// StepText keys 1 to 25. Nothing in these properties records which text belongs under
        /// which head.
        /// </summary>
        public static string CommandLineGuideHeadParagraph {
            get {
                return ResourceManager.GetString("CommandLineGuideHeadParagraph", resourceCulture);
            }
        }
        
        /// <summary>
        /// StepHead1 to StepHead5 come before every StepText key because H comes before T. Within
        /// the five, single digits keep string order and numeric order the same.
        /// </summary>
        public static string CommandLineGuideStepHead1 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepHead1", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepHead2 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepHead2", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepHead3 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepHead3", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepHead4 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepHead4", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepHead5 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepHead5", resourceCulture);
            }
        }
        
        /// <summary>
        /// CommandLineGuideStepText1 is followed by Text10 to Text19 and only then by Text2,
        /// because keys sort as strings and "10" comes before "2" at its first character. Member
        /// order is therefore not step order, and code that needs step order must not rely on it.
        /// </summary>
        public static string CommandLineGuideStepText1 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText1", resourceCulture);
            }
        }
        
        /// <summary>
        /// For example, "CommandLineGuideStepText10" and "CommandLineGuideStepText2" first differ
        /// at 1 against 2. That places Text10 before Text2 even though 10 is greater than 2 as a
        /// number.
        /// </summary>
        public static string CommandLineGuideStepText10 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText10", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText11 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText11", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText12 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText12", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText13 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText13", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText14 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText14", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText15 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText15", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText16 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText16", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText17 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText17", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText18 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText18", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText19 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText19", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text2 comes after Text19 and before Text20. The comparison reaches the end of "Text2"
        /// first, and a key that is a prefix of another sorts before it.
        /// </summary>
        public static string CommandLineGuideStepText2 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text20 to Text25 follow Text2 because each has "Text2" as a prefix, and the longer keys
        /// sort after the shorter one.
        /// </summary>
        public static string CommandLineGuideStepText20 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText20", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText21 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText21", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText22 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText22", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText23 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText23", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText24 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText24", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text25 is the highest-numbered guide text here. Like the others, it returns its own
        /// entry through a fresh GetString call on each read, with no caching in the property.
        /// </summary>
        public static string CommandLineGuideStepText25 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText25", resourceCulture);
            }
        }
    }
}
