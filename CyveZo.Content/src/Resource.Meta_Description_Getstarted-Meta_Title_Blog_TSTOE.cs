/*
 * Exposes localized page metadata text as read-only static string properties on the partial class
 * Resource, in three groups: descriptions, keywords and titles. Each getter passes one fixed key
 * and the shared resourceCulture value to ResourceManager.GetString, then returns the result as
 * is. These getters store nothing, so every read performs a fresh lookup and reflects whatever
 * resourceCulture holds at that moment. The properties keep no state of their own and need no call
 * order; a caller reads the property whose key names the entry it wants.
 */
namespace CyveZo.Content {
    public partial class Resource {
        
        /// <summary>
        /// Each key is the property name with every underscore turned into a hyphen, because C#
        /// identifiers cannot contain hyphens. For example,
        /// Meta_Description_Getstarted_Reseller_Help_support becomes
        /// "Meta-Description-Getstarted-Reseller-Help-support", and the letter case is kept
        /// exactly, including the lower-case "support" at the end. Every property below follows the
        /// same rule. When adding or renaming an entry, derive the name from the key this way so
        /// the two stay in step.
        /// </summary>
        public static string Meta_Description_Getstarted_Reseller_Help_support {
            // Only a get accessor is declared, so the property cannot be assigned. The text it
            // returns changes only through the entry it looks up or through the value of
            // resourceCulture.
            get {
                // The GetString result is returned as it comes back, with no null check, trimming,
                // formatting or default text. A caller therefore receives exactly what the lookup
                // produces, including for a key that has no entry.
                return ResourceManager.GetString("Meta-Description-Getstarted-Reseller-Help-support", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and "Meta-Description-reseller-help-marketing" further down are separate
        /// entries with different spelling and casing. Neither getter falls back to the other, so
        /// text edited under one key does not show up through the other property.
        /// </summary>
        public static string Meta_Description_Getstarted_Reseller_Marketing {
            // No getter here has a cache field, so reading the same property twice runs two
            // lookups. If resourceCulture changes between the two reads, the second read can
            // return text for a different culture.
            get {
                // Every getter passes the same resourceCulture rather than a culture chosen per
                // property. All entries in this class part are therefore resolved against one
                // culture at any given moment.
                return ResourceManager.GetString("Meta-Description-Getstarted-Reseller-Marketing", resourceCulture);
            }
        }
        
        /// <summary>
        /// Government has this description key and a keyword key, "Meta-Keywords-Government".
        /// Different properties read the two entries independently, and nothing in the code links
        /// their texts.
        /// </summary>
        public static string Meta_Description_Government {
            get {
                return ResourceManager.GetString("Meta-Description-Government", resourceCulture);
            }
        }
        
        /// <summary>
        /// The final key segment is lower case in both the property name and the key string. When
        /// renaming, change both together so the underscore-to-hyphen mapping still holds.
        /// </summary>
        public static string Meta_Description_group {
            get {
                return ResourceManager.GetString("Meta-Description-group", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three similar keys appear in this group: "Meta-Description-guide-keyshare",
        /// "Meta-Description-keyshare" and "Meta-Description-Share-Key". Each getter reads only its
        /// own key, so the three can hold different text, and an edit to one entry reaches only its
        /// own property.
        /// </summary>
        public static string Meta_Description_guide_keyshare {
            get {
                return ResourceManager.GetString("Meta-Description-guide-keyshare", resourceCulture);
            }
        }
        
        /// <summary>
        /// The five Guides-App properties share the prefix "Meta-Description-Guides-App-" and
        /// differ only in their last segment. A further entry of this kind would use the same
        /// prefix and the same one-key-per-getter shape, with its own property.
        /// </summary>
        public static string Meta_Description_Guides_App_BrowserExtension {
            get {
                return ResourceManager.GetString("Meta-Description-Guides-App-BrowserExtension", resourceCulture);
            }
        }
        
        public static string Meta_Description_Guides_App_Linux {
            // Like its neighbours, this getter takes no argument and does no branching. The entry
            // is fixed by the literal key string alone and is never chosen at run time.
            get {
                return ResourceManager.GetString("Meta-Description-Guides-App-Linux", resourceCulture);
            }
        }
        
        public static string Meta_Description_Guides_App_MacOS {
            get {
                return ResourceManager.GetString("Meta-Description-Guides-App-MacOS", resourceCulture);
            }
        }
        
        public static string Meta_Description_Guides_App_Mobile {
            get {
                return ResourceManager.GetString("Meta-Description-Guides-App-Mobile", resourceCulture);
            }
        }
        
        public static string Meta_Description_Guides_App_Windows {
            get {
                return ResourceManager.GetString("Meta-Description-Guides-App-Windows", resourceCulture);
            }
        }
        
        /// <summary>
        /// After the prefix, this key is all lower case ("guides-passwordmanager"), while the next
        /// property uses mixed case ("Guides-PasswordManager-BrowserExtension"). They are distinct
        /// keys, and the naming rule maps each one to its property name without changing case.
        /// </summary>
        public static string Meta_Description_guides_passwordmanager {
            get {
                return ResourceManager.GetString("Meta-Description-guides-passwordmanager", resourceCulture);
            }
        }
        
        /// <summary>
        /// Compare "Meta-Description-PasswordManager-BrowserExtension" further down. That key has
        /// no "Guides" segment, so the two properties look up different entries even though their
        /// trailing segments match.
        /// </summary>
        public static string Meta_Description_Guides_PasswordManager_BrowserExtension {
            get {
                return ResourceManager.GetString("Meta-Description-Guides-PasswordManager-BrowserExtension", resourceCulture);
            }
        }
        
        /// <summary>
        /// Healthcare shares its page segment with "Meta-Keywords-Healthcare" below. The
        /// description and keyword entries can differ in content and length, because each getter
        /// returns its own entry's string whole.
        /// </summary>
        public static string Meta_Description_Healthcare {
            get {
                return ResourceManager.GetString("Meta-Description-Healthcare", resourceCulture);
            }
        }
        
        public static string Meta_Description_HelpCenter {
            get {
                return ResourceManager.GetString("Meta-Description-HelpCenter", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and "Meta-Description-Hippa" in the next property differ in spelling and case.
        /// Each is read on its own, and an edit to either entry reaches only the property that
        /// names it.
        /// </summary>
        public static string Meta_Description_hipaa {
            get {
                return ResourceManager.GetString("Meta-Description-hipaa", resourceCulture);
            }
        }
        
        public static string Meta_Description_Hippa {
            get {
                return ResourceManager.GetString("Meta-Description-Hippa", resourceCulture);
            }
        }
        
        /// <summary>
        /// Home has both this description key and "Meta-Keywords-Home". A description getter and a
        /// keyword getter for the same page share only the naming scheme and resourceCulture; they
        /// read separate entries.
        /// </summary>
        public static string Meta_Description_Home {
            get {
                return ResourceManager.GetString("Meta-Description-Home", resourceCulture);
            }
        }
        
        public static string Meta_Description_Industries {
            get {
                return ResourceManager.GetString("Meta-Description-Industries", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three Job- entries and the Jobs entry after them are looked up by four separate
        /// keys. No code here relates the singular "Job-" prefix to the plural "Jobs" key.
        /// </summary>
        public static string Meta_Description_Job_ConIntern {
            get {
                return ResourceManager.GetString("Meta-Description-Job-ConIntern", resourceCulture);
            }
        }
        
        /// <summary>
        /// The keys "Meta-Description-Job-JuniorDevelop" and "Meta-Description-Job-SeniorDevelop"
        /// differ only in the first word of their last segment. A further Job- entry would need its
        /// own key and property in the same form.
        /// </summary>
        public static string Meta_Description_Job_JuniorDevelop {
            get {
                return ResourceManager.GetString("Meta-Description-Job-JuniorDevelop", resourceCulture);
            }
        }
        
        public static string Meta_Description_Job_SeniorDevelop {
            get {
                return ResourceManager.GetString("Meta-Description-Job-SeniorDevelop", resourceCulture);
            }
        }
        
        public static string Meta_Description_Jobs {
            get {
                return ResourceManager.GetString("Meta-Description-Jobs", resourceCulture);
            }
        }
        
        public static string Meta_Description_keyshare {
            get {
                return ResourceManager.GetString("Meta-Description-keyshare", resourceCulture);
            }
        }
        
        public static string Meta_Description_Legal {
            get {
                return ResourceManager.GetString("Meta-Description-Legal", resourceCulture);
            }
        }
        
        public static string Meta_Description_MultiFactor_Authentication {
            get {
                return ResourceManager.GetString("Meta-Description-MultiFactor-Authentication", resourceCulture);
            }
        }
        
        /// <summary>
        /// The digit in "nis2" is part of both the key and the identifier. It is allowed in the
        /// property name because it does not start the identifier.
        /// </summary>
        public static string Meta_Description_nis2 {
            get {
                return ResourceManager.GetString("Meta-Description-nis2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The segment "partner" is lower case here, unlike most segments in this group. The
        /// property name keeps that lower case so it still maps exactly onto the key.
        /// </summary>
        public static string Meta_Description_partner {
            get {
                return ResourceManager.GetString("Meta-Description-partner", resourceCulture);
            }
        }
        
        public static string Meta_Description_Password_Generator {
            get {
                return ResourceManager.GetString("Meta-Description-Password-Generator", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Meta-Description-PasswordManager" is a full key of its own. The BrowserExtension key in
        /// the next property is not built from it at run time, since each getter passes one literal
        /// string.
        /// </summary>
        public static string Meta_Description_PasswordManager {
            get {
                return ResourceManager.GetString("Meta-Description-PasswordManager", resourceCulture);
            }
        }
        
        public static string Meta_Description_PasswordManager_BrowserExtension {
            get {
                return ResourceManager.GetString("Meta-Description-PasswordManager-BrowserExtension", resourceCulture);
            }
        }
        
        public static string Meta_Description_Premium {
            get {
                return ResourceManager.GetString("Meta-Description-Premium", resourceCulture);
            }
        }
        
        public static string Meta_Description_Press {
            get {
                return ResourceManager.GetString("Meta-Description-Press", resourceCulture);
            }
        }
        
        public static string Meta_Description_Pricing {
            get {
                return ResourceManager.GetString("Meta-Description-Pricing", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and "Meta-Description-Privacypolicy" in the next property are different
        /// strings: one has a hyphen between the words and one does not. Mapping hyphens to
        /// underscores gives Privacy_Policy and Privacypolicy, which is why both names exist side
        /// by side.
        /// </summary>
        public static string Meta_Description_Privacy_Policy {
            get {
                return ResourceManager.GetString("Meta-Description-Privacy-Policy", resourceCulture);
            }
        }
        
        public static string Meta_Description_Privacypolicy {
            get {
                return ResourceManager.GetString("Meta-Description-Privacypolicy", resourceCulture);
            }
        }
        
        public static string Meta_Description_Regulatory_Compliance {
            get {
                return ResourceManager.GetString("Meta-Description-Regulatory-Compliance", resourceCulture);
            }
        }
        
        public static string Meta_Description_Release_Notes {
            get {
                return ResourceManager.GetString("Meta-Description-Release-Notes", resourceCulture);
            }
        }
        
        public static string Meta_Description_Requirements {
            get {
                return ResourceManager.GetString("Meta-Description-Requirements", resourceCulture);
            }
        }
        
        /// <summary>
        /// The plain Reseller key is followed by three Reseller-help keys with varying case:
        /// "Reseller-help-billing", "reseller-help-marketing" and "Reseller-help-Support". Each
        /// property name copies its key's casing exactly, so the mixed capitals in the names mirror
        /// the lookup strings.
        /// </summary>
        public static string Meta_Description_Reseller {
            get {
                return ResourceManager.GetString("Meta-Description-Reseller", resourceCulture);
            }
        }
        
        public static string Meta_Description_Reseller_help_billing {
            get {
                return ResourceManager.GetString("Meta-Description-Reseller-help-billing", resourceCulture);
            }
        }
        
        public static string Meta_Description_reseller_help_marketing {
            get {
                return ResourceManager.GetString("Meta-Description-reseller-help-marketing", resourceCulture);
            }
        }
        
        /// <summary>
        /// Compare the first property in this class part,
        /// "Meta-Description-Getstarted-Reseller-Help-support". The segments look alike, but the
        /// keys differ in prefix and in the case of "Help" and "support", so the two getters read
        /// two entries.
        /// </summary>
        public static string Meta_Description_Reseller_help_Support {
            get {
                return ResourceManager.GetString("Meta-Description-Reseller-help-Support", resourceCulture);
            }
        }
        
        /// <summary>
        /// A multi-word key such as Secure-Cloud-On-Platform becomes several underscore-separated
        /// parts of the name, one per hyphen, giving Meta_Description_Secure_Cloud_On_Platform.
        /// </summary>
        public static string Meta_Description_Secure_Cloud_On_Platform {
            get {
                return ResourceManager.GetString("Meta-Description-Secure-Cloud-On-Platform", resourceCulture);
            }
        }
        
        /// <summary>
        /// Securedmessenger is written as one segment with no inner hyphen, so the property name
        /// has no underscore inside it either.
        /// </summary>
        public static string Meta_Description_Securedmessenger {
            get {
                return ResourceManager.GetString("Meta-Description-Securedmessenger", resourceCulture);
            }
        }
        
        public static string Meta_Description_Security {
            get {
                return ResourceManager.GetString("Meta-Description-Security", resourceCulture);
            }
        }
        
        public static string Meta_Description_Share_Key {
            get {
                return ResourceManager.GetString("Meta-Description-Share-Key", resourceCulture);
            }
        }
        
        public static string Meta_Description_Student {
            get {
                return ResourceManager.GetString("Meta-Description-Student", resourceCulture);
            }
        }
        
        public static string Meta_Description_Tech {
            get {
                return ResourceManager.GetString("Meta-Description-Tech", resourceCulture);
            }
        }
        
        /// <summary>
        /// The keys "Meta-Description-Tech" and "Meta-Description-Technical-Details" begin alike,
        /// but GetString receives each full key from its own getter. The code does no prefix
        /// matching between them.
        /// </summary>
        public static string Meta_Description_Technical_Details {
            get {
                return ResourceManager.GetString("Meta-Description-Technical-Details", resourceCulture);
            }
        }
        
        public static string Meta_Description_Terms_Of_Use {
            get {
                return ResourceManager.GetString("Meta-Description-Terms-Of-Use", resourceCulture);
            }
        }
        
        public static string Meta_Description_Text_Encrypt_Share_Decrypt {
            get {
                return ResourceManager.GetString("Meta-Description-Text-Encrypt-Share-Decrypt", resourceCulture);
            }
        }
        
        public static string Meta_Description_Usage_Tips {
            get {
                return ResourceManager.GetString("Meta-Description-Usage-Tips", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last description getter. The lookups that follow use the "Meta-Keywords-"
        /// prefix and then the "Meta-Title-" prefix, and only that prefix separates the three
        /// groups.
        /// </summary>
        public static string Meta_Description_vault {
            get {
                return ResourceManager.GetString("Meta-Description-vault", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keyword getters have the same shape as the description getters: a fixed key, the shared
        /// resourceCulture and a result returned unchanged. The returned string is whatever the
        /// entry holds, and the code never splits or parses it into separate keywords.
        /// </summary>
        public static string Meta_Keywords_Blog {
            get {
                return ResourceManager.GetString("Meta-Keywords-Blog", resourceCulture);
            }
        }
        
        public static string Meta_Keywords_Business {
            get {
                return ResourceManager.GetString("Meta-Keywords-Business", resourceCulture);
            }
        }
        
        /// <summary>
        /// Download has this keyword key, and a title key in the same area,
        /// "Meta-Title-Beta-Download". They are separate keys in separate groups and are read
        /// independently.
        /// </summary>
        public static string Meta_Keywords_Download {
            get {
                return ResourceManager.GetString("Meta-Keywords-Download", resourceCulture);
            }
        }
        
        public static string Meta_Keywords_Education {
            get {
                return ResourceManager.GetString("Meta-Keywords-Education", resourceCulture);
            }
        }
        
        public static string Meta_Keywords_Financial {
            get {
                return ResourceManager.GetString("Meta-Keywords-Financial", resourceCulture);
            }
        }
        
        public static string Meta_Keywords_Government {
            get {
                return ResourceManager.GetString("Meta-Keywords-Government", resourceCulture);
            }
        }
        
        public static string Meta_Keywords_Healthcare {
            get {
                return ResourceManager.GetString("Meta-Keywords-Healthcare", resourceCulture);
            }
        }
        
        public static string Meta_Keywords_Home {
            get {
                return ResourceManager.GetString("Meta-Keywords-Home", resourceCulture);
            }
        }
        
        public static string Meta_Keywords_Industries {
            get {
                return ResourceManager.GetString("Meta-Keywords-Industries", resourceCulture);
            }
        }
        
        public static string Meta_Keywords_Legal {
            get {
                return ResourceManager.GetString("Meta-Keywords-Legal", resourceCulture);
            }
        }
        
        public static string Meta_Keywords_Premium {
            get {
                return ResourceManager.GetString("Meta-Keywords-Premium", resourceCulture);
            }
        }
        
        public static string Meta_Keywords_Pricing {
            get {
                return ResourceManager.GetString("Meta-Keywords-Pricing", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Reseller keyword key sits alongside the Reseller description key. As with the other
        /// pairs, nothing in these getters keeps the two texts in step.
        /// </summary>
        public static string Meta_Keywords_Reseller {
            get {
                return ResourceManager.GetString("Meta-Keywords-Reseller", resourceCulture);
            }
        }
        
        public static string Meta_Keywords_Tech {
            get {
                return ResourceManager.GetString("Meta-Keywords-Tech", resourceCulture);
            }
        }
        
        /// <summary>
        /// Title getters use the "Meta-Title-" prefix. Apart from that prefix, they follow the same
        /// get-only, one-key pattern as the description and keyword getters.
        /// </summary>
        public static string Meta_Title_About_Cyvezo {
            get {
                return ResourceManager.GetString("Meta-Title-About-Cyvezo", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Meta-Title-Aboutus" and "Meta-Title-About-Cyvezo" above are two keys, each read on
        /// its own.
        /// </summary>
        public static string Meta_Title_Aboutus {
            get {
                return ResourceManager.GetString("Meta-Title-Aboutus", resourceCulture);
            }
        }
        
        public static string Meta_Title_Affiliate {
            get {
                return ResourceManager.GetString("Meta-Title-Affiliate", resourceCulture);
            }
        }
        
        public static string Meta_Title_Awards {
            get {
                return ResourceManager.GetString("Meta-Title-Awards", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property name puts "CyveZo" before "BruteForce", and the key string carries the
        /// same spelling. The resource entry has to match that string, not any other form of the
        /// name.
        /// </summary>
        public static string Meta_Title_CyveZoBruteForce {
            get {
                return ResourceManager.GetString("Meta-Title-CyveZoBruteForce", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key mixes cases ("Beta-cyvezo-guide"). It must match the resource entry character
        /// for character.
        /// </summary>
        public static string Meta_Title_Beta_cyvezo_guide {
            get {
                return ResourceManager.GetString("Meta-Title-Beta-cyvezo-guide", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two keys carry a Beta segment: "Meta-Title-Beta-cyvezo-guide" and
        /// "Meta-Title-Beta-Download". They share no lookup, and each returns its own entry.
        /// </summary>
        public static string Meta_Title_Beta_Download {
            get {
                return ResourceManager.GetString("Meta-Title-Beta-Download", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Meta-Title-Blog" is a full key of its own. The Blog_ properties that follow pass their
        /// whole keys, such as "Meta-Title-Blog-AAP", and never build them from this one.
        /// </summary>
        public static string Meta_Title_Blog {
            get {
                return ResourceManager.GetString("Meta-Title-Blog", resourceCulture);
            }
        }
        
        /// <summary>
        /// A Blog_ suffix may begin with a digit, as in 5KFOESYSBAO, because the identifier as a
        /// whole still starts with a letter. The suffix is copied into the key unchanged, including
        /// letter case and digits.
        /// </summary>
        public static string Meta_Title_Blog_5KFOESYSBAO {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-5KFOESYSBAO", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_5RWEISB {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-5RWEISB", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_6BCLWYSISS {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-6BCLWYSISS", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_AAP {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-AAP", resourceCulture);
            }
        }
        
        /// <summary>
        /// The keys "Meta-Title-Blog-AESDES" and "Meta-Title-Blog-AESVDES" (in the next property)
        /// differ by one letter. Each getter reads only its own key, so text placed under one never
        /// appears through the other.
        /// </summary>
        public static string Meta_Title_Blog_AESDES {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-AESDES", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_AESVDES {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-AESVDES", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_AESWUSKWAMBYNS {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-AESWUSKWAMBYNS", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_AFEWACLT {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-AFEWACLT", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_AFSTTKYDSDTHSWA {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-AFSTTKYDSDTHSWA", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_AMEIFH {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-AMEIFH", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_ANYANEFSWA {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-ANYANEFSWA", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_AOVO {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-AOVO", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_ARWMBBGDM {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-ARWMBBGDM", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_BAFESFW {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-BAFESFW", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_BAWIT {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-BAWIT", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_BESFBDTUG {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-BESFBDTUG", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_BOMYP {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-BOMYP", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_BSTSSCE {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-BSTSSCE", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_BTSOHDGE {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-BTSOHDGE", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_CEAYNTK {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-CEAYNTK", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_CEMDWYRNTK {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-CEMDWYRNTK", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_CFE {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-CFE", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_CHHTSSO {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-CHHTSSO", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_CRI {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-CRI", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_CWDSPYFDGI {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-CWDSPYFDGI", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_CWIELTI {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-CWIELTI", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_DADSGCEBPFC {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-DADSGCEBPFC", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_DARATAIUIS {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-DARATAIUIS", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_DEVFE {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-DEVFE", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_DGTE {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-DGTE", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_DLHRYSDTT {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-DLHRYSDTT", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_DMITHI {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-DMITHI", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_EAB {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-EAB", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_EDITKFAPNY {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-EDITKFAPNY", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_EFTFPAECT {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-EFTFPAECT", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_EGTEOFUTUAA {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-EGTEOFUTUAA", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_EIAWII {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-EIAWII", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_EITBM {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-EITBM", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_EITHI {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-EITHI", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_EITLI {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-EITLI", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_EITPITS {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-EITPITS", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_EOAGFUWBE {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-EOAGFUWBE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Blog_ suffixes run from two characters, as here, to sixteen, as in FILUTPDADBAAAATH and
        /// HFMICTTESAOOLTAP. Every getter passes its full key the same way, whatever the length.
        /// </summary>
        public static string Meta_Title_Blog_ES {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-ES", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_EVA {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-EVA", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_EYNTKAAPCA {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-EYNTKAAPCA", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_EYNTKACSE {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-EYNTKACSE", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_FEFBI {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-FEFBI", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_FILUTPDADBAAAATH {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-FILUTPDADBAAAATH", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_FOKM {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-FOKM", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_FVPES {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-FVPES", resourceCulture);
            }
        }
        
        /// <summary>
        /// The digit 2 sits inside this suffix, and the key repeats it in the same place. Digits
        /// elsewhere in Blog_ suffixes, such as in LDSFSB2SGLFEBP, follow the same rule.
        /// </summary>
        public static string Meta_Title_Blog_FWC2CTWFLEPSD {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-FWC2CTWFLEPSD", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_GABEWA {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-GABEWA", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_HAAVTYB {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HAAVTYB", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_HACEESCSDP {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HACEESCSDP", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_HAESGC {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HAESGC", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_HAPYD {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HAPYD", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_HDSHTPMDWE {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HDSHTPMDWE", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_HETIDS {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HETIDS", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_HFMICTTESAOOLTAP {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HFMICTTESAOOLTAP", resourceCulture);
            }
        }
        
        /// <summary>
        /// The character before the final P in HLDAOCLWSD0P is the digit zero, in the property name
        /// and in the key string alike. A letter O in either place would make the name and the key
        /// disagree.
        /// </summary>
        public static string Meta_Title_Blog_HLDAOCLWSD0P {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HLDAOCLWSD0P", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_HOA {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HOA", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_HQCAHCYP {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HQCAHCYP", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_HSBCPTFGCT {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HSBCPTFGCT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The keys "Meta-Title-Blog-HTCTREAFYSD" and "Meta-Title-Blog-HTCTREFYSD" (in the next
        /// property) differ only by one A. They are separate entries, and a change to one leaves
        /// the other's text as it is.
        /// </summary>
        public static string Meta_Title_Blog_HTCTREAFYSD {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HTCTREAFYSD", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_HTCTREFYSD {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HTCTREFYSD", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_HTCWHER {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HTCWHER", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_HTEAFOLMAW {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HTEAFOLMAW", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_HTEAPDFWA {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HTEAPDFWA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Several Blog_ suffixes end in the digit 2: HTEDOYAAIPI2, HTEFIGDSBSI2, HTPDOYMPI2,
        /// HTSPWESBSI2 and MDSCBAFI2. The digit is part of each key string and must be kept when
        /// either the name or the key is edited.
        /// </summary>
        public static string Meta_Title_Blog_HTEDOYAAIPI2 {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HTEDOYAAIPI2", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_HTEFIGDSBSI2 {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HTEFIGDSBSI2", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_HTEFOWAWA {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HTEFOWAWA", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_HTPDOYMPI2 {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HTPDOYMPI2", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_HTPYBFC {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HTPYBFC", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_HTSACER {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HTSACER", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_HTSGDDWA {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HTSGDDWA", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_HTSODWA {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HTSODWA", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_HTSPWESBSI2 {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HTSPWESBSI2", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_HTSRWWE {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HTSRWWE", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_HTSSFWAUA {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HTSSFWAUA", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_HTSSPWYFC {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HTSSPWYFC", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_IALBSFEBLU {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-IALBSFEBLU", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_IOCITHRS {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-IOCITHRS", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_ITESBAETFC {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-ITESBAETFC", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_ITTROLPPAVU {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-ITTROLPPAVU", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_LDSFSB2SGLFEBP {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-LDSFSB2SGLFEBP", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_LYCWAR {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-LYCWAR", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_MDPNST {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-MDPNST", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_MDSCBAFI2 {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-MDSCBAFI2", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_MEPGFCCIC {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-MEPGFCCIC", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_METWREICY {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-METWREICY", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_MK {
            // Short keys such as this one still take the full "Meta-Title-Blog-" form; only the
            // final segment differs between Blog_ getters.
            get {
                return ResourceManager.GetString("Meta-Title-Blog-MK", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_PECA {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-PECA", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_PRAA {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-PRAA", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_PYDFTCG {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-PYDFTCG", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_ROOACP {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-ROOACP", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_SCFEYFLDGHN {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-SCFEYFLDGHN", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_SCMAE {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-SCMAE", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_SD {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-SD", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_SSINAG {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-SSINAG", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_STUCTREDSA {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-STUCTREDSA", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_SVAE {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-SVAE", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_SVL {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-SVL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Here a digit follows the first letter of the suffix, as it also does in T5FET below.
        /// These suffixes, like the ones that start with a digit, map to keys by the same hyphen
        /// rule.
        /// </summary>
        public static string Meta_Title_Blog_T3PTFWFH {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-T3PTFWFH", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_T5FET {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-T5FET", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_TAODSITDE {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-TAODSITDE", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_TBFEBSBF {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-TBFEBSBF", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_TBGTEFAF {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-TBGTEFAF", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_THRUFAHSEFT {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-THRUFAHSEFT", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_TIOEADITC {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-TIOEADITC", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_TREAHDEITOC {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-TREAHDEITOC", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last getter in this class part. A new entry means one more static get-only
        /// property whose getter passes the hyphenated key and resourceCulture to
        /// ResourceManager.GetString. Form its name by turning each hyphen of the key into an
        /// underscore.
        /// </summary>
        public static string Meta_Title_Blog_TSTOE {
            get {
                // As in every getter here, resourceCulture is read at the moment of the call, so
                // the title returned for this key follows whatever culture was set before the
                // read.
                return ResourceManager.GetString("Meta-Title-Blog-TSTOE", resourceCulture);
            }
        }
    }
}
