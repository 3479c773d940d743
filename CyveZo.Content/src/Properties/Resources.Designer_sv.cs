/*
 * Exposes a fixed set of localized text entries as static string properties, each of which asks
 * one shared System.Resources.ResourceManager for the entry whose key is the literal written in
 * that getter. The manager is built lazily on first use from the embedded base name
 * CyveZo.Content.Properties.Resources.sv, inside the assembly that holds this class, and every
 * later read reuses it. One static culture override, null by default, is passed to every lookup.
 * Left null, the text follows the calling thread's current UI culture at the moment of each read;
 * once set, it switches every read on every thread in the process. No call order is required: any
 * property may be read first, and that first read creates the manager.
 */
namespace CyveZo.Content.Properties {
    using System;
    using System.Reflection;
    
    
    /// <summary>
    ///   En strängtypad resursklass för att bland annat söka efter lokaliserade strängar etc.
    /// </summary>
    // Den här klassen har genererats automatiskt av StronglyTypedResourceBuilder
    // -klass via ett verktyg som Resursgenerator eller Visual Studio.
    // Om du vill lägga till eller ta bort en medlem redigerar du .ResX-filen och kör sedan om verktyget med /str-alternativet,
    // eller bygg om ditt Visual Studio-projekt.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources_sv {
        
        /// <summary>
        /// Shared manager cache. It stays null until the ResourceManager property is first read,
        /// and the only assignment sits behind a null test, so it is never replaced afterwards. The
        /// base name and assembly chosen at that first read therefore hold for the life of the
        /// process.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture override handed to every GetString call in this class. Its default, null, makes
        /// GetString use the current thread's CurrentUICulture at the moment of each call. Because
        /// the field is static, one assignment applies to all threads and all properties.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Instances carry no data, because every field and property of the class is static, so
        /// constructing one changes nothing about any lookup.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources_sv() {
        }
        
        /// <summary>
        ///   Returnerar den cachelagrade ResourceManager-instans som används av den här klassen.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // Every string getter below reaches the resource data only through this accessor, so
            // its first use, from whichever property is read first, creates the manager.
            get {
                // object.Equals(null, x) is true only when x is null, so this is a plain null
                // test. No lock is taken: two threads making the first read at the same time can
                // each build a manager, and whichever assignment runs last is kept. Both are built
                // from identical arguments.
                if (object.Equals(null, resourceMan)) {
                    // The base name must equal the embedded resource name without its .resources
                    // ending, and the search uses the assembly that contains this type. For
                    // culture fr-CA the manager tries
                    // CyveZo.Content.Properties.Resources.sv.fr-CA.resources in the fr-CA
                    // satellite assembly, then the fr satellite, then the neutral
                    // CyveZo.Content.Properties.Resources.sv.resources here. Construction loads
                    // nothing, so a missing resource first shows up on a GetString call.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CyveZo.Content.Properties.Resources.sv", typeof(Resources_sv).GetTypeInfo().Assembly);
                    resourceMan = temp;
                }
                // Besides serving every getter here, the returned manager lets outside code call
                // GetString with any key directly, including keys that have no property in this
                // class.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Åsidosätter CurrentUICulture-egenskapen för aktuell tråd för alla
        ///   resource locating-uppslagningar som använder den här starkt typade resursklassen.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // Returns null until some caller assigns a culture, which means no override is in
                // effect and each read follows the thread's UI culture.
                return resourceCulture;
            }
            set {
                // Changes the text of every later read of every property on every thread, while
                // strings already fetched keep their old language. Assigning null restores
                // per-thread selection. Example: after Culture = new CultureInfo("de"),
                // AbortedFileStatus is looked for in the de satellite first, then in the neutral
                // resources.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Every property below repeats one pattern. The literal passed to GetString is the key in
        /// the resource file, matched case-sensitively by default, and the property name plays no
        /// part in the lookup. A key absent from every culture in the fallback chain yields null,
        /// not an exception, while a base resource that cannot be found at all raises
        /// MissingManifestResourceException on the first such call.
        /// </summary>
        internal static string AbortedFileStatus {
            get {
                // resourceCulture is read anew on each call, so a Culture change between two reads
                // of this property can return two different texts.
                return ResourceManager.GetString("AbortedFileStatus", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing is cached at this level, and each read goes back to the manager. The manager
        /// keeps the resource sets it has loaded, per culture, so repeated reads do not reread the
        /// embedded data.
        /// </summary>
        internal static string About {
            get {
                return ResourceManager.GetString("About", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString throws InvalidOperationException when the entry under this key exists but
        /// holds something other than a string, such as an image stored in the resource file; only
        /// string entries can come back here.
        /// </summary>
        internal static string AccountMustBeVerified {
            get {
                return ResourceManager.GetString("AccountMustBeVerified", resourceCulture);
            }
        }
        
        /// <summary>
        /// There is no setter. A different wording in some language means a different value in that
        /// language's resource file, not a change to this property.
        /// </summary>
        internal static string AccountStatusPremiumTrial {
            get {
                return ResourceManager.GetString("AccountStatusPremiumTrial", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three ActivateError keys are separate entries. A satellite that translates only one
        /// of them still serves the others from the neutral resources, so one screen can show two
        /// languages.
        /// </summary>
        internal static string ActivateErrorEmailOrCode {
            get {
                return ResourceManager.GetString("ActivateErrorEmailOrCode", resourceCulture);
            }
        }
        
        /// <summary>
        /// A new error text needs its own key in the resource file. Until a matching property
        /// exists, code can still reach that key through ResourceManager.GetString directly.
        /// </summary>
        internal static string ActivateErrorNoRequest {
            get {
                return ResourceManager.GetString("ActivateErrorNoRequest", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each getter is one bare call with no try/catch, so any exception from the manager, such
        /// as a missing base resource, reaches the caller of this property unchanged.
        /// </summary>
        internal static string ActivateErrorPassword {
            get {
                return ResourceManager.GetString("ActivateErrorPassword", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ActivateMailBody entries are fetched one key per property and are never joined here.
        /// Whatever order a caller concatenates them in decides the final message.
        /// </summary>
        internal static string ActivateMailBodyButton {
            get {
                return ResourceManager.GetString("ActivateMailBodyButton", resourceCulture);
            }
        }
        
        internal static string ActivateMailBodyCode {
            get {
                return ResourceManager.GetString("ActivateMailBodyCode", resourceCulture);
            }
        }
        
        /// <summary>
        /// This PlainText entry and ActivateMailBodyCode are resolved independently. If only one
        /// exists in the chosen culture, the other may come from the neutral file, and either one
        /// can be null on its own.
        /// </summary>
        internal static string ActivateMailBodyCodePlainText {
            get {
                return ResourceManager.GetString("ActivateMailBodyCodePlainText", resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry and its PlainText twin each take the culture value current at their own read.
        /// Reading them on either side of a Culture change can pair two languages.
        /// </summary>
        internal static string ActivateMailBodyFreeTrial {
            get {
                return ResourceManager.GetString("ActivateMailBodyFreeTrial", resourceCulture);
            }
        }
        
        internal static string ActivateMailBodyFreeTrialPlainText {
            get {
                return ResourceManager.GetString("ActivateMailBodyFreeTrialPlainText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter adds no line breaks, spacing or separators. Pieces read from neighbouring
        /// keys keep only the characters their own entries contain.
        /// </summary>
        internal static string ActivateMailBodyIntro {
            get {
                return ResourceManager.GetString("ActivateMailBodyIntro", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned verbatim: any link target inside the stored text is neither checked nor escaped
        /// by this class.
        /// </summary>
        internal static string ActivateMailBodyManualLink {
            get {
                return ResourceManager.GetString("ActivateMailBodyManualLink", resourceCulture);
            }
        }
        
        internal static string ActivateMailBodyManualLinkPlainText {
            get {
                return ResourceManager.GetString("ActivateMailBodyManualLinkPlainText", resourceCulture);
            }
        }
        
        internal static string ActivateMailBodyTitle {
            get {
                return ResourceManager.GetString("ActivateMailBodyTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up with resourceCulture, not with any culture tied to a mail's recipient. Text
        /// for a reader in another language needs Culture set, or the thread's UI culture changed
        /// while Culture is null, before this read.
        /// </summary>
        internal static string ActivateMailSubject {
            get {
                return ResourceManager.GetString("ActivateMailSubject", resourceCulture);
            }
        }
        
        /// <summary>
        /// Page texts are read when the getter runs. With Culture null, the language follows the UI
        /// culture of whichever thread makes that call at that instant.
        /// </summary>
        internal static string ActivateManuallyPageBody {
            get {
                return ResourceManager.GetString("ActivateManuallyPageBody", resourceCulture);
            }
        }
        
        /// <summary>
        /// The stored text comes back unchanged. Any markup or placeholders it holds reach the
        /// caller as they are, because no encoding or formatting happens here.
        /// </summary>
        internal static string ActivatePageBody {
            get {
                return ResourceManager.GetString("ActivatePageBody", resourceCulture);
            }
        }
        
        internal static string ActivatePageTitle {
            get {
                return ResourceManager.GetString("ActivatePageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// An empty value in the resource file returns an empty string, which differs from the null
        /// returned when the key is missing from every culture.
        /// </summary>
        internal static string ActivateSuccess {
            get {
                return ResourceManager.GetString("ActivateSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        /// Because a missing key gives null, a caller that calls a member on the result, for
        /// example Length, would get a NullReferenceException. String concatenation, by contrast,
        /// treats a null operand as empty text.
        /// </summary>
        internal static string ActivationCodeSentMessage {
            get {
                return ResourceManager.GetString("ActivationCodeSentMessage", resourceCulture);
            }
        }
        
        internal static string ActivationCodeTitle {
            get {
                return ResourceManager.GetString("ActivationCodeTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the whole key is matched. This property reads ActiveFileKnownKeyToolTip alone, even
        /// though ActiveFileToolTip below shares its leading letters.
        /// </summary>
        internal static string ActiveFileKnownKeyToolTip {
            get {
                return ResourceManager.GetString("ActiveFileKnownKeyToolTip", resourceCulture);
            }
        }
        
        internal static string ActiveFileToolTip {
            get {
                return ResourceManager.GetString("ActiveFileToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Labels are fetched on demand. A control that copied this value when it was built keeps
        /// the old text after a culture change until the property is read again.
        /// </summary>
        internal static string AddFileLabel {
            get {
                return ResourceManager.GetString("AddFileLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Lookups follow the culture chain per key, so this confirmation can arrive in a different
        /// language from MessageUnsubscribedConfirmation if only one of them is translated.
        /// </summary>
        internal static string AdditionalUnsubscribedConfirmation {
            get {
                return ResourceManager.GetString("AdditionalUnsubscribedConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        /// This menu text and AddSecureFolderTitle are separate keys. Editing one entry never
        /// alters the other, even where both read the same in some language.
        /// </summary>
        internal static string AddSecureFolderMenuItemText {
            get {
                return ResourceManager.GetString("AddSecureFolderMenuItemText", resourceCulture);
            }
        }
        
        internal static string AddSecureFolderTitle {
            get {
                return ResourceManager.GetString("AddSecureFolderTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Link captions are plain strings here. The getter adds no link target or behaviour and
        /// returns only what the entry stores.
        /// </summary>
        internal static string AlreadyRegisteredLink {
            get {
                return ResourceManager.GetString("AlreadyRegisteredLink", resourceCulture);
            }
        }
        
        internal static string AlreadyVerifiedInfo {
            get {
                return ResourceManager.GetString("AlreadyVerifiedInfo", resourceCulture);
            }
        }
        
        /// <summary>
        /// Property and key share the name AlwaysOffline. Renaming the property without touching
        /// the literal keeps reading the old key, and editing the literal without a matching
        /// resource entry returns null.
        /// </summary>
        internal static string AlwaysOffline {
            get {
                return ResourceManager.GetString("AlwaysOffline", resourceCulture);
            }
        }
        
        internal static string AlwaysOfflineToolTip {
            get {
                return ResourceManager.GetString("AlwaysOfflineToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three AnonymousRename entries have no tie to each other, and each getter resolves
        /// only its own literal.
        /// </summary>
        internal static string AnonymousRenameMenuText {
            get {
                return ResourceManager.GetString("AnonymousRenameMenuText", resourceCulture);
            }
        }
        
        internal static string AnonymousRenameSelectFilesDialogTitle {
            get {
                return ResourceManager.GetString("AnonymousRenameSelectFilesDialogTitle", resourceCulture);
            }
        }
        
        internal static string AnonymousRenameToolTip {
            get {
                return ResourceManager.GetString("AnonymousRenameToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read through the same manager as all the others, so it needs nothing read or set
        /// beforehand; the first read in the process simply creates the manager.
        /// </summary>
        internal static string AppSignInMessage {
            get {
                return ResourceManager.GetString("AppSignInMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the label comes from resources. No version number is inserted by this getter, so
        /// any such value has to be added by whoever reads it.
        /// </summary>
        internal static string AppVersionLabel {
            get {
                return ResourceManager.GetString("AppVersionLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// A failed lookup gives null rather than some fallback message. Code that shows this text
        /// needs its own default if null is possible.
        /// </summary>
        internal static string AuthenticationError {
            get {
                return ResourceManager.GetString("AuthenticationError", resourceCulture);
            }
        }
        
        /// <summary>
        /// The AutoDeletion mail keys use both Email and Mail in their names. Each literal must
        /// match its entry exactly, so searching the keys by one spelling misses the other.
        /// </summary>
        internal static string AutoDeletionEmailOutro {
            get {
                return ResourceManager.GetString("AutoDeletionEmailOutro", resourceCulture);
            }
        }
        
        internal static string AutoDeletionMailBodyIntro {
            get {
                return ResourceManager.GetString("AutoDeletionMailBodyIntro", resourceCulture);
            }
        }
        
        internal static string AutoDeletionMailBodyTitle {
            get {
                return ResourceManager.GetString("AutoDeletionMailBodyTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Subject lines are single entries. No prefix, suffix or date is added when this one is
        /// read.
        /// </summary>
        internal static string AutoDeletionMailSubject {
            get {
                return ResourceManager.GetString("AutoDeletionMailSubject", resourceCulture);
            }
        }
        
        /// <summary>
        /// Placement within the class has no bearing on lookups. The manager finds entries by key
        /// alone, whatever their order in the resource file.
        /// </summary>
        internal static string CyveZoAboutDescription {
            get {
                return ResourceManager.GetString("CyveZoAboutDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read like any other entry: fallback runs from the chosen culture toward the neutral
        /// resources, and the result is null if no level holds the key.
        /// </summary>
        internal static string CyveZoFileEncryption {
            get {
                return ResourceManager.GetString("CyveZoFileEncryption", resourceCulture);
            }
        }
        
        /// <summary>
        /// BadEmail and InvalidEmail further down are distinct keys with their own entries, so
        /// which one a caller reads decides the wording shown.
        /// </summary>
        internal static string BadEmail {
            get {
                return ResourceManager.GetString("BadEmail", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label texts carry no input handling. Whatever address the label sits beside is neither
        /// read nor checked here.
        /// </summary>
        internal static string BeneficiaryEmailLabel {
            get {
                return ResourceManager.GetString("BeneficiaryEmailLabel", resourceCulture);
            }
        }
        
        internal static string BeneficiaryInvitationTitle {
            get {
                return ResourceManager.GetString("BeneficiaryInvitationTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns the stored text alone. Joining it with a beneficiary's name or
        /// address is left to the code that reads it.
        /// </summary>
        internal static string BeneficiaryIs {
            get {
                return ResourceManager.GetString("BeneficiaryIs", resourceCulture);
            }
        }
        
        internal static string BeneficiaryNoAccount {
            get {
                return ResourceManager.GetString("BeneficiaryNoAccount", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Button entries supply caption text only. Keyboard mnemonic markers or length limits
        /// that a control may impose are neither applied nor checked here.
        /// </summary>
        internal static string ButtonActivateText {
            get {
                return ResourceManager.GetString("ButtonActivateText", resourceCulture);
            }
        }
        
        internal static string ButtonCancelAllText {
            get {
                return ResourceManager.GetString("ButtonCancelAllText", resourceCulture);
            }
        }
        
        /// <summary>
        /// ButtonCancelText and ButtonCancelAllText are independent: the shorter key is not a
        /// prefix match for the longer one, because lookup compares whole keys.
        /// </summary>
        internal static string ButtonCancelText {
            get {
                return ResourceManager.GetString("ButtonCancelText", resourceCulture);
            }
        }
        
        internal static string ButtonChangePasswordText {
            get {
                return ResourceManager.GetString("ButtonChangePasswordText", resourceCulture);
            }
        }
        
        internal static string ButtonCloseText {
            get {
                return ResourceManager.GetString("ButtonCloseText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The whole identifier ButtonDeleteCyveZoIdText, with its exact casing, is the key. A
        /// literal that differs in case alone finds nothing under the default case-sensitive
        /// lookup.
        /// </summary>
        internal static string ButtonDeleteCyveZoIdText {
            get {
                return ResourceManager.GetString("ButtonDeleteCyveZoIdText", resourceCulture);
            }
        }
        
        internal static string ButtonDeleteText {
            get {
                return ResourceManager.GetString("ButtonDeleteText", resourceCulture);
            }
        }
        
        internal static string ButtonDisableText {
            get {
                return ResourceManager.GetString("ButtonDisableText", resourceCulture);
            }
        }
        
        internal static string ButtonEditText {
            get {
                return ResourceManager.GetString("ButtonEditText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Even short captions go through a full manager lookup on each read. A caller that reads
        /// one often can hold the returned string, which stays the same for as long as the culture
        /// used for the lookup stays the same.
        /// </summary>
        internal static string ButtonEllipsisText {
            get {
                return ResourceManager.GetString("ButtonEllipsisText", resourceCulture);
            }
        }
        
        internal static string ButtonEnableText {
            get {
                return ResourceManager.GetString("ButtonEnableText", resourceCulture);
            }
        }
        
        internal static string ButtonExitText {
            get {
                return ResourceManager.GetString("ButtonExitText", resourceCulture);
            }
        }
        
        internal static string ButtonHelpText {
            get {
                return ResourceManager.GetString("ButtonHelpText", resourceCulture);
            }
        }
        
        internal static string ButtonNewText {
            get {
                return ResourceManager.GetString("ButtonNewText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Tool tip and caption for the same button, ButtonNewText and this one, are looked up
        /// separately and may fall back to different culture levels.
        /// </summary>
        internal static string ButtonNewToolTip {
            get {
                return ResourceManager.GetString("ButtonNewToolTip", resourceCulture);
            }
        }
        
        internal static string ButtonNoText {
            get {
                return ResourceManager.GetString("ButtonNoText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Unlike its neighbours this key has no Text suffix. The literal is used exactly as
        /// written, and appending the suffix in the call would return null.
        /// </summary>
        internal static string ButtonNotNow {
            get {
                return ResourceManager.GetString("ButtonNotNow", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned as stored. Any culture-specific form of the word comes only from the entry for
        /// that culture, with no conversion applied here.
        /// </summary>
        internal static string ButtonOkText {
            get {
                return ResourceManager.GetString("ButtonOkText", resourceCulture);
            }
        }
        
        internal static string ButtonPasswordResetText {
            get {
                return ResourceManager.GetString("ButtonPasswordResetText", resourceCulture);
            }
        }
        
        internal static string ButtonPasswordResetToolTip {
            get {
                return ResourceManager.GetString("ButtonPasswordResetToolTip", resourceCulture);
            }
        }
        
        internal static string ButtonSaveText {
            get {
                return ResourceManager.GetString("ButtonSaveText", resourceCulture);
            }
        }
        
        internal static string ButtonSendText {
            get {
                return ResourceManager.GetString("ButtonSendText", resourceCulture);
            }
        }
        
        /// <summary>
        /// ButtonShareRightText and ButtonUnshareLeftText are two keys read separately. The getters
        /// know nothing about direction or layout and return text only.
        /// </summary>
        internal static string ButtonShareRightText {
            get {
                return ResourceManager.GetString("ButtonShareRightText", resourceCulture);
            }
        }
        
        internal static string ButtonSignInBuyText {
            get {
                return ResourceManager.GetString("ButtonSignInBuyText", resourceCulture);
            }
        }
        
        internal static string ButtonSignInText {
            get {
                return ResourceManager.GetString("ButtonSignInText", resourceCulture);
            }
        }
        
        internal static string ButtonSignUpText {
            get {
                return ResourceManager.GetString("ButtonSignUpText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this caption starts nothing. It only fetches the entry under ButtonStartTrial.
        /// </summary>
        internal static string ButtonStartTrial {
            get {
                return ResourceManager.GetString("ButtonStartTrial", resourceCulture);
            }
        }
        
        internal static string ButtonSuggestText {
            get {
                return ResourceManager.GetString("ButtonSuggestText", resourceCulture);
            }
        }
        
        internal static string ButtonUnshareLeftText {
            get {
                return ResourceManager.GetString("ButtonUnshareLeftText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Yes and No captions, this and ButtonNoText above, share a language only when both
        /// are read with the same culture value. Reading one, changing Culture, then reading the
        /// other yields a mixed pair.
        /// </summary>
        internal static string ButtonYesText {
            get {
                return ResourceManager.GetString("ButtonYesText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Status words are plain entries. The getter does not know whether any operation was
        /// cancelled and returns the same text either way.
        /// </summary>
        internal static string Canceled {
            get {
                return ResourceManager.GetString("Canceled", resourceCulture);
            }
        }
        
        /// <summary>
        /// If this is the first property read in the process, it also creates the manager. A base
        /// resource that cannot be found then surfaces as an exception from this read instead of
        /// the message.
        /// </summary>
        internal static string CannotStartApplication {
            get {
                return ResourceManager.GetString("CannotStartApplication", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up with no arguments besides key and culture. Any path or file name a message
        /// would mention must be added by the caller.
        /// </summary>
        internal static string CannotWrite {
            get {
                return ResourceManager.GetString("CannotWrite", resourceCulture);
            }
        }
        
        /// <summary>
        /// CaptchaError and CaptchaLabel are independent entries, and neither getter is involved in
        /// producing or checking a captcha.
        /// </summary>
        internal static string CaptchaError {
            get {
                return ResourceManager.GetString("CaptchaError", resourceCulture);
            }
        }
        
        internal static string CaptchaLabel {
            get {
                return ResourceManager.GetString("CaptchaLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Numbered pieces 1 and 2 are separate keys. A culture lacking one piece returns that
        /// piece from the neutral file, or null, never a neighbouring piece in its place.
        /// </summary>
        internal static string ChangeEmailConfirmMailBody1 {
            get {
                return ResourceManager.GetString("ChangeEmailConfirmMailBody1", resourceCulture);
            }
        }
        
        internal static string ChangeEmailConfirmMailBody2 {
            get {
                return ResourceManager.GetString("ChangeEmailConfirmMailBody2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The button text of this mail is a key of its own, so its language can differ from the
        /// body pieces when a satellite holds only some of them.
        /// </summary>
        internal static string ChangeEmailConfirmMailBodyButton {
            get {
                return ResourceManager.GetString("ChangeEmailConfirmMailBodyButton", resourceCulture);
            }
        }
        
        internal static string ChangeEmailConfirmMailSubject {
            get {
                return ResourceManager.GetString("ChangeEmailConfirmMailSubject", resourceCulture);
            }
        }
        
        /// <summary>
        /// The success text is fetched the same way whether or not a change ever happened; the
        /// getter has no view of outcomes.
        /// </summary>
        internal static string ChangeEmailConfirmSuccess {
            get {
                return ResourceManager.GetString("ChangeEmailConfirmSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Exist mail has three numbered pieces, Body1 to Body3, read by three independent
        /// calls, none of which needs another to have been read first.
        /// </summary>
        internal static string ChangeEmailExistMailBody1 {
            get {
                return ResourceManager.GetString("ChangeEmailExistMailBody1", resourceCulture);
            }
        }
        
        internal static string ChangeEmailExistMailBody2 {
            get {
                return ResourceManager.GetString("ChangeEmailExistMailBody2", resourceCulture);
            }
        }
        
        internal static string ChangeEmailExistMailBody3 {
            get {
                return ResourceManager.GetString("ChangeEmailExistMailBody3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the subject text comes back. Recipient, sender and sending are outside this class.
        /// </summary>
        internal static string ChangeEmailExistMailSubject {
            get {
                return ResourceManager.GetString("ChangeEmailExistMailSubject", resourceCulture);
            }
        }
        
        /// <summary>
        /// ChangeEmailMarkError and ChangeEmailMarkErrorCurrentEmail are whole, distinct keys; the
        /// longer one is not built by adding to the shorter.
        /// </summary>
        internal static string ChangeEmailMarkError {
            get {
                return ResourceManager.GetString("ChangeEmailMarkError", resourceCulture);
            }
        }
        
        internal static string ChangeEmailMarkErrorCurrentEmail {
            get {
                return ResourceManager.GetString("ChangeEmailMarkErrorCurrentEmail", resourceCulture);
            }
        }
        
        internal static string ChangeEmailMarkSuccess {
            get {
                return ResourceManager.GetString("ChangeEmailMarkSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        /// Fetched with resourceCulture like every entry here, so the language of this confirmation
        /// is fixed at the moment of the read.
        /// </summary>
        internal static string ChangeNotificationSettingsSuccess {
            get {
                return ResourceManager.GetString("ChangeNotificationSettingsSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        /// A general warning held under one key; the getter receives no option name and cannot
        /// tailor the text to one.
        /// </summary>
        internal static string ChangeOptionGenericWarning {
            get {
                return ResourceManager.GetString("ChangeOptionGenericWarning", resourceCulture);
            }
        }
        
        /// <summary>
        /// Passphrase and password keys are separate families in this class, for example
        /// ChangePassphraseDialogTitle versus ChangePasswordError, so searching by one word misses
        /// the other.
        /// </summary>
        internal static string ChangePassphraseDialogTitle {
            get {
                return ResourceManager.GetString("ChangePassphraseDialogTitle", resourceCulture);
            }
        }
        
        internal static string ChangePasswordError {
            get {
                return ResourceManager.GetString("ChangePasswordError", resourceCulture);
            }
        }
        
        /// <summary>
        /// ChangePasswordError and ChangePasswordSuccess are resolved independently and can come
        /// from different culture levels.
        /// </summary>
        internal static string ChangePasswordSuccess {
            get {
                return ResourceManager.GetString("ChangePasswordSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        /// Menu text and its tool tip, CheckForUpdateMenuToolTip, are separate keys. Reading either
        /// starts no update check.
        /// </summary>
        internal static string CheckForUpdateMenuText {
            get {
                return ResourceManager.GetString("CheckForUpdateMenuText", resourceCulture);
            }
        }
        
        internal static string CheckForUpdateMenuToolTip {
            get {
                return ResourceManager.GetString("CheckForUpdateMenuToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ToolStripMenuItemText suffix is part of the key. The getter touches no menu control
        /// and only returns text that something else may place on one.
        /// </summary>
        internal static string CleanDecryptedToolStripMenuItemText {
            get {
                return ResourceManager.GetString("CleanDecryptedToolStripMenuItemText", resourceCulture);
            }
        }
        
        internal static string CleanUpNeededToolTip {
            get {
                return ResourceManager.GetString("CleanUpNeededToolTip", resourceCulture);
            }
        }
        
        internal static string CleanupWorkflowDescription {
            get {
                return ResourceManager.GetString("CleanupWorkflowDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key ends in Tooltip with a lower-case t while many others end in ToolTip. Under the
        /// default case-sensitive lookup those spellings are different keys.
        /// </summary>
        internal static string ClickToCheckForNewerVersionTooltip {
            get {
                return ResourceManager.GetString("ClickToCheckForNewerVersionTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Long keys are matched in full like short ones, so every character of this literal must
        /// equal the resource entry's name.
        /// </summary>
        internal static string CloseAndRemoveOpenFilesToolStripButtonToolTipText {
            get {
                return ResourceManager.GetString("CloseAndRemoveOpenFilesToolStripButtonToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Column header texts come back as plain strings. resourceCulture only selects which text
        /// entry is returned and is never applied to numbers or dates.
        /// </summary>
        internal static string ColumnAmountPaidHeader {
            get {
                return ResourceManager.GetString("ColumnAmountPaidHeader", resourceCulture);
            }
        }
        
        internal static string ColumnExpiresHeader {
            get {
                return ResourceManager.GetString("ColumnExpiresHeader", resourceCulture);
            }
        }
        
        internal static string ColumnFolderHeader {
            get {
                return ResourceManager.GetString("ColumnFolderHeader", resourceCulture);
            }
        }
        
        internal static string ColumnProductHeader {
            get {
                return ResourceManager.GetString("ColumnProductHeader", resourceCulture);
            }
        }
        
        /// <summary>
        /// Header words only; no timestamp is read, produced or formatted by this getter.
        /// </summary>
        internal static string ColumnTimestampHeader {
            get {
                return ResourceManager.GetString("ColumnTimestampHeader", resourceCulture);
            }
        }
        
        internal static string ColumnTransactionDateHeader {
            get {
                return ResourceManager.GetString("ColumnTransactionDateHeader", resourceCulture);
            }
        }
        
        /// <summary>
        /// A checkbox caption read on demand. Its checked state is neither stored nor read anywhere
        /// in this class.
        /// </summary>
        internal static string ConfirmAllCheckBoxText {
            get {
                return ResourceManager.GetString("ConfirmAllCheckBoxText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns whatever the entry stores, without parsing or validating it as any kind of
        /// number.
        /// </summary>
        internal static string ContactInfoPhone {
            get {
                return ResourceManager.GetString("ContactInfoPhone", resourceCulture);
            }
        }
        
        internal static string ContactInfoTitle {
            get {
                return ResourceManager.GetString("ContactInfoTitle", resourceCulture);
            }
        }
        
        internal static string ContinueLabel {
            get {
                return ResourceManager.GetString("ContinueLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// CookiePolicyBlockedError and CookiesDisabledError are two entries. The getters detect
        /// nothing about cookies and only return text.
        /// </summary>
        internal static string CookiePolicyBlockedError {
            get {
                return ResourceManager.GetString("CookiePolicyBlockedError", resourceCulture);
            }
        }
        
        internal static string CookiePolicyPageBody {
            get {
                return ResourceManager.GetString("CookiePolicyPageBody", resourceCulture);
            }
        }
        
        /// <summary>
        /// Page title and page body are independent keys, so each may fall back separately when a
        /// culture is only partly translated.
        /// </summary>
        internal static string CookiePolicyPageTitle {
            get {
                return ResourceManager.GetString("CookiePolicyPageTitle", resourceCulture);
            }
        }
        
        internal static string CookiesDisabledError {
            get {
                return ResourceManager.GetString("CookiesDisabledError", resourceCulture);
            }
        }
        
        /// <summary>
        /// Menu text and tool tip text for the same item are read under two keys,
        /// CreateAccountToolStripMenuItemText and ...ToolTipText, each on its own.
        /// </summary>
        internal static string CreateAccountToolStripMenuItemText {
            get {
                return ResourceManager.GetString("CreateAccountToolStripMenuItemText", resourceCulture);
            }
        }
        
        internal static string CreateAccountToolStripMenuItemToolTipText {
            get {
                return ResourceManager.GetString("CreateAccountToolStripMenuItemToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        /// A single stored name. The getter does not inspect any crypto setting to choose it.
        /// </summary>
        internal static string CryptoNameText {
            get {
                return ResourceManager.GetString("CryptoNameText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Choosing between this and the singular key, and filling in any count, is not done here.
        /// The getter returns the stored pattern untouched, with no string.Format call.
        /// </summary>
        internal static string DaysLeftPluralWarningPattern {
            get {
                return ResourceManager.GetString("DaysLeftPluralWarningPattern", resourceCulture);
            }
        }
        
        internal static string DaysLeftSingularWarningPattern {
            get {
                return ResourceManager.GetString("DaysLeftSingularWarningPattern", resourceCulture);
            }
        }
        
        /// <summary>
        /// The tool tip is looked up apart from the two day-count patterns, so it can resolve at a
        /// different culture level from them.
        /// </summary>
        internal static string DaysLeftWarningToolTip {
            get {
                return ResourceManager.GetString("DaysLeftWarningToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the caption only. Reading it decrypts nothing and removes nothing from any list.
        /// </summary>
        internal static string DecryptAndRemoveFromListToolStripMenuItemText {
            get {
                return ResourceManager.GetString("DecryptAndRemoveFromListToolStripMenuItemText", resourceCulture);
            }
        }
        
        internal static string DecryptedFileColumnHeaderText {
            get {
                return ResourceManager.GetString("DecryptedFileColumnHeaderText", resourceCulture);
            }
        }
        
        internal static string DecryptedFilesWarning {
            get {
                return ResourceManager.GetString("DecryptedFilesWarning", resourceCulture);
            }
        }
        
        internal static string DecryptedFileToolTip {
            get {
                return ResourceManager.GetString("DecryptedFileToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// A file-dialog filter string comes back raw. Any separators a dialog needs must already
        /// be in the entry, since nothing is added or checked here.
        /// </summary>
        internal static string DecryptedSaveAsFileDialogFilterPattern {
            get {
                return ResourceManager.GetString("DecryptedSaveAsFileDialogFilterPattern", resourceCulture);
            }
        }
        
        internal static string DecryptedSaveAsFileDialogTitle {
            get {
                return ResourceManager.GetString("DecryptedSaveAsFileDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Tool tip entries for decrypted files are split by key, this one and
        /// DecryptedFileToolTip, and neither getter knows anything about a file's key state.
        /// </summary>
        internal static string DecryptedUnknownKeyFileToolTip {
            get {
                return ResourceManager.GetString("DecryptedUnknownKeyFileToolTip", resourceCulture);
            }
        }
        
        internal static string DecryptFileOpenDialogTitle {
            get {
                return ResourceManager.GetString("DecryptFileOpenDialogTitle", resourceCulture);
            }
        }
        
        internal static string DecryptToolStripMenuItemText {
            get {
                return ResourceManager.GetString("DecryptToolStripMenuItemText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read under the literal exactly as spelled. A literal differing by a single letter finds
        /// no entry and returns null.
        /// </summary>
        internal static string DefaultEncryptionKeyIsIsetToolTip {
            get {
                return ResourceManager.GetString("DefaultEncryptionKeyIsIsetToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up afresh on each read, so a tool tip that is rebuilt after a culture change
        /// picks up the new language.
        /// </summary>
        internal static string DefaultSecureFolderToolTip {
            get {
                return ResourceManager.GetString("DefaultSecureFolderToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each failure reason for deleting an account has its own key; this getter returns only
        /// the one named DeleteAccountErrorIncorrectPassword.
        /// </summary>
        internal static string DeleteAccountErrorIncorrectPassword {
            get {
                return ResourceManager.GetString("DeleteAccountErrorIncorrectPassword", resourceCulture);
            }
        }
        
        internal static string DeleteAccountSuccess {
            get {
                return ResourceManager.GetString("DeleteAccountSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        /// NotFound and Success texts for deleting are separate entries, and the getter has no
        /// knowledge of which outcome occurred.
        /// </summary>
        internal static string DeleteSecretErrorNotFound {
            get {
                return ResourceManager.GetString("DeleteSecretErrorNotFound", resourceCulture);
            }
        }
        
        internal static string DeleteSecretSuccess {
            get {
                return ResourceManager.GetString("DeleteSecretSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        /// Dialog titles are plain text entries, and reading one opens no dialog.
        /// </summary>
        internal static string DialogCyveZoIdEmailTitle {
            get {
                return ResourceManager.GetString("DialogCyveZoIdEmailTitle", resourceCulture);
            }
        }
        
        internal static string DialogCyveZoIdFirstTimeText {
            get {
                return ResourceManager.GetString("DialogCyveZoIdFirstTimeText", resourceCulture);
            }
        }
        
        internal static string DialogDecryptTitle {
            get {
                return ResourceManager.GetString("DialogDecryptTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like other filter entries, this one is returned exactly as stored, with no validation of
        /// its dialog filter syntax.
        /// </summary>
        internal static string DialogExportCyveZoIdFilter {
            get {
                return ResourceManager.GetString("DialogExportCyveZoIdFilter", resourceCulture);
            }
        }
        
        internal static string DialogExportCyveZoIdTitle {
            get {
                return ResourceManager.GetString("DialogExportCyveZoIdTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns text only. No file is created, and characters that are invalid in file names are
        /// not stripped.
        /// </summary>
        internal static string DialogExportSharingKeyFileName {
            get {
                return ResourceManager.GetString("DialogExportSharingKeyFileName", resourceCulture);
            }
        }
        
        internal static string DialogExportSharingKeyFilter {
            get {
                return ResourceManager.GetString("DialogExportSharingKeyFilter", resourceCulture);
            }
        }
        
        internal static string DialogExportSharingKeyTitle {
            get {
                return ResourceManager.GetString("DialogExportSharingKeyTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read with the same culture rules as every other property; nothing about the file or
        /// password in question is passed to the lookup.
        /// </summary>
        internal static string DialogFilePasswordTitle {
            get {
                return ResourceManager.GetString("DialogFilePasswordTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is long and compound, and GetString needs every character of it, including case,
        /// to match the entry.
        /// </summary>
        internal static string DialogImportPrivateCyveZoIdAccessIdPrompt {
            get {
                return ResourceManager.GetString("DialogImportPrivateCyveZoIdAccessIdPrompt", resourceCulture);
            }
        }
        
        internal static string DialogImportPrivateCyveZoIdTitle {
            get {
                return ResourceManager.GetString("DialogImportPrivateCyveZoIdTitle", resourceCulture);
            }
        }
        
        internal static string DialogKeyShareTitle {
            get {
                return ResourceManager.GetString("DialogKeyShareTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Spelled Cyvezo inside this key. The default lookup compares case exactly, so this
        /// literal finds only an entry named with that same casing.
        /// </summary>
        internal static string DialogManageCyvezoIdTitle {
            get {
                return ResourceManager.GetString("DialogManageCyvezoIdTitle", resourceCulture);
            }
        }
        
        internal static string DialogNewPasswordTitle {
            get {
                return ResourceManager.GetString("DialogNewPasswordTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Title text only; no account state is read, and the result is the same for verified and
        /// unverified users.
        /// </summary>
        internal static string DialogVerifyAccountTitle {
            get {
                return ResourceManager.GetString("DialogVerifyAccountTitle", resourceCulture);
            }
        }
        
        internal static string DialogWatchedFoldersTitle {
            get {
                return ResourceManager.GetString("DialogWatchedFoldersTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The menu caption is independent of IdleSignOutToolStripMenuItemText and
        /// IdleMinutesSignOutToolStripMenuItemText, each being a key of its own.
        /// </summary>
        internal static string DisableIdleSignOutToolStripMenuItemText {
            get {
                return ResourceManager.GetString("DisableIdleSignOutToolStripMenuItemText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Caption text for a checkbox; whether the choice it offers is remembered has nothing to
        /// do with this getter.
        /// </summary>
        internal static string DontShowAgainCheckBoxText {
            get {
                return ResourceManager.GetString("DontShowAgainCheckBoxText", resourceCulture);
            }
        }
        
        internal static string DoubleClickToOpenToolTip {
            get {
                return ResourceManager.GetString("DoubleClickToOpenToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Description and title for the same heading, EasyToWorkDescription and EasyToWorkTitle,
        /// are fetched by two calls that may resolve at different culture levels.
        /// </summary>
        internal static string EasyToWorkDescription {
            get {
                return ResourceManager.GetString("EasyToWorkDescription", resourceCulture);
            }
        }
        
        internal static string EasyToWorkTitle {
            get {
                return ResourceManager.GetString("EasyToWorkTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Error texts for editing secrets are split by cause into separate keys, and the getter
        /// returns only this cause's entry.
        /// </summary>
        internal static string EditSecretErrorIsReadOnly {
            get {
                return ResourceManager.GetString("EditSecretErrorIsReadOnly", resourceCulture);
            }
        }
        
        internal static string EditSecretErrorNotFound {
            get {
                return ResourceManager.GetString("EditSecretErrorNotFound", resourceCulture);
            }
        }
        
        internal static string EditSecretSuccess {
            get {
                return ResourceManager.GetString("EditSecretSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the stored link text verbatim; no URL is built or checked here.
        /// </summary>
        internal static string EmailAppLink {
            get {
                return ResourceManager.GetString("EmailAppLink", resourceCulture);
            }
        }
        
        /// <summary>
        /// The language this text arrives in depends only on resourceCulture, or the thread's UI
        /// culture when that is null, at read time, and not on any setting the text may describe.
        /// </summary>
        internal static string EmailLanguageInformation {
            get {
                return ResourceManager.GetString("EmailLanguageInformation", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is compared whole, so the words Empty, Truncated and LinkText in it have no
        /// effect on lookup beyond being characters of the key.
        /// </summary>
        internal static string EmptySecretTruncatedDescriptionLinkText {
            get {
                return ResourceManager.GetString("EmptySecretTruncatedDescriptionLinkText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned raw for use as a dialog filter. Any extension it lists lives in the entry
        /// itself, not in code.
        /// </summary>
        internal static string EncryptedFileDialogFilterPattern {
            get {
                return ResourceManager.GetString("EncryptedFileDialogFilterPattern", resourceCulture);
            }
        }
        
        internal static string EncryptedFoldersToolStripMenuItemText {
            get {
                return ResourceManager.GetString("EncryptedFoldersToolStripMenuItemText", resourceCulture);
            }
        }
        
        internal static string EncryptedPathColumnHeaderText {
            get {
                return ResourceManager.GetString("EncryptedPathColumnHeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Column header texts such as this and EncryptedPathColumnHeaderText are separate keys
        /// even where their wording overlaps.
        /// </summary>
        internal static string EncryptedSourceColumnHeader {
            get {
                return ResourceManager.GetString("EncryptedSourceColumnHeader", resourceCulture);
            }
        }
        
        internal static string EncryptFileOpenDialogTitle {
            get {
                return ResourceManager.GetString("EncryptFileOpenDialogTitle", resourceCulture);
            }
        }
        
        internal static string EncryptFileSaveAsDialogTitle {
            get {
                return ResourceManager.GetString("EncryptFileSaveAsDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Button tool tip and menu item text for the same action, EncryptToolStripMenuItemText
        /// below, are different keys and may differ in language after a partial translation.
        /// </summary>
        internal static string EncryptToolStripButtonToolTipText {
            get {
                return ResourceManager.GetString("EncryptToolStripButtonToolTipText", resourceCulture);
            }
        }
        
        internal static string EncryptToolStripMenuItemText {
            get {
                return ResourceManager.GetString("EncryptToolStripMenuItemText", resourceCulture);
            }
        }
        
        /// <summary>
        /// A prompt string only. No identity or passphrase is read, stored or compared here.
        /// </summary>
        internal static string EnterPassphraseForIdentityPrompt {
            get {
                return ResourceManager.GetString("EnterPassphraseForIdentityPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// ErrorEmailMismatch and ErrorPasswordMismatch are separate entries; the getters perform
        /// no comparison themselves.
        /// </summary>
        internal static string ErrorEmailMismatch {
            get {
                return ResourceManager.GetString("ErrorEmailMismatch", resourceCulture);
            }
        }
        
        internal static string ErrorFieldRequired {
            get {
                return ResourceManager.GetString("ErrorFieldRequired", resourceCulture);
            }
        }
        
        internal static string ErrorPasswordMismatch {
            get {
                return ResourceManager.GetString("ErrorPasswordMismatch", resourceCulture);
            }
        }
        
        /// <summary>
        /// No length limit is stored or checked in this class. Only the message comes back, and any
        /// limit it states lives in the resource entry.
        /// </summary>
        internal static string ErrorPasswordTooLong {
            get {
                return ResourceManager.GetString("ErrorPasswordTooLong", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the key named Exception. It is a plain string lookup and throws nothing of its
        /// own.
        /// </summary>
        internal static string Exception {
            get {
                return ResourceManager.GetString("Exception", resourceCulture);
            }
        }
        
        /// <summary>
        /// ButtonExitText and this menu text are separate entries, so the two exit captions can
        /// differ.
        /// </summary>
        internal static string ExitToolStripMenuItemText {
            get {
                return ResourceManager.GetString("ExitToolStripMenuItemText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the first part of a split label is stored under this key; whatever follows it has
        /// to be appended by the caller.
        /// </summary>
        internal static string ExpireInLabelFirstPart {
            get {
                return ResourceManager.GetString("ExpireInLabelFirstPart", resourceCulture);
            }
        }
        
        /// <summary>
        /// Menu texts and their ToolTipText companions for key import and export are each resolved
        /// by their own call, so a partial translation can mix the languages of one item.
        /// </summary>
        internal static string ExportMyPrivateKeyToolStripMenuItemText {
            get {
                return ResourceManager.GetString("ExportMyPrivateKeyToolStripMenuItemText", resourceCulture);
            }
        }
        
        internal static string ExportMyPrivateKeyToolStripMenuItemToolTipText {
            get {
                return ResourceManager.GetString("ExportMyPrivateKeyToolStripMenuItemToolTipText", resourceCulture);
            }
        }
        
        internal static string ExportSharingKeyToolStripMenuItemText {
            get {
                return ResourceManager.GetString("ExportSharingKeyToolStripMenuItemText", resourceCulture);
            }
        }
        
        internal static string ExportSharingKeyToolStripMenuItemToolTipText {
            get {
                return ResourceManager.GetString("ExportSharingKeyToolStripMenuItemToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter neither receives nor inspects any import result and returns the same text on
        /// every read under the same culture.
        /// </summary>
        internal static string FailedPrivateImport {
            get {
                return ResourceManager.GetString("FailedPrivateImport", resourceCulture);
            }
        }
        
        internal static string FeedbackButtonText {
            get {
                return ResourceManager.GetString("FeedbackButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four category texts follow, one key each. Their order in the class is alphabetical and
        /// gives no ranking or index a caller could rely on.
        /// </summary>
        internal static string FeedbackCategoryIdea {
            get {
                return ResourceManager.GetString("FeedbackCategoryIdea", resourceCulture);
            }
        }
        
        internal static string FeedbackCategoryPraise {
            get {
                return ResourceManager.GetString("FeedbackCategoryPraise", resourceCulture);
            }
        }
        
        internal static string FeedbackCategoryProblem {
            get {
                return ResourceManager.GetString("FeedbackCategoryProblem", resourceCulture);
            }
        }
        
        internal static string FeedbackCategoryQuestion {
            get {
                return ResourceManager.GetString("FeedbackCategoryQuestion", resourceCulture);
            }
        }
        
        internal static string FeedbackDescriptionLabel {
            get {
                return ResourceManager.GetString("FeedbackDescriptionLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt wording only; no feedback text is gathered or sent by this class.
        /// </summary>
        internal static string FeedbackTextPrompt {
            get {
                return ResourceManager.GetString("FeedbackTextPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// FileAlreadyEncrypted and FileAlreadyEncryptedStatus are two keys with separate entries,
        /// so the longer one is not derived from the shorter.
        /// </summary>
        internal static string FileAlreadyEncrypted {
            get {
                return ResourceManager.GetString("FileAlreadyEncrypted", resourceCulture);
            }
        }
        
        internal static string FileAlreadyEncryptedStatus {
            get {
                return ResourceManager.GetString("FileAlreadyEncryptedStatus", resourceCulture);
            }
        }
        
        internal static string FileAlreadyExists {
            get {
                return ResourceManager.GetString("FileAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        /// Warnings are read like any other text. Nothing here checks file associations or any
        /// other system state.
        /// </summary>
        internal static string FileAssociationBrokenWarning {
            get {
                return ResourceManager.GetString("FileAssociationBrokenWarning", resourceCulture);
            }
        }
        
        /// <summary>
        /// FileDoesNotExist and FileNotFound below are separate keys with separate entries; code
        /// choosing one over the other decides the wording.
        /// </summary>
        internal static string FileDoesNotExist {
            get {
                return ResourceManager.GetString("FileDoesNotExist", resourceCulture);
            }
        }
        
        internal static string FileIsLockedWarning {
            get {
                return ResourceManager.GetString("FileIsLockedWarning", resourceCulture);
            }
        }
        
        internal static string FileIsWriteProtectedWarning {
            get {
                return ResourceManager.GetString("FileIsWriteProtectedWarning", resourceCulture);
            }
        }
        
        internal static string FileNotFound {
            get {
                return ResourceManager.GetString("FileNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        /// A generic failure text that takes no details. Error codes or messages from the failed
        /// operation are not merged in.
        /// </summary>
        internal static string FileOperationFailed {
            get {
                return ResourceManager.GetString("FileOperationFailed", resourceCulture);
            }
        }
        
        internal static string FileToolStripMenuItemText {
            get {
                return ResourceManager.GetString("FileToolStripMenuItemText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the same text whatever folder is involved, since the lookup takes no folder
        /// argument.
        /// </summary>
        internal static string FolderAlreadyWatched {
            get {
                return ResourceManager.GetString("FolderAlreadyWatched", resourceCulture);
            }
        }
        
        internal static string FollowUsTitle {
            get {
                return ResourceManager.GetString("FollowUsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Footer title and body, FooterInfoTitle and this, are independent lookups that can
        /// resolve at different culture levels.
        /// </summary>
        internal static string FooterInfoBody {
            get {
                return ResourceManager.GetString("FooterInfoBody", resourceCulture);
            }
        }
        
        internal static string FooterInfoTitle {
            get {
                return ResourceManager.GetString("FooterInfoTitle", resourceCulture);
            }
        }
        
        internal static string ForWhomHeadline {
            get {
                return ResourceManager.GetString("ForWhomHeadline", resourceCulture);
            }
        }
        
        /// <summary>
        /// Stored text returned as is, with no account state consulted in choosing it.
        /// </summary>
        internal static string HaveAccountInfo {
            get {
                return ResourceManager.GetString("HaveAccountInfo", resourceCulture);
            }
        }
        
        internal static string HelpAboutToolStripMenuItemText {
            get {
                return ResourceManager.GetString("HelpAboutToolStripMenuItemText", resourceCulture);
            }
        }
        
        internal static string HelpToolStripMenuItemText {
            get {
                return ResourceManager.GetString("HelpToolStripMenuItemText", resourceCulture);
            }
        }
        
        internal static string HelpViewHelpMenuItemText {
            get {
                return ResourceManager.GetString("HelpViewHelpMenuItemText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Supplies words only. The number of idle minutes is not part of this lookup and is not
        /// inserted by it.
        /// </summary>
        internal static string IdleMinutesSignOutToolStripMenuItemText {
            get {
                return ResourceManager.GetString("IdleMinutesSignOutToolStripMenuItemText", resourceCulture);
            }
        }
        
        internal static string IdleSignOutToolStripMenuItemText {
            get {
                return ResourceManager.GetString("IdleSignOutToolStripMenuItemText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Import and Export key menu captions share no logic here; each getter returns its own
        /// entry and triggers no import or export.
        /// </summary>
        internal static string ImportMyPrivateKeyToolStripMenuItemText {
            get {
                return ResourceManager.GetString("ImportMyPrivateKeyToolStripMenuItemText", resourceCulture);
            }
        }
        
        internal static string ImportMyPrivateKeyToolStripMenuItemToolTipText {
            get {
                return ResourceManager.GetString("ImportMyPrivateKeyToolStripMenuItemToolTipText", resourceCulture);
            }
        }
        
        internal static string ImportOthersSharingKeyToolStripMenuItemText {
            get {
                return ResourceManager.GetString("ImportOthersSharingKeyToolStripMenuItemText", resourceCulture);
            }
        }
        
        internal static string ImportOthersSharingKeyToolStripMenuItemToolTipText {
            get {
                return ResourceManager.GetString("ImportOthersSharingKeyToolStripMenuItemToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        /// ImportPrivateKeysFileFilter and ImportPublicKeysFileFilter are separate filter strings,
        /// each returned raw exactly as stored.
        /// </summary>
        internal static string ImportPrivateKeysFileFilter {
            get {
                return ResourceManager.GetString("ImportPrivateKeysFileFilter", resourceCulture);
            }
        }
        
        internal static string ImportPrivateKeysFileSelectionTitle {
            get {
                return ResourceManager.GetString("ImportPrivateKeysFileSelectionTitle", resourceCulture);
            }
        }
        
        internal static string ImportPublicKeysFileFilter {
            get {
                return ResourceManager.GetString("ImportPublicKeysFileFilter", resourceCulture);
            }
        }
        
        internal static string ImportPublicKeysFileSelectionTitle {
            get {
                return ResourceManager.GetString("ImportPublicKeysFileSelectionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Confirmation body and title, and IncludeSubfoldersDescription below, are three
        /// independent keys read by three calls.
        /// </summary>
        internal static string IncludeSubfoldersConfirmationBody {
            get {
                return ResourceManager.GetString("IncludeSubfoldersConfirmationBody", resourceCulture);
            }
        }
        
        internal static string IncludeSubfoldersConfirmationTitle {
            get {
                return ResourceManager.GetString("IncludeSubfoldersConfirmationTitle", resourceCulture);
            }
        }
        
        internal static string IncludeSubfoldersDescription {
            get {
                return ResourceManager.GetString("IncludeSubfoldersDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// Page titles are fetched per read, with no caching here, so the language follows the
        /// culture that is active when the page code reads it.
        /// </summary>
        internal static string IndexPageTitle {
            get {
                return ResourceManager.GetString("IndexPageTitle", resourceCulture);
            }
        }
        
        internal static string InformationTitle {
            get {
                return ResourceManager.GetString("InformationTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the entry only. Nothing here tests whether a network connection exists.
        /// </summary>
        internal static string InternetNotRequiredInformation {
            get {
                return ResourceManager.GetString("InternetNotRequiredInformation", resourceCulture);
            }
        }
        
        /// <summary>
        /// The text for an invalid address is fixed per culture. The getter validates no address
        /// and receives none.
        /// </summary>
        internal static string InvalidEmail {
            get {
                return ResourceManager.GetString("InvalidEmail", resourceCulture);
            }
        }
        
        internal static string InvalidKey {
            get {
                return ResourceManager.GetString("InvalidKey", resourceCulture);
            }
        }
        
        internal static string InvalidPath {
            get {
                return ResourceManager.GetString("InvalidPath", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscore in this key, as in Invalid_URL below, is part of the literal, and the key
        /// is matched character for character.
        /// </summary>
        internal static string Invalid_TimeSpan {
            get {
                return ResourceManager.GetString("Invalid_TimeSpan", resourceCulture);
            }
        }
        
        internal static string Invalid_URL {
            get {
                return ResourceManager.GetString("Invalid_URL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The invitation intro has an Html-free twin, InvitationMailBodyIntroPlainText, and the
        /// two resolve independently.
        /// </summary>
        internal static string InvitationMailBodyIntro {
            get {
                return ResourceManager.GetString("InvitationMailBodyIntro", resourceCulture);
            }
        }
        
        internal static string InvitationMailBodyIntroPlainText {
            get {
                return ResourceManager.GetString("InvitationMailBodyIntroPlainText", resourceCulture);
            }
        }
        
        internal static string InvitationMailSubject {
            get {
                return ResourceManager.GetString("InvitationMailSubject", resourceCulture);
            }
        }
        
        /// <summary>
        /// A single-word key such as Invite is matched just like the long ones: exact,
        /// case-sensitive, and null if absent everywhere.
        /// </summary>
        internal static string Invite {
            get {
                return ResourceManager.GetString("Invite", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Invoice group supplies fixed labels only. Figures such as totals or VAT amounts
        /// never pass through these getters, so resourceCulture has no effect on how they are
        /// written.
        /// </summary>
        internal static string Invoice {
            get {
                return ResourceManager.GetString("Invoice", resourceCulture);
            }
        }
        
        internal static string InvoiceBeneficiary {
            get {
                return ResourceManager.GetString("InvoiceBeneficiary", resourceCulture);
            }
        }
        
        internal static string InvoiceCustomer {
            get {
                return ResourceManager.GetString("InvoiceCustomer", resourceCulture);
            }
        }
        
        internal static string InvoiceDateHeadline {
            get {
                return ResourceManager.GetString("InvoiceDateHeadline", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label for a date field; no date is read, produced or formatted by this getter.
        /// </summary>
        internal static string InvoiceDateOfIssue {
            get {
                return ResourceManager.GetString("InvoiceDateOfIssue", resourceCulture);
            }
        }
        
        internal static string InvoiceDescriptionHeadline {
            get {
                return ResourceManager.GetString("InvoiceDescriptionHeadline", resourceCulture);
            }
        }
        
        internal static string InvoiceHeadline {
            get {
                return ResourceManager.GetString("InvoiceHeadline", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key casing differs from the CyveZo spelling used in other keys. This lookup
        /// succeeds only while the literal and the .resx entry agree exactly.
        /// </summary>
        internal static string InvoiceIssuedByCyvezo {
            get {
                return ResourceManager.GetString("InvoiceIssuedByCyvezo", resourceCulture);
            }
        }
        
        internal static string InvoiceLineTotalHeadline {
            get {
                return ResourceManager.GetString("InvoiceLineTotalHeadline", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the label alone, with no order number appended.
        /// </summary>
        internal static string InvoiceOrderNr {
            get {
                return ResourceManager.GetString("InvoiceOrderNr", resourceCulture);
            }
        }
        
        internal static string InvoicePaidForLabel {
            get {
                return ResourceManager.GetString("InvoicePaidForLabel", resourceCulture);
            }
        }
        
        internal static string InvoiceQuantityHeadline {
            get {
                return ResourceManager.GetString("InvoiceQuantityHeadline", resourceCulture);
            }
        }
        
        internal static string InvoiceSubtotalHeadline {
            get {
                return ResourceManager.GetString("InvoiceSubtotalHeadline", resourceCulture);
            }
        }
        
        /// <summary>
        /// InvoiceSubtotalHeadline and InvoiceTotalHeadline are separate entries, and the getters
        /// compute no amounts.
        /// </summary>
        internal static string InvoiceTotalHeadline {
            get {
                return ResourceManager.GetString("InvoiceTotalHeadline", resourceCulture);
            }
        }
        
        internal static string InvoiceUnitPriceHeadline {
            get {
                return ResourceManager.GetString("InvoiceUnitPriceHeadline", resourceCulture);
            }
        }
        
        /// <summary>
        /// Heading text only; no rate or charge is derived here.
        /// </summary>
        internal static string InvoiceVatChargeHeadline {
            get {
                return ResourceManager.GetString("InvoiceVatChargeHeadline", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned as stored. The getter cannot tell whether scripting is enabled anywhere.
        /// </summary>
        internal static string JavaScriptDisabledError {
            get {
                return ResourceManager.GetString("JavaScriptDisabledError", resourceCulture);
            }
        }
        
        /// <summary>
        /// Browse filter and browse title for key files are independent keys, and neither opens a
        /// dialog.
        /// </summary>
        internal static string KeyFileBrowseFilter {
            get {
                return ResourceManager.GetString("KeyFileBrowseFilter", resourceCulture);
            }
        }
        
        internal static string KeyFileBrowseTitle {
            get {
                return ResourceManager.GetString("KeyFileBrowseTitle", resourceCulture);
            }
        }
        
        internal static string KeyFilePrompt {
            get {
                return ResourceManager.GetString("KeyFilePrompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// A menu caption read on demand, with the same fallback and null rules as every other key.
        /// </summary>
        internal static string KeyManagementToolStripMenuItemText {
            get {
                return ResourceManager.GetString("KeyManagementToolStripMenuItemText", resourceCulture);
            }
        }
        
        internal static string KeySharingExistsToolTip {
            get {
                return ResourceManager.GetString("KeySharingExistsToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// KeySharingExistsToolTip, KeySharingOffline and KeySharingToolTip are three separate
        /// entries, each resolved by its own call.
        /// </summary>
        internal static string KeySharingOffline {
            get {
                return ResourceManager.GetString("KeySharingOffline", resourceCulture);
            }
        }
        
        internal static string KeySharingToolTip {
            get {
                return ResourceManager.GetString("KeySharingToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display text only; it does not resolve or check any real folder path, and the Windows
        /// variant below is a separate key.
        /// </summary>
        internal static string KnownFolderNameMacDocuments {
            get {
                return ResourceManager.GetString("KnownFolderNameMacDocuments", resourceCulture);
            }
        }
        
        internal static string KnownFolderNameWindowsMyDocuments {
            get {
                return ResourceManager.GetString("KnownFolderNameWindowsMyDocuments", resourceCulture);
            }
        }
        
        /// <summary>
        /// This prompt is itself read in whatever culture is active before a language change.
        /// Assigning Culture affects only reads made after the assignment.
        /// </summary>
        internal static string LanguageChangeRestartPrompt {
            get {
                return ResourceManager.GetString("LanguageChangeRestartPrompt", resourceCulture);
            }
        }
        
        internal static string LastAccessTimeColumnHeaderText {
            get {
                return ResourceManager.GetString("LastAccessTimeColumnHeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Header text resolved like the rest. The getter starts or finds no launcher.
        /// </summary>
        internal static string LauncherPromptHeader {
            get {
                return ResourceManager.GetString("LauncherPromptHeader", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up like every other key; nothing here checks the system for the condition the
        /// message describes.
        /// </summary>
        internal static string LavasoftWebCompanionExistenceWarning {
            get {
                return ResourceManager.GetString("LavasoftWebCompanionExistenceWarning", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt text only, with no conversion performed or verified by reading it.
        /// </summary>
        internal static string LegacyConversionVerificationPrompt {
            get {
                return ResourceManager.GetString("LegacyConversionVerificationPrompt", resourceCulture);
            }
        }
        
        internal static string LegacyOpenMessage {
            get {
                return ResourceManager.GetString("LegacyOpenMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// A link caption returned verbatim. The link target, if any, is not part of this entry's
        /// lookup.
        /// </summary>
        internal static string LinkTextBackToMainSite {
            get {
                return ResourceManager.GetString("LinkTextBackToMainSite", resourceCulture);
            }
        }
        
        /// <summary>
        /// LocalIndicatorText and OfflineIndicatorText are separate keys, and neither getter knows
        /// the current connection state.
        /// </summary>
        internal static string LocalIndicatorText {
            get {
                return ResourceManager.GetString("LocalIndicatorText", resourceCulture);
            }
        }
        
        /// <summary>
        /// LoggedOffStatusText and LoggedOnStatusText are independent. Picking one according to
        /// sign-in state is not done in this class.
        /// </summary>
        internal static string LoggedOffStatusText {
            get {
                return ResourceManager.GetString("LoggedOffStatusText", resourceCulture);
            }
        }
        
        internal static string LoggedOnStatusText {
            get {
                return ResourceManager.GetString("LoggedOnStatusText", resourceCulture);
            }
        }
        
        /// <summary>
        /// LoginError and LoginPurchaseError are distinct keys with their own entries, each matched
        /// in full.
        /// </summary>
        internal static string LoginError {
            get {
                return ResourceManager.GetString("LoginError", resourceCulture);
            }
        }
        
        internal static string LoginPageTitle {
            get {
                return ResourceManager.GetString("LoginPageTitle", resourceCulture);
            }
        }
        
        internal static string LoginPurchaseError {
            get {
                return ResourceManager.GetString("LoginPurchaseError", resourceCulture);
            }
        }
        
        /// <summary>
        /// LogOffText and LogOnText return captions only and change no sign-in state.
        /// </summary>
        internal static string LogOffText {
            get {
                return ResourceManager.GetString("LogOffText", resourceCulture);
            }
        }
        
        internal static string LogOnText {
            get {
                return ResourceManager.GetString("LogOnText", resourceCulture);
            }
        }
        
        internal static string LowEncryptionWorkingToolTip {
            get {
                return ResourceManager.GetString("LowEncryptionWorkingToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Matched exactly as written, including its upper-case I. Under the default case-sensitive
        /// lookup a differently cased literal would not find it.
        /// </summary>
        internal static string MagicGuidMIssingFileStatus {
            get {
                return ResourceManager.GetString("MagicGuidMIssingFileStatus", resourceCulture);
            }
        }
        
        /// <summary>
        /// MailBodyFooter and MailBodyFooterPlainText are two keys resolved independently, so one
        /// can fall back while the other does not.
        /// </summary>
        internal static string MailBodyFooter {
            get {
                return ResourceManager.GetString("MailBodyFooter", resourceCulture);
            }
        }
        
        internal static string MailBodyFooterPlainText {
            get {
                return ResourceManager.GetString("MailBodyFooterPlainText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Html suffix is only part of the key. No HTML encoding or decoding happens when the
        /// text is read.
        /// </summary>
        internal static string MailBodyOutroHtml {
            get {
                return ResourceManager.GetString("MailBodyOutroHtml", resourceCulture);
            }
        }
        
        internal static string MailBodyPremiumFeaturesHtml {
            get {
                return ResourceManager.GetString("MailBodyPremiumFeaturesHtml", resourceCulture);
            }
        }
        
        /// <summary>
        /// The signature and its PlainText twin are fetched separately, and neither adds a sender
        /// name or address.
        /// </summary>
        internal static string MailBodySignature {
            get {
                return ResourceManager.GetString("MailBodySignature", resourceCulture);
            }
        }
        
        internal static string MailBodySignaturePlainText {
            get {
                return ResourceManager.GetString("MailBodySignaturePlainText", resourceCulture);
            }
        }
        
        internal static string MailBodyTitle {
            get {
                return ResourceManager.GetString("MailBodyTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// MailBodyTitle and MailBodyTitleHtml are two keys. The suffix changes nothing about how
        /// the lookup works.
        /// </summary>
        internal static string MailBodyTitleHtml {
            get {
                return ResourceManager.GetString("MailBodyTitleHtml", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the message only; no mail client is searched for here.
        /// </summary>
        internal static string MailClientNotFoundMessage {
            get {
                return ResourceManager.GetString("MailClientNotFoundMessage", resourceCulture);
            }
        }
        
        internal static string MailClientPromptHeader {
            get {
                return ResourceManager.GetString("MailClientPromptHeader", resourceCulture);
            }
        }
        
        /// <summary>
        /// The McHlp and McInf families each hold one key per menu entry. The two sets are separate
        /// entries, so text in one is never reused for its counterpart in the other.
        /// </summary>
        internal static string McHlpMenuAbout {
            get {
                return ResourceManager.GetString("McHlpMenuAbout", resourceCulture);
            }
        }
        
        internal static string McHlpMenuOpen {
            get {
                return ResourceManager.GetString("McHlpMenuOpen", resourceCulture);
            }
        }
        
        internal static string McHlpMenuRename {
            get {
                return ResourceManager.GetString("McHlpMenuRename", resourceCulture);
            }
        }
        
        internal static string McHlpMenuShow {
            get {
                return ResourceManager.GetString("McHlpMenuShow", resourceCulture);
            }
        }
        
        internal static string McHlpMenuSignOut {
            get {
                return ResourceManager.GetString("McHlpMenuSignOut", resourceCulture);
            }
        }
        
        internal static string McHlpMenuUnwrap {
            get {
                return ResourceManager.GetString("McHlpMenuUnwrap", resourceCulture);
            }
        }
        
        internal static string McHlpMenuWipe {
            get {
                return ResourceManager.GetString("McHlpMenuWipe", resourceCulture);
            }
        }
        
        /// <summary>
        /// McHlpMenuWrapZ and McHlpMenuWrapZC differ only by the trailing letter, and whole-key
        /// matching keeps them apart.
        /// </summary>
        internal static string McHlpMenuWrapZ {
            get {
                return ResourceManager.GetString("McHlpMenuWrapZ", resourceCulture);
            }
        }
        
        internal static string McHlpMenuWrapZC {
            get {
                return ResourceManager.GetString("McHlpMenuWrapZC", resourceCulture);
            }
        }
        
        /// <summary>
        /// The McInf keys resolve through the same manager and culture as everything else, with
        /// nothing specific to them in the lookup.
        /// </summary>
        internal static string McInfAbout {
            get {
                return ResourceManager.GetString("McInfAbout", resourceCulture);
            }
        }
        
        internal static string McInfAuthLead {
            get {
                return ResourceManager.GetString("McInfAuthLead", resourceCulture);
            }
        }
        
        internal static string McInfComp {
            get {
                return ResourceManager.GetString("McInfComp", resourceCulture);
            }
        }
        
        internal static string McInfCompLead {
            get {
                return ResourceManager.GetString("McInfCompLead", resourceCulture);
            }
        }
        
        internal static string McInfEncLead {
            get {
                return ResourceManager.GetString("McInfEncLead", resourceCulture);
            }
        }
        
        internal static string McInfMenuAbout {
            get {
                return ResourceManager.GetString("McInfMenuAbout", resourceCulture);
            }
        }
        
        internal static string McInfMenuOpen {
            get {
                return ResourceManager.GetString("McInfMenuOpen", resourceCulture);
            }
        }
        
        internal static string McInfMenuRename {
            get {
                return ResourceManager.GetString("McInfMenuRename", resourceCulture);
            }
        }
        
        internal static string McInfMenuShow {
            get {
                return ResourceManager.GetString("McInfMenuShow", resourceCulture);
            }
        }
        
        internal static string McInfMenuSignOut {
            get {
                return ResourceManager.GetString("McInfMenuSignOut", resourceCulture);
            }
        }
        
        internal static string McInfMenuUnwrap {
            get {
                return ResourceManager.GetString("McInfMenuUnwrap", resourceCulture);
            }
        }
        
        internal static string McInfMenuWipe {
            get {
                return ResourceManager.GetString("McInfMenuWipe", resourceCulture);
            }
        }
        
        internal static string McInfMenuWrapZ {
            get {
                return ResourceManager.GetString("McInfMenuWrapZ", resourceCulture);
            }
        }
        
        internal static string McInfMenuWrapZC {
            get {
                return ResourceManager.GetString("McInfMenuWrapZC", resourceCulture);
            }
        }
        
        /// <summary>
        /// A message entry returned as stored; no system call is made by this getter.
        /// </summary>
        internal static string McMsgSystemCall {
            get {
                return ResourceManager.GetString("McMsgSystemCall", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read under the literal McWrnCancel exactly, with the usual null result when no culture
        /// holds it.
        /// </summary>
        internal static string McWrnCancel {
            get {
                return ResourceManager.GetString("McWrnCancel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Menu captions built around CyveZoId keep that casing in the key, and the lookup requires
        /// it.
        /// </summary>
        internal static string MenuCyveZoIdText {
            get {
                return ResourceManager.GetString("MenuCyveZoIdText", resourceCulture);
            }
        }
        
        /// <summary>
        /// MenuDecryptPermanentlyText and MenuDecryptTemporarilyText are two independent entries,
        /// and reading either decrypts nothing.
        /// </summary>
        internal static string MenuDecryptPermanentlyText {
            get {
                return ResourceManager.GetString("MenuDecryptPermanentlyText", resourceCulture);
            }
        }
        
        internal static string MenuDecryptTemporarilyText {
            get {
                return ResourceManager.GetString("MenuDecryptTemporarilyText", resourceCulture);
            }
        }
        
        internal static string MenuLabel {
            get {
                return ResourceManager.GetString("MenuLabel", resourceCulture);
            }
        }
        
        internal static string MenuOpenExplorerHereText {
            get {
                return ResourceManager.GetString("MenuOpenExplorerHereText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The question text is returned as stored; no trial is started or checked by reading it.
        /// </summary>
        internal static string MessageAskAboutStartTrial {
            get {
                return ResourceManager.GetString("MessageAskAboutStartTrial", resourceCulture);
            }
        }
        
        /// <summary>
        /// Several messages here come as Title and Text pairs, such as
        /// MessageInvalidSignUpEmailTitle and ...Text, and each pair is resolved by two independent
        /// lookups.
        /// </summary>
        internal static string MessageErrorTitle {
            get {
                return ResourceManager.GetString("MessageErrorTitle", resourceCulture);
            }
        }
        
        internal static string MessageExitConfirmation {
            get {
                return ResourceManager.GetString("MessageExitConfirmation", resourceCulture);
            }
        }
        
        internal static string MessageInvalidSignUpEmailText {
            get {
                return ResourceManager.GetString("MessageInvalidSignUpEmailText", resourceCulture);
            }
        }
        
        internal static string MessageInvalidSignUpEmailTitle {
            get {
                return ResourceManager.GetString("MessageInvalidSignUpEmailTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// MessageServerUpdateText and MessageServerUpdateTitle can come from different culture
        /// levels if only one is translated.
        /// </summary>
        internal static string MessageServerUpdateText {
            get {
                return ResourceManager.GetString("MessageServerUpdateText", resourceCulture);
            }
        }
        
        internal static string MessageServerUpdateTitle {
            get {
                return ResourceManager.GetString("MessageServerUpdateTitle", resourceCulture);
            }
        }
        
        internal static string MessageSigningUpText {
            get {
                return ResourceManager.GetString("MessageSigningUpText", resourceCulture);
            }
        }
        
        internal static string MessageSigningUpTitle {
            get {
                return ResourceManager.GetString("MessageSigningUpTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Title text read alone; no connection state is checked.
        /// </summary>
        internal static string MessageSignUpInternetRequiredTitle {
            get {
                return ResourceManager.GetString("MessageSignUpInternetRequiredTitle", resourceCulture);
            }
        }
        
        internal static string MessageSignUpUnexpectedErrorText {
            get {
                return ResourceManager.GetString("MessageSignUpUnexpectedErrorText", resourceCulture);
            }
        }
        
        internal static string MessageSignUpUnexpectedErrorTitle {
            get {
                return ResourceManager.GetString("MessageSignUpUnexpectedErrorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Generic error wording with no details slot filled by the getter; any exception text must
        /// be added by the caller.
        /// </summary>
        internal static string MessageUnexpectedErrorText {
            get {
                return ResourceManager.GetString("MessageUnexpectedErrorText", resourceCulture);
            }
        }
        
        internal static string MessageUnexpectedErrorTitle {
            get {
                return ResourceManager.GetString("MessageUnexpectedErrorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// A confirmation string fetched by key, independent of AdditionalUnsubscribedConfirmation
        /// above.
        /// </summary>
        internal static string MessageUnsubscribedConfirmation {
            get {
                return ResourceManager.GetString("MessageUnsubscribedConfirmation", resourceCulture);
            }
        }
        
        internal static string MoreButtonText {
            get {
                return ResourceManager.GetString("MoreButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up under the literal MoreKeyFileToolTop exactly. Property name and key agree, so
        /// renaming either one alone would break the pairing.
        /// </summary>
        internal static string MoreKeyFileToolTop {
            get {
                return ResourceManager.GetString("MoreKeyFileToolTop", resourceCulture);
            }
        }
        
        /// <summary>
        /// Navigation captions such as NavigationPaneFeedback and NavigationPaneHome are plain
        /// entries, each read on its own.
        /// </summary>
        internal static string NavigationPaneFeedback {
            get {
                return ResourceManager.GetString("NavigationPaneFeedback", resourceCulture);
            }
        }
        
        internal static string NavigationPaneHome {
            get {
                return ResourceManager.GetString("NavigationPaneHome", resourceCulture);
            }
        }
        
        /// <summary>
        /// Title text for a dialog; no passphrase is handled by this getter.
        /// </summary>
        internal static string NewPassphraseDialogTitle {
            get {
                return ResourceManager.GetString("NewPassphraseDialogTitle", resourceCulture);
            }
        }
        
        internal static string NewSecretSuccess {
            get {
                return ResourceManager.GetString("NewSecretSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        /// The tool tip is chosen by whoever reads it. This getter performs no version comparison.
        /// </summary>
        internal static string NewVersionIsAvailableTooltip {
            get {
                return ResourceManager.GetString("NewVersionIsAvailableTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// A one-word key, resolved with the same culture chain and null-on-missing rule as all the
        /// rest.
        /// </summary>
        internal static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }
        
        /// <summary>
        /// NoDefaultEncryptionKeySetToolTip and DefaultEncryptionKeyIsIsetToolTip are separate
        /// keys, and neither getter reads any key setting.
        /// </summary>
        internal static string NoDefaultEncryptionKeySetToolTip {
            get {
                return ResourceManager.GetString("NoDefaultEncryptionKeySetToolTip", resourceCulture);
            }
        }
        
        internal static string NoInternetErrorMessage {
            get {
                return ResourceManager.GetString("NoInternetErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the other update tool tips, this is selected outside the getter; reading it checks
        /// nothing online.
        /// </summary>
        internal static string NoNeedToCheckForUpdatesTooltip {
            get {
                return ResourceManager.GetString("NoNeedToCheckForUpdatesTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// NoPremiumWarning and OfflineNoPremiumWarning are independent entries, and neither checks
        /// any subscription.
        /// </summary>
        internal static string NoPremiumWarning {
            get {
                return ResourceManager.GetString("NoPremiumWarning", resourceCulture);
            }
        }
        
        /// <summary>
        /// NotFoundPageBody and NotFoundSafePageBody are two keys, and whole-key matching prevents
        /// one being returned for the other.
        /// </summary>
        internal static string NotFoundPageBody {
            get {
                return ResourceManager.GetString("NotFoundPageBody", resourceCulture);
            }
        }
        
        internal static string NotFoundPageTitle {
            get {
                return ResourceManager.GetString("NotFoundPageTitle", resourceCulture);
            }
        }
        
        internal static string NotFoundSafePageBody {
            get {
                return ResourceManager.GetString("NotFoundSafePageBody", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned as stored, with no waiting or timing implied by the getter itself.
        /// </summary>
        internal static string OfflineAccountBePatient {
            get {
                return ResourceManager.GetString("OfflineAccountBePatient", resourceCulture);
            }
        }
        
        internal static string OfflineAccountTitle {
            get {
                return ResourceManager.GetString("OfflineAccountTitle", resourceCulture);
            }
        }
        
        internal static string OfflineIndicatorText {
            get {
                return ResourceManager.GetString("OfflineIndicatorText", resourceCulture);
            }
        }
        
        internal static string OfflineNoPremiumWarning {
            get {
                return ResourceManager.GetString("OfflineNoPremiumWarning", resourceCulture);
            }
        }
        
        /// <summary>
        /// Tool tip text only; no version is read or compared.
        /// </summary>
        internal static string OldVersionTooltip {
            get {
                return ResourceManager.GetString("OldVersionTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Dialog title and menu text for opening encrypted files are separate keys, so either may
        /// fall back on its own.
        /// </summary>
        internal static string OpenEncryptedFileOpenDialogTitle {
            get {
                return ResourceManager.GetString("OpenEncryptedFileOpenDialogTitle", resourceCulture);
            }
        }
        
        internal static string OpenEncryptedToolStripMenuItemText {
            get {
                return ResourceManager.GetString("OpenEncryptedToolStripMenuItemText", resourceCulture);
            }
        }
        
        internal static string OpenFileColumnHeader {
            get {
                return ResourceManager.GetString("OpenFileColumnHeader", resourceCulture);
            }
        }
        
        internal static string OpenToolStripButtonToolTipText {
            get {
                return ResourceManager.GetString("OpenToolStripButtonToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Options menu captions each have their own key, and reading one changes no option.
        /// </summary>
        internal static string OptionsChangePassphraseToolStripMenuItemText {
            get {
                return ResourceManager.GetString("OptionsChangePassphraseToolStripMenuItemText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this caption clears nothing and exits nothing; the getter only returns the
        /// entry.
        /// </summary>
        internal static string OptionsClearAllSettingsAndExitToolStripMenuItemText {
            get {
                return ResourceManager.GetString("OptionsClearAllSettingsAndExitToolStripMenuItemText", resourceCulture);
            }
        }
        
        internal static string OptionsConvertMenuItemText {
            get {
                return ResourceManager.GetString("OptionsConvertMenuItemText", resourceCulture);
            }
        }
        
        internal static string OptionsConvertMenuToolTip {
            get {
                return ResourceManager.GetString("OptionsConvertMenuToolTip", resourceCulture);
            }
        }
        
        internal static string OptionsIncludeSubfoldersToolStripMenuItemText {
            get {
                return ResourceManager.GetString("OptionsIncludeSubfoldersToolStripMenuItemText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The caption for choosing a language is read in the language already active, since it
        /// goes through the same resourceCulture as every other read.
        /// </summary>
        internal static string OptionsLanguageToolStripMenuItemText {
            get {
                return ResourceManager.GetString("OptionsLanguageToolStripMenuItemText", resourceCulture);
            }
        }
        
        internal static string OptionsToolStripMenuItemText {
            get {
                return ResourceManager.GetString("OptionsToolStripMenuItemText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt text only; no passphrase is collected or stored here.
        /// </summary>
        internal static string PassphrasePrompt {
            get {
                return ResourceManager.GetString("PassphrasePrompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Message text only. The getter compares no passphrases.
        /// </summary>
        internal static string PassphraseVerificationMismatch {
            get {
                return ResourceManager.GetString("PassphraseVerificationMismatch", resourceCulture);
            }
        }
        
        internal static string PasswordManagementListPageBody {
            get {
                return ResourceManager.GetString("PasswordManagementListPageBody", resourceCulture);
            }
        }
        
        internal static string PasswordManagementPageTitle {
            get {
                return ResourceManager.GetString("PasswordManagementPageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// A single fixed message. No password rules are evaluated by this class.
        /// </summary>
        internal static string PasswordPolicyViolation {
            get {
                return ResourceManager.GetString("PasswordPolicyViolation", resourceCulture);
            }
        }
        
        /// <summary>
        /// PasswordResetLink and PasswordResetShortLink are two entries, and each is returned
        /// verbatim.
        /// </summary>
        internal static string PasswordResetLink {
            get {
                return ResourceManager.GetString("PasswordResetLink", resourceCulture);
            }
        }
        
        /// <summary>
        /// The reset mail body has one numbered piece here plus a separate button key, each
        /// resolved by its own call.
        /// </summary>
        internal static string PasswordResetMailBody1 {
            get {
                return ResourceManager.GetString("PasswordResetMailBody1", resourceCulture);
            }
        }
        
        internal static string PasswordResetMailBodyButton {
            get {
                return ResourceManager.GetString("PasswordResetMailBodyButton", resourceCulture);
            }
        }
        
        internal static string PasswordResetMailSubject {
            get {
                return ResourceManager.GetString("PasswordResetMailSubject", resourceCulture);
            }
        }
        
        internal static string PasswordResetPageBody {
            get {
                return ResourceManager.GetString("PasswordResetPageBody", resourceCulture);
            }
        }
        
        internal static string PasswordResetPageTitle {
            get {
                return ResourceManager.GetString("PasswordResetPageTitle", resourceCulture);
            }
        }
        
        internal static string PasswordResetShortLink {
            get {
                return ResourceManager.GetString("PasswordResetShortLink", resourceCulture);
            }
        }
        
        internal static string PasswordResetSuccess {
            get {
                return ResourceManager.GetString("PasswordResetSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        /// PasswordRulesInfo and PasswordRulesShortInfo are independent. The short form is its own
        /// entry, not a trimmed copy of the long one.
        /// </summary>
        internal static string PasswordRulesInfo {
            get {
                return ResourceManager.GetString("PasswordRulesInfo", resourceCulture);
            }
        }
        
        internal static string PasswordRulesShortInfo {
            get {
                return ResourceManager.GetString("PasswordRulesShortInfo", resourceCulture);
            }
        }
        
        /// <summary>
        /// Strength texts come in Name and Tip pairs for Bad, Strong, Unacceptable and Weak.
        /// Mapping a measured strength to a pair is not done here, and the getters impose no order
        /// among the levels.
        /// </summary>
        internal static string PasswordStrengthBadName {
            get {
                return ResourceManager.GetString("PasswordStrengthBadName", resourceCulture);
            }
        }
        
        internal static string PasswordStrengthBadTip {
            get {
                return ResourceManager.GetString("PasswordStrengthBadTip", resourceCulture);
            }
        }
        
        internal static string PasswordStrengthStrongName {
            get {
                return ResourceManager.GetString("PasswordStrengthStrongName", resourceCulture);
            }
        }
        
        internal static string PasswordStrengthStrongTip {
            get {
                return ResourceManager.GetString("PasswordStrengthStrongTip", resourceCulture);
            }
        }
        
        internal static string PasswordStrengthUnacceptableName {
            get {
                return ResourceManager.GetString("PasswordStrengthUnacceptableName", resourceCulture);
            }
        }
        
        internal static string PasswordStrengthUnacceptableTip {
            get {
                return ResourceManager.GetString("PasswordStrengthUnacceptableTip", resourceCulture);
            }
        }
        
        internal static string PasswordStrengthWeakName {
            get {
                return ResourceManager.GetString("PasswordStrengthWeakName", resourceCulture);
            }
        }
        
        internal static string PasswordStrengthWeakTip {
            get {
                return ResourceManager.GetString("PasswordStrengthWeakTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// PaymentOnBehalfOf and PaymentOnBehalfOfLinkText are separate keys, and neither carries
        /// payment data.
        /// </summary>
        internal static string PaymentOnBehalfOf {
            get {
                return ResourceManager.GetString("PaymentOnBehalfOf", resourceCulture);
            }
        }
        
        internal static string PaymentOnBehalfOfLinkText {
            get {
                return ResourceManager.GetString("PaymentOnBehalfOfLinkText", resourceCulture);
            }
        }
        
        internal static string PayPalReadMoreLink {
            get {
                return ResourceManager.GetString("PayPalReadMoreLink", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label text only; it does not depend on whether any account is premium.
        /// </summary>
        internal static string PremiumAccountLabel {
            get {
                return ResourceManager.GetString("PremiumAccountLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Numbering starts at 0 here, Body0Html to Body3Html. The digits are just characters of
        /// each key and carry no index meaning in the lookup.
        /// </summary>
        internal static string PremiumExpiresSoonMailBody0Html {
            get {
                return ResourceManager.GetString("PremiumExpiresSoonMailBody0Html", resourceCulture);
            }
        }
        
        internal static string PremiumExpiresSoonMailBody1Html {
            get {
                return ResourceManager.GetString("PremiumExpiresSoonMailBody1Html", resourceCulture);
            }
        }
        
        internal static string PremiumExpiresSoonMailBody2Html {
            get {
                return ResourceManager.GetString("PremiumExpiresSoonMailBody2Html", resourceCulture);
            }
        }
        
        internal static string PremiumExpiresSoonMailBody3Html {
            get {
                return ResourceManager.GetString("PremiumExpiresSoonMailBody3Html", resourceCulture);
            }
        }
        
        internal static string PremiumExpiresSoonMailSubject {
            get {
                return ResourceManager.GetString("PremiumExpiresSoonMailSubject", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read on demand with no premium check; the same text comes back whatever the account
        /// state.
        /// </summary>
        internal static string PremiumFeatureToolTipText {
            get {
                return ResourceManager.GetString("PremiumFeatureToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        /// PremiumNeededForKeyShare and PremiumNeededForMobileApp are distinct entries, each
        /// matched whole.
        /// </summary>
        internal static string PremiumNeededForKeyShare {
            get {
                return ResourceManager.GetString("PremiumNeededForKeyShare", resourceCulture);
            }
        }
        
        internal static string PremiumNeededForMobileApp {
            get {
                return ResourceManager.GetString("PremiumNeededForMobileApp", resourceCulture);
            }
        }
        
        internal static string PremiumRequiredBuyNowPopup {
            get {
                return ResourceManager.GetString("PremiumRequiredBuyNowPopup", resourceCulture);
            }
        }
        
        /// <summary>
        /// A fixed label; nothing here measures a press or its duration.
        /// </summary>
        internal static string PressAndHoldLabel {
            get {
                return ResourceManager.GetString("PressAndHoldLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// No price value is read or formatted here; only the wording comes from the resource
        /// entry.
        /// </summary>
        internal static string PriceExcludingVat {
            get {
                return ResourceManager.GetString("PriceExcludingVat", resourceCulture);
            }
        }
        
        internal static string PricePerMonth {
            get {
                return ResourceManager.GetString("PricePerMonth", resourceCulture);
            }
        }
        
        /// <summary>
        /// Progress texts are fetched each time a caller asks. Showing them, or refreshing them
        /// during long work, is outside this class.
        /// </summary>
        internal static string ProgressIndicatorCleanupMessage {
            get {
                return ResourceManager.GetString("ProgressIndicatorCleanupMessage", resourceCulture);
            }
        }
        
        internal static string ProgressIndicatorDecryptingMessage {
            get {
                return ResourceManager.GetString("ProgressIndicatorDecryptingMessage", resourceCulture);
            }
        }
        
        internal static string ProgressIndicatorFeedbackMessage {
            get {
                return ResourceManager.GetString("ProgressIndicatorFeedbackMessage", resourceCulture);
            }
        }
        
        internal static string ProgressIndicatorRegisteringMessage {
            get {
                return ResourceManager.GetString("ProgressIndicatorRegisteringMessage", resourceCulture);
            }
        }
        
        internal static string ProgressIndicatorSignInMessage {
            get {
                return ResourceManager.GetString("ProgressIndicatorSignInMessage", resourceCulture);
            }
        }
        
        internal static string ProgressIndicatorTrialMessage {
            get {
                return ResourceManager.GetString("ProgressIndicatorTrialMessage", resourceCulture);
            }
        }
        
        internal static string ProgressIndicatorWaitMessage {
            get {
                return ResourceManager.GetString("ProgressIndicatorWaitMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Prompt family returns short texts by key. None of these getters collects input.
        /// </summary>
        internal static string PromptActivationCode {
            get {
                return ResourceManager.GetString("PromptActivationCode", resourceCulture);
            }
        }
        
        internal static string PromptAddContact {
            get {
                return ResourceManager.GetString("PromptAddContact", resourceCulture);
            }
        }
        
        internal static string PromptBackLinkText {
            get {
                return ResourceManager.GetString("PromptBackLinkText", resourceCulture);
            }
        }
        
        internal static string PromptBuyNow {
            get {
                return ResourceManager.GetString("PromptBuyNow", resourceCulture);
            }
        }
        
        internal static string PromptBuyPremium {
            get {
                return ResourceManager.GetString("PromptBuyPremium", resourceCulture);
            }
        }
        
        internal static string PromptChange {
            get {
                return ResourceManager.GetString("PromptChange", resourceCulture);
            }
        }
        
        internal static string PromptCurrentPasswordText {
            get {
                return ResourceManager.GetString("PromptCurrentPasswordText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The whole key PromptDeleteCyveZoIdText, including its casing, has to match the entry.
        /// </summary>
        internal static string PromptDeleteCyveZoIdText {
            get {
                return ResourceManager.GetString("PromptDeleteCyveZoIdText", resourceCulture);
            }
        }
        
        internal static string PromptEmailText {
            get {
                return ResourceManager.GetString("PromptEmailText", resourceCulture);
            }
        }
        
        internal static string PromptFileText {
            get {
                return ResourceManager.GetString("PromptFileText", resourceCulture);
            }
        }
        
        internal static string PromptKeepMeSignedIn {
            get {
                return ResourceManager.GetString("PromptKeepMeSignedIn", resourceCulture);
            }
        }
        
        internal static string PromptKnownContacts {
            get {
                return ResourceManager.GetString("PromptKnownContacts", resourceCulture);
            }
        }
        
        internal static string PromptLabelText {
            get {
                return ResourceManager.GetString("PromptLabelText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label wording only; no number of months is supplied or formatted by the getter.
        /// </summary>
        internal static string PromptMonths {
            get {
                return ResourceManager.GetString("PromptMonths", resourceCulture);
            }
        }
        
        internal static string PromptMyCyveZoId {
            get {
                return ResourceManager.GetString("PromptMyCyveZoId", resourceCulture);
            }
        }
        
        internal static string PromptMySettings {
            get {
                return ResourceManager.GetString("PromptMySettings", resourceCulture);
            }
        }
        
        internal static string PromptNewEmail {
            get {
                return ResourceManager.GetString("PromptNewEmail", resourceCulture);
            }
        }
        
        internal static string PromptNewPasswordText {
            get {
                return ResourceManager.GetString("PromptNewPasswordText", resourceCulture);
            }
        }
        
        internal static string PromptNotificationsText {
            get {
                return ResourceManager.GetString("PromptNotificationsText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Entries in the Prompt group resolve independently, so a partly translated satellite can
        /// leave some prompts in the neutral language.
        /// </summary>
        internal static string PromptPasswordManager {
            get {
                return ResourceManager.GetString("PromptPasswordManager", resourceCulture);
            }
        }
        
        internal static string PromptSetNewPassword {
            get {
                return ResourceManager.GetString("PromptSetNewPassword", resourceCulture);
            }
        }
        
        internal static string PromptSharedWith {
            get {
                return ResourceManager.GetString("PromptSharedWith", resourceCulture);
            }
        }
        
        internal static string PromptSignIn {
            get {
                return ResourceManager.GetString("PromptSignIn", resourceCulture);
            }
        }
        
        internal static string PromptSignOut {
            get {
                return ResourceManager.GetString("PromptSignOut", resourceCulture);
            }
        }
        
        internal static string PromptSignUp {
            get {
                return ResourceManager.GetString("PromptSignUp", resourceCulture);
            }
        }
        
        internal static string PromptSubscription {
            get {
                return ResourceManager.GetString("PromptSubscription", resourceCulture);
            }
        }
        
        internal static string PromptSupport {
            get {
                return ResourceManager.GetString("PromptSupport", resourceCulture);
            }
        }
        
        internal static string PromptVerifyEmail {
            get {
                return ResourceManager.GetString("PromptVerifyEmail", resourceCulture);
            }
        }
        
        /// <summary>
        /// The PromptXecrets keys form a family of four, and each one is an independent lookup
        /// under its own literal.
        /// </summary>
        internal static string PromptXecretsDescriptionText {
            get {
                return ResourceManager.GetString("PromptXecretsDescriptionText", resourceCulture);
            }
        }
        
        internal static string PromptXecretsNew {
            get {
                return ResourceManager.GetString("PromptXecretsNew", resourceCulture);
            }
        }
        
        internal static string PromptXecretsSearchText {
            get {
                return ResourceManager.GetString("PromptXecretsSearchText", resourceCulture);
            }
        }
        
        internal static string PromptXecretsSecretText {
            get {
                return ResourceManager.GetString("PromptXecretsSecretText", resourceCulture);
            }
        }
        
        /// <summary>
        /// An error message chosen by key alone, with no subscription time passed to the lookup.
        /// </summary>
        internal static string PurchaseErrorSubscriptionTime {
            get {
                return ResourceManager.GetString("PurchaseErrorSubscriptionTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// PurchasePageBody1 and PurchasePageBody2 are separate pieces read by separate calls and
        /// joined, if at all, by the caller.
        /// </summary>
        internal static string PurchasePageBody1 {
            get {
                return ResourceManager.GetString("PurchasePageBody1", resourceCulture);
            }
        }
        
        internal static string PurchasePageBody2 {
            get {
                return ResourceManager.GetString("PurchasePageBody2", resourceCulture);
            }
        }
        
        internal static string PurchasePageTitle {
            get {
                return ResourceManager.GetString("PurchasePageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// PurchaseReceiptError and PurchaseReceiptErrorPageBody are two keys, and the longer is
        /// not built from the shorter.
        /// </summary>
        internal static string PurchaseReceiptError {
            get {
                return ResourceManager.GetString("PurchaseReceiptError", resourceCulture);
            }
        }
        
        internal static string PurchaseReceiptErrorPageBody {
            get {
                return ResourceManager.GetString("PurchaseReceiptErrorPageBody", resourceCulture);
            }
        }
        
        internal static string PurchaseReceiptPageTitle {
            get {
                return ResourceManager.GetString("PurchaseReceiptPageTitle", resourceCulture);
            }
        }
        
        internal static string PurchaseReceiptSuccess {
            get {
                return ResourceManager.GetString("PurchaseReceiptSuccess", resourceCulture);
            }
        }
        
        internal static string PurchaseReceiptSuccessPageBody {
            get {
                return ResourceManager.GetString("PurchaseReceiptSuccessPageBody", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three alternative VAT wordings follow. Picking one is not done here, and each property
        /// simply returns its own entry.
        /// </summary>
        internal static string PurchaseVatDepends {
            get {
                return ResourceManager.GetString("PurchaseVatDepends", resourceCulture);
            }
        }
        
        internal static string PurchaseVatEstimated {
            get {
                return ResourceManager.GetString("PurchaseVatEstimated", resourceCulture);
            }
        }
        
        internal static string PurchaseVatExcluded {
            get {
                return ResourceManager.GetString("PurchaseVatExcluded", resourceCulture);
            }
        }
        
        /// <summary>
        /// Status text returned on demand; no files are purged by reading it.
        /// </summary>
        internal static string PurgingActiveFiles {
            get {
                return ResourceManager.GetString("PurgingActiveFiles", resourceCulture);
            }
        }
        
        /// <summary>
        /// Platform-specific rating links are separate keys for Android and Ios. The getter does
        /// not detect the running platform, so callers read the one they need.
        /// </summary>
        internal static string RateApplicationLinkAndroid {
            get {
                return ResourceManager.GetString("RateApplicationLinkAndroid", resourceCulture);
            }
        }
        
        /// <summary>
        /// The first part and the two platform second parts are separate entries; joining them in
        /// order is up to the code that reads them.
        /// </summary>
        internal static string RateApplicationLinkFirstPart {
            get {
                return ResourceManager.GetString("RateApplicationLinkFirstPart", resourceCulture);
            }
        }
        
        internal static string RateApplicationLinkIos {
            get {
                return ResourceManager.GetString("RateApplicationLinkIos", resourceCulture);
            }
        }
        
        internal static string RateApplicationLinkSecondPartAndroid {
            get {
                return ResourceManager.GetString("RateApplicationLinkSecondPartAndroid", resourceCulture);
            }
        }
        
        internal static string RateApplicationLinkSecondPartIos {
            get {
                return ResourceManager.GetString("RateApplicationLinkSecondPartIos", resourceCulture);
            }
        }
        
        /// <summary>
        /// Menu caption and tab text for recent files are independent entries, each resolved in
        /// full.
        /// </summary>
        internal static string RecentFilesOpenToolStripMenuItemText {
            get {
                return ResourceManager.GetString("RecentFilesOpenToolStripMenuItemText", resourceCulture);
            }
        }
        
        internal static string RecentFilesTabPageText {
            get {
                return ResourceManager.GetString("RecentFilesTabPageText", resourceCulture);
            }
        }
        
        /// <summary>
        /// RegisterError and RegisterSuccess are separate keys, and neither getter knows how a
        /// registration went.
        /// </summary>
        internal static string RegisterError {
            get {
                return ResourceManager.GetString("RegisterError", resourceCulture);
            }
        }
        
        internal static string RegisterLink {
            get {
                return ResourceManager.GetString("RegisterLink", resourceCulture);
            }
        }
        
        internal static string RegisterPageBody {
            get {
                return ResourceManager.GetString("RegisterPageBody", resourceCulture);
            }
        }
        
        internal static string RegisterPageTitle {
            get {
                return ResourceManager.GetString("RegisterPageTitle", resourceCulture);
            }
        }
        
        internal static string RegisterSuccess {
            get {
                return ResourceManager.GetString("RegisterSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        /// ReliabilityLabel and ReliabilitySectionText are two entries that may fall back to
        /// different culture levels.
        /// </summary>
        internal static string ReliabilityLabel {
            get {
                return ResourceManager.GetString("ReliabilityLabel", resourceCulture);
            }
        }
        
        internal static string ReliabilitySectionText {
            get {
                return ResourceManager.GetString("ReliabilitySectionText", resourceCulture);
            }
        }
        
        /// <summary>
        /// ReliabilityUpdateAvailableWarning and SecurityUpdateAvailableWarning further down are
        /// distinct keys; neither getter checks for updates.
        /// </summary>
        internal static string ReliabilityUpdateAvailableWarning {
            get {
                return ResourceManager.GetString("ReliabilityUpdateAvailableWarning", resourceCulture);
            }
        }
        
        /// <summary>
        /// RemoveRecentFileLabel and RemoveRecentFileToolStripMenuItemText are separate texts, and
        /// reading either removes nothing.
        /// </summary>
        internal static string RemoveRecentFileLabel {
            get {
                return ResourceManager.GetString("RemoveRecentFileLabel", resourceCulture);
            }
        }
        
        internal static string RemoveRecentFileToolStripMenuItemText {
            get {
                return ResourceManager.GetString("RemoveRecentFileToolStripMenuItemText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Button text and tool tip for resending are two lookups, and neither sends anything.
        /// </summary>
        internal static string ResendButtonText {
            get {
                return ResourceManager.GetString("ResendButtonText", resourceCulture);
            }
        }
        
        internal static string ResendButtonToolTip {
            get {
                return ResourceManager.GetString("ResendButtonToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// A fixed message; no passwords are compared by this getter.
        /// </summary>
        internal static string SameFilePasswordAsSignedInError {
            get {
                return ResourceManager.GetString("SameFilePasswordAsSignedInError", resourceCulture);
            }
        }
        
        /// <summary>
        /// The read-only texts for saving, editing and warnings on secrets each have their own key
        /// and are resolved separately.
        /// </summary>
        internal static string SaveSecretErrorIsReadOnly {
            get {
                return ResourceManager.GetString("SaveSecretErrorIsReadOnly", resourceCulture);
            }
        }
        
        internal static string SecretsButtonToolTipText {
            get {
                return ResourceManager.GetString("SecretsButtonToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        /// SecretsWarningIsReadOnly and SecretsWarningIsSoonExpired are independent, and neither
        /// getter inspects any secret.
        /// </summary>
        internal static string SecretsWarningIsReadOnly {
            get {
                return ResourceManager.GetString("SecretsWarningIsReadOnly", resourceCulture);
            }
        }
        
        internal static string SecretsWarningIsSoonExpired {
            get {
                return ResourceManager.GetString("SecretsWarningIsSoonExpired", resourceCulture);
            }
        }
        
        /// <summary>
        /// Dialog title and menu caption for secure deletion are separate entries, and reading them
        /// deletes nothing.
        /// </summary>
        internal static string SecureDeleteDialogTitle {
            get {
                return ResourceManager.GetString("SecureDeleteDialogTitle", resourceCulture);
            }
        }
        
        internal static string SecureDeleteToolStripMenuItemText {
            get {
                return ResourceManager.GetString("SecureDeleteToolStripMenuItemText", resourceCulture);
            }
        }
        
        internal static string SecurityLabel {
            get {
                return ResourceManager.GetString("SecurityLabel", resourceCulture);
            }
        }
        
        internal static string SecuritySectionText {
            get {
                return ResourceManager.GetString("SecuritySectionText", resourceCulture);
            }
        }
        
        internal static string SecurityUpdateAvailableWarning {
            get {
                return ResourceManager.GetString("SecurityUpdateAvailableWarning", resourceCulture);
            }
        }
        
        /// <summary>
        /// Caption text only; sending is not done here.
        /// </summary>
        internal static string SendInvitation {
            get {
                return ResourceManager.GetString("SendInvitation", resourceCulture);
            }
        }
        
        internal static string SetEmailLabel {
            get {
                return ResourceManager.GetString("SetEmailLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Settings page bodies are one key per page, and each read returns only its own page's
        /// entry.
        /// </summary>
        internal static string SettingsDeletePageBody {
            get {
                return ResourceManager.GetString("SettingsDeletePageBody", resourceCulture);
            }
        }
        
        internal static string SettingsEmailPageBody {
            get {
                return ResourceManager.GetString("SettingsEmailPageBody", resourceCulture);
            }
        }
        
        internal static string SettingsNotificationsPageBody {
            get {
                return ResourceManager.GetString("SettingsNotificationsPageBody", resourceCulture);
            }
        }
        
        internal static string SettingsPageTitle {
            get {
                return ResourceManager.GetString("SettingsPageTitle", resourceCulture);
            }
        }
        
        internal static string SettingsPasswordPageBody {
            get {
                return ResourceManager.GetString("SettingsPasswordPageBody", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is spelled SharedWithUnverfiedMessageTitle while the next one uses Unverified.
        /// Each literal finds only the entry spelled the same way.
        /// </summary>
        internal static string SharedWithUnverfiedMessageTitle {
            get {
                return ResourceManager.GetString("SharedWithUnverfiedMessageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Pattern text is returned untouched. Filling in any names it may expect happens
        /// outside this getter.
        /// </summary>
        internal static string SharedWithUnverifiedMessagePattern {
            get {
                return ResourceManager.GetString("SharedWithUnverifiedMessagePattern", resourceCulture);
            }
        }
        
        /// <summary>
        /// Menu text only; no keys are shared by reading it.
        /// </summary>
        internal static string ShareKeysToolStripMenuItemText {
            get {
                return ResourceManager.GetString("ShareKeysToolStripMenuItemText", resourceCulture);
            }
        }
        
        internal static string ShareWithOthersDescription {
            get {
                return ResourceManager.GetString("ShareWithOthersDescription", resourceCulture);
            }
        }
        
        internal static string ShareWithOthersTitle {
            get {
                return ResourceManager.GetString("ShareWithOthersTitle", resourceCulture);
            }
        }
        
        internal static string ShowInFolderText {
            get {
                return ResourceManager.GetString("ShowInFolderText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt caption read per call, with no password visibility state stored here.
        /// </summary>
        internal static string ShowPasswordOptionPrompt {
            get {
                return ResourceManager.GetString("ShowPasswordOptionPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned the same way regardless of sign-in state, since the lookup takes only key and
        /// culture.
        /// </summary>
        internal static string SignInBeforePremiumMessage {
            get {
                return ResourceManager.GetString("SignInBeforePremiumMessage", resourceCulture);
            }
        }
        
        internal static string SignInVerificationTitle {
            get {
                return ResourceManager.GetString("SignInVerificationTitle", resourceCulture);
            }
        }
        
        internal static string SimplicityLabel {
            get {
                return ResourceManager.GetString("SimplicityLabel", resourceCulture);
            }
        }
        
        internal static string SimplicitySectionText {
            get {
                return ResourceManager.GetString("SimplicitySectionText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Warning text only; the getter restarts nothing and knows nothing of restarts.
        /// </summary>
        internal static string SiteRestartWarning {
            get {
                return ResourceManager.GetString("SiteRestartWarning", resourceCulture);
            }
        }
        
        internal static string SocialMediaFollowText {
            get {
                return ResourceManager.GetString("SocialMediaFollowText", resourceCulture);
            }
        }
        
        /// <summary>
        /// SslRequiredPageBody and SslRequiredTitle are separate keys, and neither checks the
        /// connection in use.
        /// </summary>
        internal static string SslRequiredPageBody {
            get {
                return ResourceManager.GetString("SslRequiredPageBody", resourceCulture);
            }
        }
        
        internal static string SslRequiredTitle {
            get {
                return ResourceManager.GetString("SslRequiredTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The startup tip keys are independent entries. Which tip to show is not decided here.
        /// </summary>
        internal static string StartupTipIncludeSubfoldersFeature {
            get {
                return ResourceManager.GetString("StartupTipIncludeSubfoldersFeature", resourceCulture);
            }
        }
        
        internal static string StartupTipTryMobileApp {
            get {
                return ResourceManager.GetString("StartupTipTryMobileApp", resourceCulture);
            }
        }
        
        internal static string StopSecuringToolTipText {
            get {
                return ResourceManager.GetString("StopSecuringToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        /// StrongEncryptionDescription and StrongEncryptionTitle resolve separately, like the other
        /// title and description pairs.
        /// </summary>
        internal static string StrongEncryptionDescription {
            get {
                return ResourceManager.GetString("StrongEncryptionDescription", resourceCulture);
            }
        }
        
        internal static string StrongEncryptionTitle {
            get {
                return ResourceManager.GetString("StrongEncryptionTitle", resourceCulture);
            }
        }
        
        internal static string SubmitFeedbackButton {
            get {
                return ResourceManager.GetString("SubmitFeedbackButton", resourceCulture);
            }
        }
        
        /// <summary>
        /// Success text for adding a subscription; the getter has no view of subscriptions.
        /// </summary>
        internal static string SubscriptionsSuccessAdd {
            get {
                return ResourceManager.GetString("SubscriptionsSuccessAdd", resourceCulture);
            }
        }
        
        internal static string SupportBodyPrompt {
            get {
                return ResourceManager.GetString("SupportBodyPrompt", resourceCulture);
            }
        }
        
        internal static string SupportPageTitle {
            get {
                return ResourceManager.GetString("SupportPageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// SupportPremiumIntro and SupportWarningOnlyPremium are two entries, each matched whole.
        /// </summary>
        internal static string SupportPremiumIntro {
            get {
                return ResourceManager.GetString("SupportPremiumIntro", resourceCulture);
            }
        }
        
        internal static string SupportWarningOnlyPremium {
            get {
                return ResourceManager.GetString("SupportWarningOnlyPremium", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the message only; no application is searched for.
        /// </summary>
        internal static string TargetApplicationNotFoundMessage {
            get {
                return ResourceManager.GetString("TargetApplicationNotFoundMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// The link and its two parts are three keys. The parts are not joined with the link by
        /// this class.
        /// </summary>
        internal static string TermsAndConditionsLink {
            get {
                return ResourceManager.GetString("TermsAndConditionsLink", resourceCulture);
            }
        }
        
        internal static string TermsAndConditionsLinkFirstPart {
            get {
                return ResourceManager.GetString("TermsAndConditionsLinkFirstPart", resourceCulture);
            }
        }
        
        internal static string TermsAndConditionsLinkSecondPart {
            get {
                return ResourceManager.GetString("TermsAndConditionsLinkSecondPart", resourceCulture);
            }
        }
        
        /// <summary>
        /// Advice text returned verbatim, with no address inserted.
        /// </summary>
        internal static string TextCheckEmailAndSpam {
            get {
                return ResourceManager.GetString("TextCheckEmailAndSpam", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four TextPreference entries are separate keys; choosing among them by some
        /// preference value is not done here.
        /// </summary>
        internal static string TextPreferenceCritical {
            get {
                return ResourceManager.GetString("TextPreferenceCritical", resourceCulture);
            }
        }
        
        internal static string TextPreferenceDecline {
            get {
                return ResourceManager.GetString("TextPreferenceDecline", resourceCulture);
            }
        }
        
        internal static string TextPreferenceUnknown {
            get {
                return ResourceManager.GetString("TextPreferenceUnknown", resourceCulture);
            }
        }
        
        internal static string TextPreferenceUpdate {
            get {
                return ResourceManager.GetString("TextPreferenceUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Title keys that contain CyveZo keep that exact casing, which the default case-sensitive
        /// lookup depends on.
        /// </summary>
        internal static string TitleCyveZoIdSignInText {
            get {
                return ResourceManager.GetString("TitleCyveZoIdSignInText", resourceCulture);
            }
        }
        
        internal static string TitleCreateCyveZoIdTitle {
            get {
                return ResourceManager.GetString("TitleCreateCyveZoIdTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The main window title is read like any other key, so with Culture null its language
        /// follows the reading thread's UI culture.
        /// </summary>
        internal static string TitleMainWindow {
            get {
                return ResourceManager.GetString("TitleMainWindow", resourceCulture);
            }
        }
        
        internal static string TitleSignInToCyveZo {
            get {
                return ResourceManager.GetString("TitleSignInToCyveZo", resourceCulture);
            }
        }
        
        internal static string TitleUnsubscribeConfirmation {
            get {
                return ResourceManager.GetString("TitleUnsubscribeConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        /// ToolTip comes first in this key instead of last, which matters because the literal is
        /// compared in full.
        /// </summary>
        internal static string ToolTipPremiumNeededForSecrets {
            get {
                return ResourceManager.GetString("ToolTipPremiumNeededForSecrets", resourceCulture);
            }
        }
        
        internal static string TransactionHistoryTitle {
            get {
                return ResourceManager.GetString("TransactionHistoryTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Balloon text fetched on each read; nothing here shows a balloon.
        /// </summary>
        internal static string TrayBalloonTooltip {
            get {
                return ResourceManager.GetString("TrayBalloonTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Info text read by key alone, with no trial state consulted.
        /// </summary>
        internal static string TrialPremiumStartInfo {
            get {
                return ResourceManager.GetString("TrialPremiumStartInfo", resourceCulture);
            }
        }
        
        internal static string TroubleRememberingLabel {
            get {
                return ResourceManager.GetString("TroubleRememberingLabel", resourceCulture);
            }
        }
        
        internal static string TryItDescription {
            get {
                return ResourceManager.GetString("TryItDescription", resourceCulture);
            }
        }
        
        internal static string TryItTitle {
            get {
                return ResourceManager.GetString("TryItTitle", resourceCulture);
            }
        }
        
        internal static string TryPremiumLabel {
            get {
                return ResourceManager.GetString("TryPremiumLabel", resourceCulture);
            }
        }
        
        internal static string TryPremiumToolTip {
            get {
                return ResourceManager.GetString("TryPremiumToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// UnknownCrypto, UnknownError, UnknownFileStatus and UnknownLogOn are four separate
        /// entries, each returned only for its own key.
        /// </summary>
        internal static string UnknownCrypto {
            get {
                return ResourceManager.GetString("UnknownCrypto", resourceCulture);
            }
        }
        
        internal static string UnknownError {
            get {
                return ResourceManager.GetString("UnknownError", resourceCulture);
            }
        }
        
        internal static string UnknownFileStatus {
            get {
                return ResourceManager.GetString("UnknownFileStatus", resourceCulture);
            }
        }
        
        internal static string UnknownLogOn {
            get {
                return ResourceManager.GetString("UnknownLogOn", resourceCulture);
            }
        }
        
        /// <summary>
        /// UnrecognizedError is a key distinct from UnknownError above, and which one a caller
        /// reads decides the wording.
        /// </summary>
        internal static string UnrecognizedError {
            get {
                return ResourceManager.GetString("UnrecognizedError", resourceCulture);
            }
        }
        
        /// <summary>
        /// The unregister mail has two numbered body pieces and a subject, read by three
        /// independent calls.
        /// </summary>
        internal static string UnregisterMailBody1 {
            get {
                return ResourceManager.GetString("UnregisterMailBody1", resourceCulture);
            }
        }
        
        internal static string UnregisterMailBody2 {
            get {
                return ResourceManager.GetString("UnregisterMailBody2", resourceCulture);
            }
        }
        
        internal static string UnregisterMailSubject {
            get {
                return ResourceManager.GetString("UnregisterMailSubject", resourceCulture);
            }
        }
        
        /// <summary>
        /// Footer text returned as stored, with no address or link added.
        /// </summary>
        internal static string UnsubscribeMailFooter {
            get {
                return ResourceManager.GetString("UnsubscribeMailFooter", resourceCulture);
            }
        }
        
        internal static string UpdatingStatus {
            get {
                return ResourceManager.GetString("UpdatingStatus", resourceCulture);
            }
        }
        
        /// <summary>
        /// Menu text and tool tip for upgrading legacy files are two keys, and reading either
        /// upgrades nothing.
        /// </summary>
        internal static string UpgradeLegacyFilesMenuItemText {
            get {
                return ResourceManager.GetString("UpgradeLegacyFilesMenuItemText", resourceCulture);
            }
        }
        
        internal static string UpgradeLegacyFilesMenuToolTip {
            get {
                return ResourceManager.GetString("UpgradeLegacyFilesMenuToolTip", resourceCulture);
            }
        }
        
        internal static string UpgradePromptText {
            get {
                return ResourceManager.GetString("UpgradePromptText", resourceCulture);
            }
        }
        
        /// <summary>
        /// A fixed message. No settings format is checked or reset by this getter.
        /// </summary>
        internal static string UserSettingsFormatChangeNeedsReset {
            get {
                return ResourceManager.GetString("UserSettingsFormatChangeNeedsReset", resourceCulture);
            }
        }
        
        /// <summary>
        /// Title text only; no email is sent or tracked here.
        /// </summary>
        internal static string VerificationEmailSentTitle {
            get {
                return ResourceManager.GetString("VerificationEmailSentTitle", resourceCulture);
            }
        }
        
        internal static string VerifyAccountLabel {
            get {
                return ResourceManager.GetString("VerifyAccountLabel", resourceCulture);
            }
        }
        
        internal static string VerifyPasswordPrompt {
            get {
                return ResourceManager.GetString("VerifyPasswordPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// A general warning title shared by whatever code reads it, with no context passed to the
        /// lookup.
        /// </summary>
        internal static string WarningTitle {
            get {
                return ResourceManager.GetString("WarningTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The WatchedFolders captions each have their own key, so a partial translation can leave
        /// some of them in the neutral language.
        /// </summary>
        internal static string WatchedFolderColumnHeaderText {
            get {
                return ResourceManager.GetString("WatchedFolderColumnHeaderText", resourceCulture);
            }
        }
        
        internal static string WatchedFoldersOpenExplorerHereMenuItemText {
            get {
                return ResourceManager.GetString("WatchedFoldersOpenExplorerHereMenuItemText", resourceCulture);
            }
        }
        
        internal static string WatchedFoldersRemoveMenuItemText {
            get {
                return ResourceManager.GetString("WatchedFoldersRemoveMenuItemText", resourceCulture);
            }
        }
        
        internal static string WatchedFoldersTabPageText {
            get {
                return ResourceManager.GetString("WatchedFoldersTabPageText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Welcome mail pieces run from Body0Html to Body3Html plus a subject, five independent
        /// lookups that this class does not join.
        /// </summary>
        internal static string WelcomeMailBody0Html {
            get {
                return ResourceManager.GetString("WelcomeMailBody0Html", resourceCulture);
            }
        }
        
        internal static string WelcomeMailBody1Html {
            get {
                return ResourceManager.GetString("WelcomeMailBody1Html", resourceCulture);
            }
        }
        
        internal static string WelcomeMailBody2Html {
            get {
                return ResourceManager.GetString("WelcomeMailBody2Html", resourceCulture);
            }
        }
        
        internal static string WelcomeMailBody3Html {
            get {
                return ResourceManager.GetString("WelcomeMailBody3Html", resourceCulture);
            }
        }
        
        internal static string WelcomeMailSubject {
            get {
                return ResourceManager.GetString("WelcomeMailSubject", resourceCulture);
            }
        }
        
        /// <summary>
        /// WelcomeToCyveZo, WelcomeToCyveZoForMac and WelcomeToCyveZoTitle are separate entries. No
        /// platform check chooses between them here.
        /// </summary>
        internal static string WelcomeToCyveZo {
            get {
                return ResourceManager.GetString("WelcomeToCyveZo", resourceCulture);
            }
        }
        
        internal static string WelcomeToCyveZoForMac {
            get {
                return ResourceManager.GetString("WelcomeToCyveZoForMac", resourceCulture);
            }
        }
        
        internal static string WelcomeToCyveZoTitle {
            get {
                return ResourceManager.GetString("WelcomeToCyveZoTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Dialog title text only; no file is wiped by reading it.
        /// </summary>
        internal static string WipeFileSelectFileDialogTitle {
            get {
                return ResourceManager.GetString("WipeFileSelectFileDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Wix-prefixed keys from here to WixSuccessUninstallHeader go through the same manager
        /// and culture as the rest, so the same fallback and null rules apply to them.
        /// </summary>
        internal static string WixAxNeedUninstall {
            get {
                return ResourceManager.GetString("WixAxNeedUninstall", resourceCulture);
            }
        }
        
        internal static string WixAxOsNotSupported {
            get {
                return ResourceManager.GetString("WixAxOsNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        /// A caption entry resolved by exact key, returning null if absent from every culture
        /// level.
        /// </summary>
        internal static string WixCaption {
            get {
                return ResourceManager.GetString("WixCaption", resourceCulture);
            }
        }
        
        internal static string WixConfirmCancelMessage {
            get {
                return ResourceManager.GetString("WixConfirmCancelMessage", resourceCulture);
            }
        }
        
        internal static string WixExecuteUpgradeRelatedBundleMessage {
            get {
                return ResourceManager.GetString("WixExecuteUpgradeRelatedBundleMessage", resourceCulture);
            }
        }
        
        internal static string WixFailureCloseButton {
            get {
                return ResourceManager.GetString("WixFailureCloseButton", resourceCulture);
            }
        }
        
        /// <summary>
        /// The failure headers for install, repair and uninstall are separate keys alongside this
        /// general one, and the getter knows nothing of which operation ran.
        /// </summary>
        internal static string WixFailureHeader {
            get {
                return ResourceManager.GetString("WixFailureHeader", resourceCulture);
            }
        }
        
        internal static string WixFailureHyperlinkLogText {
            get {
                return ResourceManager.GetString("WixFailureHyperlinkLogText", resourceCulture);
            }
        }
        
        internal static string WixFailureInstallHeader {
            get {
                return ResourceManager.GetString("WixFailureInstallHeader", resourceCulture);
            }
        }
        
        internal static string WixFailureRepairHeader {
            get {
                return ResourceManager.GetString("WixFailureRepairHeader", resourceCulture);
            }
        }
        
        internal static string WixFailureRestartButton {
            get {
                return ResourceManager.GetString("WixFailureRestartButton", resourceCulture);
            }
        }
        
        internal static string WixFailureRestartText {
            get {
                return ResourceManager.GetString("WixFailureRestartText", resourceCulture);
            }
        }
        
        internal static string WixFailureUninstallHeader {
            get {
                return ResourceManager.GetString("WixFailureUninstallHeader", resourceCulture);
            }
        }
        
        /// <summary>
        /// The FilesInUse button, radio button, header and label texts are each one key. None of
        /// them inspects which files are in use.
        /// </summary>
        internal static string WixFilesInUseCancelButton {
            get {
                return ResourceManager.GetString("WixFilesInUseCancelButton", resourceCulture);
            }
        }
        
        internal static string WixFilesInUseCloseRadioButton {
            get {
                return ResourceManager.GetString("WixFilesInUseCloseRadioButton", resourceCulture);
            }
        }
        
        internal static string WixFilesInUseDontCloseRadioButton {
            get {
                return ResourceManager.GetString("WixFilesInUseDontCloseRadioButton", resourceCulture);
            }
        }
        
        internal static string WixFilesInUseHeader {
            get {
                return ResourceManager.GetString("WixFilesInUseHeader", resourceCulture);
            }
        }
        
        internal static string WixFilesInUseLabel {
            get {
                return ResourceManager.GetString("WixFilesInUseLabel", resourceCulture);
            }
        }
        
        internal static string WixFilesInUseOkButton {
            get {
                return ResourceManager.GetString("WixFilesInUseOkButton", resourceCulture);
            }
        }
        
        internal static string WixHelpCloseButton {
            get {
                return ResourceManager.GetString("WixHelpCloseButton", resourceCulture);
            }
        }
        
        internal static string WixHelpHeader {
            get {
                return ResourceManager.GetString("WixHelpHeader", resourceCulture);
            }
        }
        
        internal static string WixHelpText {
            get {
                return ResourceManager.GetString("WixHelpText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Checkbox caption only; acceptance is not recorded here.
        /// </summary>
        internal static string WixInstallAcceptCheckbox {
            get {
                return ResourceManager.GetString("WixInstallAcceptCheckbox", resourceCulture);
            }
        }
        
        internal static string WixInstallCloseButton {
            get {
                return ResourceManager.GetString("WixInstallCloseButton", resourceCulture);
            }
        }
        
        internal static string WixInstallInstallButton {
            get {
                return ResourceManager.GetString("WixInstallInstallButton", resourceCulture);
            }
        }
        
        internal static string WixInstallVersion {
            get {
                return ResourceManager.GetString("WixInstallVersion", resourceCulture);
            }
        }
        
        internal static string WixModifyCloseButton {
            get {
                return ResourceManager.GetString("WixModifyCloseButton", resourceCulture);
            }
        }
        
        internal static string WixModifyHeader {
            get {
                return ResourceManager.GetString("WixModifyHeader", resourceCulture);
            }
        }
        
        internal static string WixModifyRepairButton {
            get {
                return ResourceManager.GetString("WixModifyRepairButton", resourceCulture);
            }
        }
        
        internal static string WixModifyUninstallButton {
            get {
                return ResourceManager.GetString("WixModifyUninstallButton", resourceCulture);
            }
        }
        
        /// <summary>
        /// The WixMsi entries are plain strings like the rest, read under the same culture
        /// override.
        /// </summary>
        internal static string WixMsiArpComments {
            get {
                return ResourceManager.GetString("WixMsiArpComments", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns message text only and performs no check of process or operating system bitness.
        /// </summary>
        internal static string WixMsiDoNotInstall32BitOn64Bit {
            get {
                return ResourceManager.GetString("WixMsiDoNotInstall32BitOn64Bit", resourceCulture);
            }
        }
        
        internal static string WixMsiExitDialogText {
            get {
                return ResourceManager.GetString("WixMsiExitDialogText", resourceCulture);
            }
        }
        
        internal static string WixMsiExternalName {
            get {
                return ResourceManager.GetString("WixMsiExternalName", resourceCulture);
            }
        }
        
        internal static string WixMsiLaunchCyveZoDescription {
            get {
                return ResourceManager.GetString("WixMsiLaunchCyveZoDescription", resourceCulture);
            }
        }
        
        internal static string WixMsiLegacyCyveZo {
            get {
                return ResourceManager.GetString("WixMsiLegacyCyveZo", resourceCulture);
            }
        }
        
        internal static string WixMsiMainExecutablesTitle {
            get {
                return ResourceManager.GetString("WixMsiMainExecutablesTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Message wording only; no installed runtime is detected by this getter.
        /// </summary>
        internal static string WixMsiNet45Required {
            get {
                return ResourceManager.GetString("WixMsiNet45Required", resourceCulture);
            }
        }
        
        internal static string WixMsiNoDowngrade {
            get {
                return ResourceManager.GetString("WixMsiNoDowngrade", resourceCulture);
            }
        }
        
        internal static string WixMsiShellExtensionTitle {
            get {
                return ResourceManager.GetString("WixMsiShellExtensionTitle", resourceCulture);
            }
        }
        
        internal static string WixMsiStartCyveZo {
            get {
                return ResourceManager.GetString("WixMsiStartCyveZo", resourceCulture);
            }
        }
        
        /// <summary>
        /// Progress wording returned raw. Any package name or percentage has to be added by the
        /// caller.
        /// </summary>
        internal static string WixOverallProgressPackageText {
            get {
                return ResourceManager.GetString("WixOverallProgressPackageText", resourceCulture);
            }
        }
        
        internal static string WixProgressCancelButton {
            get {
                return ResourceManager.GetString("WixProgressCancelButton", resourceCulture);
            }
        }
        
        internal static string WixProgressHeader {
            get {
                return ResourceManager.GetString("WixProgressHeader", resourceCulture);
            }
        }
        
        internal static string WixProgressLabel {
            get {
                return ResourceManager.GetString("WixProgressLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// The WixSuccess captions mirror the failure ones as separate keys, each resolved on its
        /// own.
        /// </summary>
        internal static string WixSuccessCloseButton {
            get {
                return ResourceManager.GetString("WixSuccessCloseButton", resourceCulture);
            }
        }
        
        internal static string WixSuccessHeader {
            get {
                return ResourceManager.GetString("WixSuccessHeader", resourceCulture);
            }
        }
        
        internal static string WixSuccessInstallHeader {
            get {
                return ResourceManager.GetString("WixSuccessInstallHeader", resourceCulture);
            }
        }
        
        internal static string WixSuccessLaunchButton {
            get {
                return ResourceManager.GetString("WixSuccessLaunchButton", resourceCulture);
            }
        }
        
        internal static string WixSuccessRepairHeader {
            get {
                return ResourceManager.GetString("WixSuccessRepairHeader", resourceCulture);
            }
        }
        
        internal static string WixSuccessRestartButton {
            get {
                return ResourceManager.GetString("WixSuccessRestartButton", resourceCulture);
            }
        }
        
        internal static string WixSuccessRestartText {
            get {
                return ResourceManager.GetString("WixSuccessRestartText", resourceCulture);
            }
        }
        
        internal static string WixSuccessUninstallHeader {
            get {
                return ResourceManager.GetString("WixSuccessUninstallHeader", resourceCulture);
            }
        }
        
        /// <summary>
        /// WorkingFileStatus is one of several status keys, and the getter does not read any file's
        /// status.
        /// </summary>
        internal static string WorkingFileStatus {
            get {
                return ResourceManager.GetString("WorkingFileStatus", resourceCulture);
            }
        }
        
        /// <summary>
        /// A fixed warning; file extensions are not examined by reading it.
        /// </summary>
        internal static string WrongFileExtensionWarning {
            get {
                return ResourceManager.GetString("WrongFileExtensionWarning", resourceCulture);
            }
        }
        
        /// <summary>
        /// Message only; no passphrase is compared here.
        /// </summary>
        internal static string WrongPassphrase {
            get {
                return ResourceManager.GetString("WrongPassphrase", resourceCulture);
            }
        }
        
        /// <summary>
        /// WrongVerificationCode and WrongVerificationCodeFormat are two distinct keys, and
        /// whole-key matching keeps the shorter from ever returning the longer one's text.
        /// </summary>
        internal static string WrongVerificationCode {
            get {
                return ResourceManager.GetString("WrongVerificationCode", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every property above it, this returns null when no culture level holds the key and
        /// throws if the base resource itself cannot be found.
        /// </summary>
        internal static string WrongVerificationCodeFormat {
            get {
                return ResourceManager.GetString("WrongVerificationCodeFormat", resourceCulture);
            }
        }
    }
}
