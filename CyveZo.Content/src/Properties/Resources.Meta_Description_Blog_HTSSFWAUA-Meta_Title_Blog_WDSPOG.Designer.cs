namespace CyveZo.Content.Properties {
    public partial class Resources {
        
        public static string Meta_Description_Blog_HTSSFWAUA {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-HTSSFWAUA", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_HTSSPWYFC {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-HTSSPWYFC", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_IOCITHRS {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-IOCITHRS", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_ITESBAETFC {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-ITESBAETFC", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_ITTROLPPAVU {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-ITTROLPPAVU", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_LYCWAR {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-LYCWAR", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_MDPNST {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-MDPNST", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_MDSCBAFI2 {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-MDSCBAFI2", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_METWREICY {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-METWREICY", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_MK {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-MK", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_PECA {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-PECA", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_PRAA {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-PRAA", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_PYDFTCG {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-PYDFTCG", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_ROOACP {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-ROOACP", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_SCMAE {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-SCMAE", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_SD {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-SD", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_SSINAG {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-SSINAG", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_STUCTREDSA {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-STUCTREDSA", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_SVAE {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-SVAE", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_SVL {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-SVL", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_T3PTFWFH {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-T3PTFWFH", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_TAODSITDE {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-TAODSITDE", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_TIOEADITC {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-TIOEADITC", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_TSTOE {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-TSTOE", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_TTAYOBS {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-TTAYOBS", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_TUGTFEVDEWOIBFY {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-TUGTFEVDEWOIBFY", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_UODPCH {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-UODPCH", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_WATPOI {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-WATPOI", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_WDSPOG {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-WDSPOG", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_WERIA {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-WERIA", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_WIAAI {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-WIAAI", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_WIABFAAHTPI {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-WIABFAAHTPI", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_WIAPMHSIPMS {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-WIAPMHSIPMS", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_WIC {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-WIC", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_WICCAICT {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-WICCAICT", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_WIENITTI {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-WIENITTI", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_WINAIMCR {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-WINAIMCR", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_WIPTFI2E {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-WIPTFI2E", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_WRDBTUAE {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-WRDBTUAE", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_WSYPYPI {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-WSYPYPI", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_WUE {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-WUE", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_WYSASF {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-WYSASF", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_ZKEEIST {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-ZKEEIST", resourceCulture);
            }
        }
        
        public static string Meta_Description_Blog_ZTCS {
            get {
                return ResourceManager.GetString("Meta-Description-Blog-ZTCS", resourceCulture);
            }
        }
        
        public static string Meta_Description_Business {
            get {
                return ResourceManager.GetString("Meta-Description-Business", resourceCulture);
            }
        }
        
        public static string Meta_Description_Download {
            get {
                return ResourceManager.GetString("Meta-Description-Download", resourceCulture);
            }
        }
        
        public static string Meta_Description_Education {
            get {
                return ResourceManager.GetString("Meta-Description-Education", resourceCulture);
            }
        }
        
        public static string Meta_Description_Faq {
            get {
                return ResourceManager.GetString("Meta-Description-Faq", resourceCulture);
            }
        }
        
        public static string Meta_Description_Features {
            get {
                return ResourceManager.GetString("Meta-Description-Features", resourceCulture);
            }
        }
        
        public static string Meta_Description_Financial {
            get {
                return ResourceManager.GetString("Meta-Description-Financial", resourceCulture);
            }
        }
        
        public static string Meta_Description_Gdpr {
            get {
                return ResourceManager.GetString("Meta-Description-Gdpr", resourceCulture);
            }
        }
        
        public static string Meta_Description_Getstarted {
            get {
                return ResourceManager.GetString("Meta-Description-Getstarted", resourceCulture);
            }
        }
        
        public static string Meta_Description_Getstarted_Cyvezo_Businesss {
            get {
                return ResourceManager.GetString("Meta-Description-Getstarted-Cyvezo-Businesss", resourceCulture);
            }
        }
        
        public static string Meta_Description_Getstarted_Master_Key {
            get {
                return ResourceManager.GetString("Meta-Description-Getstarted-Master-Key", resourceCulture);
            }
        }
        
        public static string Meta_Description_Getstarted_Reseller_Help {
            get {
                return ResourceManager.GetString("Meta-Description-Getstarted-Reseller-Help", resourceCulture);
            }
        }
        
        public static string Meta_Description_Getstarted_Reseller_Help_Add_Manage_Customers {
            get {
                return ResourceManager.GetString("Meta-Description-Getstarted-Reseller-Help-Add-Manage-Customers", resourceCulture);
            }
        }
        
        public static string Meta_Description_Getstarted_Reseller_Help_Billing {
            get {
                return ResourceManager.GetString("Meta-Description-Getstarted-Reseller-Help-Billing", resourceCulture);
            }
        }
        
        public static string Meta_Description_Getstarted_Reseller_Help_support {
            get {
                return ResourceManager.GetString("Meta-Description-Getstarted-Reseller-Help-support", resourceCulture);
            }
        }
        
        public static string Meta_Description_Getstarted_Reseller_Marketing {
            get {
                return ResourceManager.GetString("Meta-Description-Getstarted-Reseller-Marketing", resourceCulture);
            }
        }
        
        public static string Meta_Description_Government {
            get {
                return ResourceManager.GetString("Meta-Description-Government", resourceCulture);
            }
        }
        
        public static string Meta_Description_group {
            get {
                return ResourceManager.GetString("Meta-Description-group", resourceCulture);
            }
        }
        
        public static string Meta_Description_guides_passwordmanager {
            get {
                return ResourceManager.GetString("Meta-Description-guides-passwordmanager", resourceCulture);
            }
        }
        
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
        
        public static string Meta_Description_hipaa {
            get {
                return ResourceManager.GetString("Meta-Description-hipaa", resourceCulture);
            }
        }
        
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
        
        public static string Meta_Description_Jobs {
            get {
                return ResourceManager.GetString("Meta-Description-Jobs", resourceCulture);
            }
        }
        
        public static string Meta_Description_Legal {
            get {
                return ResourceManager.GetString("Meta-Description-Legal", resourceCulture);
            }
        }
        
        public static string Meta_Description_nis2 {
            get {
                return ResourceManager.GetString("Meta-Description-nis2", resourceCulture);
            }
        }
        
        public static string Meta_Description_Password_Generator {
            get {
                return ResourceManager.GetString("Meta-Description-Password-Generator", resourceCulture);
            }
        }
        
        public static string Meta_Description_PasswordManager {
            get {
                return ResourceManager.GetString("Meta-Description-PasswordManager", resourceCulture);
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
        
        public static string Meta_Description_Reseller {
            get {
                return ResourceManager.GetString("Meta-Description-Reseller", resourceCulture);
            }
        }
        
        public static string Meta_Description_Security {
            get {
                return ResourceManager.GetString("Meta-Description-Security", resourceCulture);
            }
        }
        
        public static string Meta_Description_Share_Key {
            get {
                return ResourceManager.GetString("Meta-Description-Share Key", resourceCulture);
            }
        }
        
        public static string Meta_Description_Tech {
            get {
                return ResourceManager.GetString("Meta-Description-Tech", resourceCulture);
            }
        }
        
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
        
        public static string Meta_Description_Usage_Tips {
            get {
                return ResourceManager.GetString("Meta-Description-Usage-Tips", resourceCulture);
            }
        }
        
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
        
        public static string Meta_Title_Blog {
            get {
                return ResourceManager.GetString("Meta-Title-Blog", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_5KFOESYSBAO {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-5KFOESYSBAO", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_AAP {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-AAP", resourceCulture);
            }
        }
        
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
        
        public static string Meta_Title_Blog_AOVO {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-AOVO", resourceCulture);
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
        
        public static string Meta_Title_Blog_CWIELTI {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-CWIELTI", resourceCulture);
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
        
        public static string Meta_Title_Blog_FEFBI {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-FEFBI", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_FOKM {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-FOKM", resourceCulture);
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
        
        public static string Meta_Title_Blog_HTCTREAFYSD {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HTCTREAFYSD", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_HTCWHER {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-HTCWHER", resourceCulture);
            }
        }
        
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
        
        public static string Meta_Title_Blog_METWREICY {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-METWREICY", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_MK {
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
        
        public static string Meta_Title_Blog_T3PTFWFH {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-T3PTFWFH", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_TAODSITDE {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-TAODSITDE", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_TIOEADITC {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-TIOEADITC", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_TSTOE {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-TSTOE", resourceCulture);
            }
        }
        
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
        
        public static string Meta_Title_Blog_WATPOI {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-WATPOI", resourceCulture);
            }
        }
        
        public static string Meta_Title_Blog_WDSPOG {
            get {
                return ResourceManager.GetString("Meta-Title-Blog-WDSPOG", resourceCulture);
            }
        }
    }
}
