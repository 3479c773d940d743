namespace CyveZo.Content {
    public partial class Resource {
        
        public static string Meta_Title_Blog_TTAYOBS {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-TTAYOBS", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_TUGTFEVDEWOIBFY {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-TUGTFEVDEWOIBFY", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_UODPCH {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-UODPCH", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_W4BSSUFOTCAHAFI {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-W4BSSUFOTCAHAFI", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_WATBFDSTPU2 {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-WATBFDSTPU2", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_WATPOI {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-WATPOI", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_WAYAFC {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-WAYAFC", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_WCSBYTP {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-WCSBYTP", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_WDMME {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-WDMME", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_WDSPOG {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-WDSPOG", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_WERIA {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-WERIA", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_WIAAI {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-WIAAI", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_WIABFAAHTPI {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-WIABFAAHTPI", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_WIAPMHSIPMS {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-WIAPMHSIPMS", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_WIC {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-WIC", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_WICCAICT {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-WICCAICT", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_WIENITTI {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-WIENITTI", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_WINAIMCR {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-WINAIMCR", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_WIPTFI2E {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-WIPTFI2E", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_WITBETFCS {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-WITBETFCS", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_WITHDEPYD {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-WITHDEPYD", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_WPRIDHTS {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-WPRIDHTS", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_WRDBTUAE {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-WRDBTUAE", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_WSYPYPI {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-WSYPYPI", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_WUE {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-WUE", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_WYCBEIAE {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-WYCBEIAE", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_WYONTABE {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-WYONTABE", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_WYSASF {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-WYSASF", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_ZKEEIST {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-ZKEEIST", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_ZTCS {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-ZTCS", resourceCulture);
            }
        }
        
        public static string Meta_Title_Business {
            get {
                return ResourceManager.GetString("Meta-Title-Business", resourceCulture);
            }
        }
        
        public static string Meta_Title_c_sharp_senior_developer {
            get {
                return ResourceManager.GetString("Meta-Title-c-sharp-senior-developer", resourceCulture);
            }
        }
        
        public static string Meta_Title_CHOF {
            get {
                return ResourceManager.GetString("Meta-Title-CHOF", resourceCulture);
            }
        }
        
        public static string Meta_Title_Commandline_Interface {
            get {
                return ResourceManager.GetString("Meta-Title-Commandline-Interface", resourceCulture);
            }
        }
        
        public static string Meta_Title_Customerstories {
            get {
                return ResourceManager.GetString("Meta-Title-Customerstories", resourceCulture);
            }
        }
        
        public static string Meta_Title_Download {
            get {
                return ResourceManager.GetString("Meta-Title-Download", resourceCulture);
            }
        }
        
        public static string Meta_Title_Education {
            get {
                return ResourceManager.GetString("Meta-Title-Education", resourceCulture);
            }
        }
        
        public static string Meta_Title_Encryption_Decryption {
            get {
                return ResourceManager.GetString("Meta-Title-Encryption-Decryption", resourceCulture);
            }
        }
        
        public static string Meta_Title_Faq {
            get {
                return ResourceManager.GetString("Meta-Title-Faq", resourceCulture);
            }
        }
        
        public static string Meta_Title_Features {
            get {
                return ResourceManager.GetString("Meta-Title-Features", resourceCulture);
            }
        }
        
        public static string Meta_Title_Financial {
            get {
                return ResourceManager.GetString("Meta-Title-Financial", resourceCulture);
            }
        }
        
        public static string Meta_Title_Gdpr {
            get {
                return ResourceManager.GetString("Meta-Title-Gdpr", resourceCulture);
            }
        }
        
        public static string Meta_Title_Getstarted {
            get {
                return ResourceManager.GetString("Meta-Title-Getstarted", resourceCulture);
            }
        }
        
        public static string Meta_Title_Getstarted_Cyvezo_Business {
            get {
                return ResourceManager.GetString("Meta-Title-Getstarted-Cyvezo-Business", resourceCulture);
            }
        }
        
        public static string Meta_Title_Getstarted_Desktop {
            get {
                return ResourceManager.GetString("Meta-Title-Getstarted-Desktop", resourceCulture);
            }
        }
        
        public static string Meta_Title_Getstarted_Encryption_Decryption {
            get {
                return ResourceManager.GetString("Meta-Title-Getstarted-Encryption-Decryption", resourceCulture);
            }
        }
        
        public static string Meta_Title_Getstarted_Group {
            get {
                return ResourceManager.GetString("Meta-Title-Getstarted-Group", resourceCulture);
            }
        }
        
        public static string Meta_Title_Getstarted_Master_Key {
            get {
                return ResourceManager.GetString("Meta-Title-Getstarted-Master-Key", resourceCulture);
            }
        }
        
        public static string Meta_Title_Getstarted_Masterkey {
            get {
                return ResourceManager.GetString("Meta-Title-Getstarted-Masterkey", resourceCulture);
            }
        }
        
        public static string Meta_Title_Getstarted_Mobile {
            get {
                return ResourceManager.GetString("Meta-Title-Getstarted-Mobile", resourceCulture);
            }
        }
        
        public static string Meta_Title_Getstarted_Reseller_Help {
            get {
                return ResourceManager.GetString("Meta-Title-Getstarted-Reseller-Help", resourceCulture);
            }
        }
        
        public static string Meta_Title_Getstarted_Reseller_Help_Add_Manage_Customers {
            get {
                return ResourceManager.GetString("Meta-Title-Getstarted-Reseller-Help-Add-Manage-Customers", resourceCulture);
            }
        }
        
        public static string Meta_Title_Getstarted_Reseller_Help_Billing {
            get {
                return ResourceManager.GetString("Meta-Title-Getstarted-Reseller-Help-Billing", resourceCulture);
            }
        }
        
        public static string Meta_Title_Getstarted_Reseller_Help_support {
            get {
                return ResourceManager.GetString("Meta-Title-Getstarted-Reseller-Help-support", resourceCulture);
            }
        }
        
        public static string Meta_Title_Getstarted_Reseller_Marketing {
            get {
                return ResourceManager.GetString("Meta-Title-Getstarted-Reseller-Marketing", resourceCulture);
            }
        }
        
        public static string Meta_Title_Government {
            get {
                return ResourceManager.GetString("Meta-Title-Government", resourceCulture);
            }
        }
        
        public static string Meta_Title_group {
            get {
                return ResourceManager.GetString("Meta-Title-group", resourceCulture);
            }
        }
        
        public static string Meta_Title_guide_keyshare {
            get {
                return ResourceManager.GetString("Meta-Title-guide-keyshare", resourceCulture);
            }
        }
        
        public static string Meta_Title_Guides_App_BrowserExtension {
            get {
                return ResourceManager.GetString("Meta-Title-Guides-App-BrowserExtension", resourceCulture);
            }
        }
        
        public static string Meta_Title_Guides_App_Linux {
            get {
                return ResourceManager.GetString("Meta-Title-Guides-App-Linux", resourceCulture);
            }
        }
        
        public static string Meta_Title_Guides_App_MacOS {
            get {
                return ResourceManager.GetString("Meta-Title-Guides-App-MacOS", resourceCulture);
            }
        }
        
        public static string Meta_Title_Guides_App_Mobile {
            get {
                return ResourceManager.GetString("Meta-Title-Guides-App-Mobile", resourceCulture);
            }
        }
        
        public static string Meta_Title_Guides_App_Windows {
            get {
                return ResourceManager.GetString("Meta-Title-Guides-App-Windows", resourceCulture);
            }
        }
        
        public static string Meta_Title_guides_passwordmanager {
            get {
                return ResourceManager.GetString("Meta-Title-guides-passwordmanager", resourceCulture);
            }
        }
        
        public static string Meta_Title_Guides_PasswordManager_BrowserExtension {
            get {
                return ResourceManager.GetString("Meta-Title-Guides-PasswordManager-BrowserExtension", resourceCulture);
            }
        }
        
        public static string Meta_Title_Healthcare {
            get {
                return ResourceManager.GetString("Meta-Title-Healthcare", resourceCulture);
            }
        }
        
        public static string Meta_Title_HelpCenter {
            get {
                return ResourceManager.GetString("Meta-Title-HelpCenter", resourceCulture);
            }
        }
        
        public static string Meta_Title_Hipaa {
            get {
                return ResourceManager.GetString("Meta-Title-Hipaa", resourceCulture);
            }
        }
        
        public static string Meta_Title_Hippa {
            get {
                return ResourceManager.GetString("Meta-Title-Hippa", resourceCulture);
            }
        }
        
        public static string Meta_Title_Home {
            get {
                return ResourceManager.GetString("Meta-Title-Home", resourceCulture);
            }
        }
        
        public static string Meta_Title_Industries {
            get {
                return ResourceManager.GetString("Meta-Title-Industries", resourceCulture);
            }
        }
        
        public static string Meta_Title_Job_ConIntern {
            get {
                return ResourceManager.GetString("Meta-Title-Job-ConIntern", resourceCulture);
            }
        }
        
        public static string Meta_Title_Job_JuniorDevelop {
            get {
                return ResourceManager.GetString("Meta-Title-Job-JuniorDevelop", resourceCulture);
            }
        }
        
        public static string Meta_Title_Job_SeniorDevelop {
            get {
                return ResourceManager.GetString("Meta-Title-Job-SeniorDevelop", resourceCulture);
            }
        }
        
        public static string Meta_Title_Job_XamarinDevops {
            get {
                return ResourceManager.GetString("Meta-Title-Job-XamarinDevops", resourceCulture);
            }
        }
        
        public static string Meta_Title_Jobs {
            get {
                return ResourceManager.GetString("Meta-Title-Jobs", resourceCulture);
            }
        }
        
        public static string Meta_Title_keyshare {
            get {
                return ResourceManager.GetString("Meta-Title-keyshare", resourceCulture);
            }
        }
        
        public static string Meta_Title_Legal {
            get {
                return ResourceManager.GetString("Meta-Title-Legal", resourceCulture);
            }
        }
        
        public static string Meta_Title_MultiFactor_Authentication {
            get {
                return ResourceManager.GetString("Meta-Title-MultiFactor-Authentication", resourceCulture);
            }
        }
        
        public static string Meta_Title_Nis2 {
            get {
                return ResourceManager.GetString("Meta-Title-Nis2", resourceCulture);
            }
        }
        
        public static string Meta_Title_partner {
            get {
                return ResourceManager.GetString("Meta-Title-partner", resourceCulture);
            }
        }
        
        public static string Meta_Title_Password_Generator {
            get {
                return ResourceManager.GetString("Meta-Title-Password-Generator", resourceCulture);
            }
        }
        
        public static string Meta_Title_PasswordManager {
            get {
                return ResourceManager.GetString("Meta-Title-PasswordManager", resourceCulture);
            }
        }
        
        public static string Meta_Title_PasswordManager_BrowserExtension {
            get {
                return ResourceManager.GetString("Meta-Title-PasswordManager-BrowserExtension", resourceCulture);
            }
        }
        
        public static string Meta_Title_Premium {
            get {
                return ResourceManager.GetString("Meta-Title-Premium", resourceCulture);
            }
        }
        
        public static string Meta_Title_Press {
            get {
                return ResourceManager.GetString("Meta-Title-Press", resourceCulture);
            }
        }
        
        public static string Meta_Title_Pricing {
            get {
                return ResourceManager.GetString("Meta-Title-Pricing", resourceCulture);
            }
        }
        
        public static string Meta_Title_Privacy_Policy {
            get {
                return ResourceManager.GetString("Meta-Title-Privacy-Policy", resourceCulture);
            }
        }
        
        public static string Meta_Title_Privacypolicy {
            get {
                return ResourceManager.GetString("Meta-Title-Privacypolicy", resourceCulture);
            }
        }
        
        public static string Meta_Title_Regulatory_Compliance {
            get {
                return ResourceManager.GetString("Meta-Title-Regulatory-Compliance", resourceCulture);
            }
        }
        
        public static string Meta_Title_Release_Notes {
            get {
                return ResourceManager.GetString("Meta-Title-Release-Notes", resourceCulture);
            }
        }
        
        public static string Meta_Title_Requirements {
            get {
                return ResourceManager.GetString("Meta-Title-Requirements", resourceCulture);
            }
        }
        
        public static string Meta_Title_Reseller {
            get {
                return ResourceManager.GetString("Meta-Title-Reseller", resourceCulture);
            }
        }
        
        public static string Meta_Title_Reseller_help_billing {
            get {
                return ResourceManager.GetString("Meta-Title-Reseller-help-billing", resourceCulture);
            }
        }
        
        public static string Meta_Title_reseller_help_marketing {
            get {
                return ResourceManager.GetString("Meta-Title-reseller-help-marketing", resourceCulture);
            }
        }
        
        public static string Meta_Title_Reseller_help_Support {
            get {
                return ResourceManager.GetString("Meta-Title-Reseller-help-Support", resourceCulture);
            }
        }
        
        public static string Meta_Title_Secure_Cloud_On_Platform {
            get {
                return ResourceManager.GetString("Meta-Title-Secure-Cloud-On-Platform", resourceCulture);
            }
        }
        
        public static string Meta_Title_Securedmessenger {
            get {
                return ResourceManager.GetString("Meta-Title-Securedmessenger", resourceCulture);
            }
        }
        
        public static string Meta_Title_Security {
            get {
                return ResourceManager.GetString("Meta-Title-Security", resourceCulture);
            }
        }
        
        public static string Meta_Title_Student {
            get {
                return ResourceManager.GetString("Meta-Title-Student", resourceCulture);
            }
        }
        
        public static string Meta_Title_Tech {
            get {
                return ResourceManager.GetString("Meta-Title-Tech", resourceCulture);
            }
        }
        
        public static string Meta_Title_Technical_Details {
            get {
                return ResourceManager.GetString("Meta-Title-Technical-Details", resourceCulture);
            }
        }
        
        public static string Meta_Title_Terms_Of_Use {
            get {
                return ResourceManager.GetString("Meta-Title-Terms-Of-Use", resourceCulture);
            }
        }
        
        public static string Meta_Title_Text_Encrypt_Share_Decrypt {
            get {
                return ResourceManager.GetString("Meta-Title-Text-Encrypt-Share-Decrypt", resourceCulture);
            }
        }
        
        public static string Meta_Title_Usage_Tips {
            get {
                return ResourceManager.GetString("Meta-Title-Usage-Tips", resourceCulture);
            }
        }
        
        public static string Meta_Title_vault {
            get {
                return ResourceManager.GetString("Meta-Title-vault", resourceCulture);
            }
        }
        
        public static string MetadataRemovalText {
            get {
                return ResourceManager.GetString("MetadataRemovalText", resourceCulture);
            }
        }
        
        public static string MetadataRetentionLabel {
            get {
                return ResourceManager.GetString("MetadataRetentionLabel", resourceCulture);
            }
        }
        
        public static string MetadataRetentionText {
            get {
                return ResourceManager.GetString("MetadataRetentionText", resourceCulture);
            }
        }
        
        public static string MFAAlreadyRecoveryCodesText {
            get {
                return ResourceManager.GetString("MFAAlreadyRecoveryCodesText", resourceCulture);
            }
        }
        
        public static string MFAAvoidLosingText {
            get {
                return ResourceManager.GetString("MFAAvoidLosingText", resourceCulture);
            }
        }
        
        public static string MFABackupCodesTexts {
            get {
                return ResourceManager.GetString("MFABackupCodesTexts", resourceCulture);
            }
        }
        
        public static string MFABackupCodesTexts1 {
            get {
                return ResourceManager.GetString("MFABackupCodesTexts1", resourceCulture);
            }
        }
        
        public static string MFADescriptionText {
            get {
                return ResourceManager.GetString("MFADescriptionText", resourceCulture);
            }
        }
        
        public static string MFADescriptionText1 {
            get {
                return ResourceManager.GetString("MFADescriptionText1", resourceCulture);
            }
        }
        
        public static string MFAEmailAuthentication {
            get {
                return ResourceManager.GetString("MFAEmailAuthentication", resourceCulture);
            }
        }
        
        public static string MFAInitialSetupText {
            get {
                return ResourceManager.GetString("MFAInitialSetupText", resourceCulture);
            }
        }
        
        public static string MFAInvalidUserError {
            get {
                return ResourceManager.GetString("MFAInvalidUserError", resourceCulture);
            }
        }
        
        public static string MFAMailSubject {
            get {
                return ResourceManager.GetString("MFAMailSubject", resourceCulture);
            }
        }
        
        public static string MFAMultifactorTypeText {
            get {
                return ResourceManager.GetString("MFAMultifactorTypeText", resourceCulture);
            }
        }
        
        public static string MFANotEnabledText {
            get {
                return ResourceManager.GetString("MFANotEnabledText", resourceCulture);
            }
        }
        
        public static string MFAOneTimeVerificationText {
            get {
                return ResourceManager.GetString("MFAOneTimeVerificationText", resourceCulture);
            }
        }
        
        public static string MFAPasswordConfirmText {
            get {
                return ResourceManager.GetString("MFAPasswordConfirmText", resourceCulture);
            }
        }
        
        public static string MFARecoveryCodeSignInText {
            get {
                return ResourceManager.GetString("MFARecoveryCodeSignInText", resourceCulture);
            }
        }
        
        public static string MfaRecoveryCodeText {
            get {
                return ResourceManager.GetString("MfaRecoveryCodeText", resourceCulture);
            }
        }
        
        public static string MfaRecoveryCodeText1 {
            get {
                return ResourceManager.GetString("MfaRecoveryCodeText1", resourceCulture);
            }
        }
        
        public static string MfaRecoveryCodeText2 {
            get {
                return ResourceManager.GetString("MfaRecoveryCodeText2", resourceCulture);
            }
        }
        
        public static string MFAScanQRCodeText {
            get {
                return ResourceManager.GetString("MFAScanQRCodeText", resourceCulture);
            }
        }
        
        public static string MFAScanQRCodeText1 {
            get {
                return ResourceManager.GetString("MFAScanQRCodeText1", resourceCulture);
            }
        }
        
        public static string MFASuccessText {
            get {
                return ResourceManager.GetString("MFASuccessText", resourceCulture);
            }
        }
        
        public static string MFASuccessText1 {
            get {
                return ResourceManager.GetString("MFASuccessText1", resourceCulture);
            }
        }
        
        public static string MFAText {
            get {
                return ResourceManager.GetString("MFAText", resourceCulture);
            }
        }
        
        public static string MfaText1 {
            get {
                return ResourceManager.GetString("MfaText1", resourceCulture);
            }
        }
        
        public static string MFAText2 {
            get {
                return ResourceManager.GetString("MFAText2", resourceCulture);
            }
        }
        
        public static string MFAuthenticationAdditionalFactorText {
            get {
                return ResourceManager.GetString("MFAuthenticationAdditionalFactorText", resourceCulture);
            }
        }
        
        public static string MFAuthenticationCaroselHead1 {
            get {
                return ResourceManager.GetString("MFAuthenticationCaroselHead1", resourceCulture);
            }
        }
        
        public static string MFAuthenticationCaroselHead2 {
            get {
                return ResourceManager.GetString("MFAuthenticationCaroselHead2", resourceCulture);
            }
        }
        
        public static string MFAuthenticationCaroselHead3 {
            get {
                return ResourceManager.GetString("MFAuthenticationCaroselHead3", resourceCulture);
            }
        }
        
        public static string MFAuthenticationCaroselHead4 {
            get {
                return ResourceManager.GetString("MFAuthenticationCaroselHead4", resourceCulture);
            }
        }
        
        public static string MFAuthenticationCaroselHead5 {
            get {
                return ResourceManager.GetString("MFAuthenticationCaroselHead5", resourceCulture);
            }
        }
        
        public static string MFAuthenticationCaroselHead6 {
            get {
                return ResourceManager.GetString("MFAuthenticationCaroselHead6", resourceCulture);
            }
        }
        
        public static string MFAuthenticationCaroselParagraph1 {
            get {
                return ResourceManager.GetString("MFAuthenticationCaroselParagraph1", resourceCulture);
            }
        }
        
        public static string MFAuthenticationCaroselParagraph10 {
            get {
                return ResourceManager.GetString("MFAuthenticationCaroselParagraph10", resourceCulture);
            }
        }
        
        public static string MFAuthenticationCaroselParagraph11 {
            get {
                return ResourceManager.GetString("MFAuthenticationCaroselParagraph11", resourceCulture);
            }
        }
        
        public static string MFAuthenticationCaroselParagraph12 {
            get {
                return ResourceManager.GetString("MFAuthenticationCaroselParagraph12", resourceCulture);
            }
        }
        
        public static string MFAuthenticationCaroselParagraph13 {
            get {
                return ResourceManager.GetString("MFAuthenticationCaroselParagraph13", resourceCulture);
            }
        }
        
        public static string MFAuthenticationCaroselParagraph14 {
            get {
                return ResourceManager.GetString("MFAuthenticationCaroselParagraph14", resourceCulture);
            }
        }
        
        public static string MFAuthenticationCaroselParagraph15 {
            get {
                return ResourceManager.GetString("MFAuthenticationCaroselParagraph15", resourceCulture);
            }
        }
        
        public static string MFAuthenticationCaroselParagraph16 {
            get {
                return ResourceManager.GetString("MFAuthenticationCaroselParagraph16", resourceCulture);
            }
        }
        
        public static string MFAuthenticationCaroselParagraph17 {
            get {
                return ResourceManager.GetString("MFAuthenticationCaroselParagraph17", resourceCulture);
            }
        }
        
        public static string MFAuthenticationCaroselParagraph18 {
            get {
                return ResourceManager.GetString("MFAuthenticationCaroselParagraph18", resourceCulture);
            }
        }
        
        public static string MFAuthenticationCaroselParagraph19 {
            get {
                return ResourceManager.GetString("MFAuthenticationCaroselParagraph19", resourceCulture);
            }
        }
        
        public static string MFAuthenticationCaroselParagraph2 {
            get {
                return ResourceManager.GetString("MFAuthenticationCaroselParagraph2", resourceCulture);
            }
        }
        
        public static string MFAuthenticationCaroselParagraph20 {
            get {
                return ResourceManager.GetString("MFAuthenticationCaroselParagraph20", resourceCulture);
            }
        }
        
        public static string MFAuthenticationCaroselParagraph21 {
            get {
                return ResourceManager.GetString("MFAuthenticationCaroselParagraph21", resourceCulture);
            }
        }
        
        public static string MFAuthenticationCaroselParagraph3 {
            get {
                return ResourceManager.GetString("MFAuthenticationCaroselParagraph3", resourceCulture);
            }
        }
        
        public static string MFAuthenticationCaroselParagraph4 {
            get {
                return ResourceManager.GetString("MFAuthenticationCaroselParagraph4", resourceCulture);
            }
        }
        
        public static string MFAuthenticationCaroselParagraph5 {
            get {
                return ResourceManager.GetString("MFAuthenticationCaroselParagraph5", resourceCulture);
            }
        }
        
        public static string MFAuthenticationCaroselParagraph6 {
            get {
                return ResourceManager.GetString("MFAuthenticationCaroselParagraph6", resourceCulture);
            }
        }
        
        public static string MFAuthenticationCaroselParagraph7 {
            get {
                return ResourceManager.GetString("MFAuthenticationCaroselParagraph7", resourceCulture);
            }
        }
        
        public static string MFAuthenticationCaroselParagraph8 {
            get {
                return ResourceManager.GetString("MFAuthenticationCaroselParagraph8", resourceCulture);
            }
        }
        
        public static string MFAuthenticationCaroselParagraph9 {
            get {
                return ResourceManager.GetString("MFAuthenticationCaroselParagraph9", resourceCulture);
            }
        }
        
        public static string MFAuthenticationFaq1 {
            get {
                return ResourceManager.GetString("MFAuthenticationFaq1", resourceCulture);
            }
        }
        
        public static string MFAuthenticationFaq1Ans {
            get {
                return ResourceManager.GetString("MFAuthenticationFaq1Ans", resourceCulture);
            }
        }
        
        public static string MFAuthenticationFaq2 {
            get {
                return ResourceManager.GetString("MFAuthenticationFaq2", resourceCulture);
            }
        }
        
        public static string MFAuthenticationFaq2Ans {
            get {
                return ResourceManager.GetString("MFAuthenticationFaq2Ans", resourceCulture);
            }
        }
        
        public static string MFAuthenticationFaq3 {
            get {
                return ResourceManager.GetString("MFAuthenticationFaq3", resourceCulture);
            }
        }
        
        public static string MFAuthenticationFaq3Ans {
            get {
                return ResourceManager.GetString("MFAuthenticationFaq3Ans", resourceCulture);
            }
        }
        
        public static string MFAuthenticationFaq4 {
            get {
                return ResourceManager.GetString("MFAuthenticationFaq4", resourceCulture);
            }
        }
        
        public static string MFAuthenticationFaq4Ans {
            get {
                return ResourceManager.GetString("MFAuthenticationFaq4Ans", resourceCulture);
            }
        }
        
        public static string MFAuthenticationFaq5 {
            get {
                return ResourceManager.GetString("MFAuthenticationFaq5", resourceCulture);
            }
        }
        
        public static string MFAuthenticationFaq5Ans {
            get {
                return ResourceManager.GetString("MFAuthenticationFaq5Ans", resourceCulture);
            }
        }
        
        public static string MFAuthenticationFaq6 {
            get {
                return ResourceManager.GetString("MFAuthenticationFaq6", resourceCulture);
            }
        }
        
        public static string MFAuthenticationFaq6Ans {
            get {
                return ResourceManager.GetString("MFAuthenticationFaq6Ans", resourceCulture);
            }
        }
        
        public static string MFAuthenticationGuideNote {
            get {
                return ResourceManager.GetString("MFAuthenticationGuideNote", resourceCulture);
            }
        }
        
        public static string MFAuthenticationLinkLable {
            get {
                return ResourceManager.GetString("MFAuthenticationLinkLable", resourceCulture);
            }
        }
        
        public static string MFAuthenticationSec1Heading {
            get {
                return ResourceManager.GetString("MFAuthenticationSec1Heading", resourceCulture);
            }
        }
        
        public static string MFAuthenticationSec1Paragraph1 {
            get {
                return ResourceManager.GetString("MFAuthenticationSec1Paragraph1", resourceCulture);
            }
        }
        
        public static string MFAuthenticationSec1Paragraph2 {
            get {
                return ResourceManager.GetString("MFAuthenticationSec1Paragraph2", resourceCulture);
            }
        }
        
        public static string MFAuthenticationSec1Paragraph3 {
            get {
                return ResourceManager.GetString("MFAuthenticationSec1Paragraph3", resourceCulture);
            }
        }
        
        public static string MFAuthenticationSec1Paragraph4 {
            get {
                return ResourceManager.GetString("MFAuthenticationSec1Paragraph4", resourceCulture);
            }
        }
        
        public static string MFAuthenticationSec1Paragraph5 {
            get {
                return ResourceManager.GetString("MFAuthenticationSec1Paragraph5", resourceCulture);
            }
        }
        
        public static string MFAuthenticationSec1Text1 {
            get {
                return ResourceManager.GetString("MFAuthenticationSec1Text1", resourceCulture);
            }
        }
        
        public static string MFAuthenticationSec2Heading {
            get {
                return ResourceManager.GetString("MFAuthenticationSec2Heading", resourceCulture);
            }
        }
        
        public static string MFAuthenticationSec2SubHead1 {
            get {
                return ResourceManager.GetString("MFAuthenticationSec2SubHead1", resourceCulture);
            }
        }
        
        public static string MFAuthenticationSec2SubHead2 {
            get {
                return ResourceManager.GetString("MFAuthenticationSec2SubHead2", resourceCulture);
            }
        }
        
        public static string MFAuthenticationSec2SubHead3 {
            get {
                return ResourceManager.GetString("MFAuthenticationSec2SubHead3", resourceCulture);
            }
        }
        
        public static string MFAuthenticationSec2Text1 {
            get {
                return ResourceManager.GetString("MFAuthenticationSec2Text1", resourceCulture);
            }
        }
        
        public static string MFAuthenticationSec2Text2 {
            get {
                return ResourceManager.GetString("MFAuthenticationSec2Text2", resourceCulture);
            }
        }
        
        public static string MFAuthenticationSec2Text3 {
            get {
                return ResourceManager.GetString("MFAuthenticationSec2Text3", resourceCulture);
            }
        }
        
        public static string MFAuthenticationSec3Heading {
            get {
                return ResourceManager.GetString("MFAuthenticationSec3Heading", resourceCulture);
            }
        }
        
        public static string MFAuthenticationSec3Paragraph {
            get {
                return ResourceManager.GetString("MFAuthenticationSec3Paragraph", resourceCulture);
            }
        }
        
        public static string MFAuthenticationSec4Heading {
            get {
                return ResourceManager.GetString("MFAuthenticationSec4Heading", resourceCulture);
            }
        }
        
        public static string MFAuthenticationSec4Paragraph1 {
            get {
                return ResourceManager.GetString("MFAuthenticationSec4Paragraph1", resourceCulture);
            }
        }
    }
}
