namespace CyveZo.Content;

public partial class Resource
{
  public static string MessageSigningUpText => ResourceManager.GetString("MessageSigningUpText", resourceCulture);

  public static string MessageSigningUpTitle => ResourceManager.GetString("MessageSigningUpTitle", resourceCulture);

  public static string MessageSignUpInternetRequiredTitle => ResourceManager.GetString("MessageSignUpInternetRequiredTitle", resourceCulture);

  public static string MessageSignUpUnexpectedErrorText => ResourceManager.GetString("MessageSignUpUnexpectedErrorText", resourceCulture);

  public static string MessageSignUpUnexpectedErrorTitle => ResourceManager.GetString("MessageSignUpUnexpectedErrorTitle", resourceCulture);

  public static string MessageUnexpectedErrorText => ResourceManager.GetString("MessageUnexpectedErrorText", resourceCulture);

  public static string MessageUnexpectedErrorTitle => ResourceManager.GetString("MessageUnexpectedErrorTitle", resourceCulture);

  public static string MessageUnsubscribedConfirmation => ResourceManager.GetString("MessageUnsubscribedConfirmation", resourceCulture);

  public static string MessengerText => ResourceManager.GetString("MessengerText", resourceCulture);

  public static string Meta_Description_About_Cyvezo => ResourceManager.GetString("Meta-Description-About-Cyvezo", resourceCulture);

  public static string Meta_Description_Aboutus => ResourceManager.GetString("Meta-Description-Aboutus", resourceCulture);

  public static string Meta_Description_Affiliate => ResourceManager.GetString("Meta-Description-Affiliate", resourceCulture);

  public static string Meta_Description_Awards => ResourceManager.GetString("Meta-Description-Awards", resourceCulture);

  public static string Meta_Description_CyveZoBruteForce => ResourceManager.GetString("Meta-Description-CyveZoBruteForce", resourceCulture);

  public static string Meta_Description_Beta_cyvezo_guide => ResourceManager.GetString("Meta-Description-Beta-cyvezo-guide", resourceCulture);

  public static string Meta_Description_Beta_Download => ResourceManager.GetString("Meta-Description-Beta-Download", resourceCulture);

  public static string Meta_Description_Blog => ResourceManager.GetString("Meta-Description-Blog", resourceCulture);

  public static string Meta_Description_Blog_5KFOESYSBAO => ResourceManager.GetString("Meta-Description-Blog-5KFOESYSBAO", resourceCulture);

  public static string Meta_Description_Blog_5RWEISB => ResourceManager.GetString("Meta-Description-Blog-5RWEISB", resourceCulture);

  public static string Meta_Description_Blog_6BCLWYSISS => ResourceManager.GetString("Meta-Description-Blog-6BCLWYSISS", resourceCulture);

  public static string Meta_Description_Blog_AAP => ResourceManager.GetString("Meta-Description-Blog-AAP", resourceCulture);

  public static string Meta_Description_Blog_AESDES => ResourceManager.GetString("Meta-Description-Blog-AESDES", resourceCulture);

  public static string Meta_Description_Blog_AESVDES => ResourceManager.GetString("Meta-Description-Blog-AESVDES", resourceCulture);

  public static string Meta_Description_Blog_AESWUSKWAMBYNS => ResourceManager.GetString("Meta-Description-Blog-AESWUSKWAMBYNS", resourceCulture);

  public static string Meta_Description_Blog_AFEWACLT => ResourceManager.GetString("Meta-Description-Blog-AFEWACLT", resourceCulture);

  public static string Meta_Description_Blog_AFSTTKYDSDTHSWA => ResourceManager.GetString("Meta-Description-Blog-AFSTTKYDSDTHSWA", resourceCulture);

  public static string Meta_Description_Blog_AMEIFH => ResourceManager.GetString("Meta-Description-Blog-AMEIFH", resourceCulture);

  public static string Meta_Description_Blog_ANYANEFSWA => ResourceManager.GetString("Meta-Description-Blog-ANYANEFSWA", resourceCulture);

  public static string Meta_Description_Blog_AOVO => ResourceManager.GetString("Meta-Description-Blog-AOVO", resourceCulture);

  public static string Meta_Description_Blog_ARWMBBGDM => ResourceManager.GetString("Meta-Description-Blog-ARWMBBGDM", resourceCulture);

  public static string Meta_Description_Blog_BAFESFW => ResourceManager.GetString("Meta-Description-Blog-BAFESFW", resourceCulture);

  public static string Meta_Description_Blog_BAWIT => ResourceManager.GetString("Meta-Description-Blog-BAWIT", resourceCulture);

  public static string Meta_Description_Blog_BESFBDTUG => ResourceManager.GetString("Meta-Description-Blog-BESFBDTUG", resourceCulture);

  public static string Meta_Description_Blog_BOMYP => ResourceManager.GetString("Meta-Description-Blog-BOMYP", resourceCulture);

  public static string Meta_Description_Blog_BSTSSCE => ResourceManager.GetString("Meta-Description-Blog-BSTSSCE", resourceCulture);

  public static string Meta_Description_Blog_BTSOHDGE => ResourceManager.GetString("Meta-Description-Blog-BTSOHDGE", resourceCulture);

  public static string Meta_Description_Blog_CEAYNTK => ResourceManager.GetString("Meta-Description-Blog-CEAYNTK", resourceCulture);

  public static string Meta_Description_Blog_CEMDWYRNTK => ResourceManager.GetString("Meta-Description-Blog-CEMDWYRNTK", resourceCulture);

  public static string Meta_Description_Blog_CFE => ResourceManager.GetString("Meta-Description-Blog-CFE", resourceCulture);

  public static string Meta_Description_Blog_CHHTSSO => ResourceManager.GetString("Meta-Description-Blog-CHHTSSO", resourceCulture);

  public static string Meta_Description_Blog_CRI => ResourceManager.GetString("Meta-Description-Blog-CRI", resourceCulture);

  public static string Meta_Description_Blog_CWDSPYFDGI => ResourceManager.GetString("Meta-Description-Blog-CWDSPYFDGI", resourceCulture);

  public static string Meta_Description_Blog_CWIELTI => ResourceManager.GetString("Meta-Description-Blog-CWIELTI", resourceCulture);

  public static string Meta_Description_Blog_DADSGCEBPFC => ResourceManager.GetString("Meta-Description-Blog-DADSGCEBPFC", resourceCulture);

  public static string Meta_Description_Blog_DARATAIUIS => ResourceManager.GetString("Meta-Description-Blog-DARATAIUIS", resourceCulture);

  public static string Meta_Description_Blog_DEVFE => ResourceManager.GetString("Meta-Description-Blog-DEVFE", resourceCulture);

  public static string Meta_Description_Blog_DGTE => ResourceManager.GetString("Meta-Description-Blog-DGTE", resourceCulture);

  public static string Meta_Description_Blog_DLHRYSDTT => ResourceManager.GetString("Meta-Description-Blog-DLHRYSDTT", resourceCulture);

  public static string Meta_Description_Blog_DMITHI => ResourceManager.GetString("Meta-Description-Blog-DMITHI", resourceCulture);

  public static string Meta_Description_Blog_EAB => ResourceManager.GetString("Meta-Description-Blog-EAB", resourceCulture);

  public static string Meta_Description_Blog_EDITKFAPNY => ResourceManager.GetString("Meta-Description-Blog-EDITKFAPNY", resourceCulture);

  public static string Meta_Description_Blog_EFTFPAECT => ResourceManager.GetString("Meta-Description-Blog-EFTFPAECT", resourceCulture);

  public static string Meta_Description_Blog_EGTEOFUTUAA => ResourceManager.GetString("Meta-Description-Blog-EGTEOFUTUAA", resourceCulture);

  public static string Meta_Description_Blog_EIAWII => ResourceManager.GetString("Meta-Description-Blog-EIAWII", resourceCulture);

  public static string Meta_Description_Blog_EITBM => ResourceManager.GetString("Meta-Description-Blog-EITBM", resourceCulture);

  public static string Meta_Description_Blog_EITHI => ResourceManager.GetString("Meta-Description-Blog-EITHI", resourceCulture);

  public static string Meta_Description_Blog_EITLI => ResourceManager.GetString("Meta-Description-Blog-EITLI", resourceCulture);

  public static string Meta_Description_Blog_EITPITS => ResourceManager.GetString("Meta-Description-Blog-EITPITS", resourceCulture);

  public static string Meta_Description_Blog_EOAGFUWBE => ResourceManager.GetString("Meta-Description-Blog-EOAGFUWBE", resourceCulture);

  public static string Meta_Description_Blog_ES => ResourceManager.GetString("Meta-Description-Blog-ES", resourceCulture);

  public static string Meta_Description_Blog_EVA => ResourceManager.GetString("Meta-Description-Blog-EVA", resourceCulture);

  public static string Meta_Description_Blog_EYNTKAAPCA => ResourceManager.GetString("Meta-Description-Blog-EYNTKAAPCA", resourceCulture);

  public static string Meta_Description_Blog_EYNTKACSE => ResourceManager.GetString("Meta-Description-Blog-EYNTKACSE", resourceCulture);

  public static string Meta_Description_Blog_FEFBI => ResourceManager.GetString("Meta-Description-Blog-FEFBI", resourceCulture);

  public static string Meta_Description_Blog_FILUTPDADBAAAATH => ResourceManager.GetString("Meta-Description-Blog-FILUTPDADBAAAATH", resourceCulture);

  public static string Meta_Description_Blog_FOKM => ResourceManager.GetString("Meta-Description-Blog-FOKM", resourceCulture);

  public static string Meta_Description_Blog_FVPES => ResourceManager.GetString("Meta-Description-Blog-FVPES", resourceCulture);

  public static string Meta_Description_Blog_FWC2CTWFLEPSD => ResourceManager.GetString("Meta-Description-Blog-FWC2CTWFLEPSD", resourceCulture);

  public static string Meta_Description_Blog_GABEWA => ResourceManager.GetString("Meta-Description-Blog-GABEWA", resourceCulture);

  public static string Meta_Description_Blog_HAAVTYB => ResourceManager.GetString("Meta-Description-Blog-HAAVTYB", resourceCulture);

  public static string Meta_Description_Blog_HACEESCSDP => ResourceManager.GetString("Meta-Description-Blog-HACEESCSDP", resourceCulture);

  public static string Meta_Description_Blog_HAESGC => ResourceManager.GetString("Meta-Description-Blog-HAESGC", resourceCulture);

  public static string Meta_Description_Blog_HAPYD => ResourceManager.GetString("Meta-Description-Blog-HAPYD", resourceCulture);

  public static string Meta_Description_Blog_HDSHTPMDWE => ResourceManager.GetString("Meta-Description-Blog-HDSHTPMDWE", resourceCulture);

  public static string Meta_Description_Blog_HETIDS => ResourceManager.GetString("Meta-Description-Blog-HETIDS", resourceCulture);

  public static string Meta_Description_Blog_HFMICTTESAOOLTAP => ResourceManager.GetString("Meta-Description-Blog-HFMICTTESAOOLTAP", resourceCulture);

  public static string Meta_Description_Blog_HLDAOCLWSD0P => ResourceManager.GetString("Meta-Description-Blog-HLDAOCLWSD0P", resourceCulture);

  public static string Meta_Description_Blog_HOA => ResourceManager.GetString("Meta-Description-Blog-HOA", resourceCulture);

  public static string Meta_Description_Blog_HQCAHCYP => ResourceManager.GetString("Meta-Description-Blog-HQCAHCYP", resourceCulture);

  public static string Meta_Description_Blog_HSBCPTFGCT => ResourceManager.GetString("Meta-Description-Blog-HSBCPTFGCT", resourceCulture);

  public static string Meta_Description_Blog_HTCTREAFYSD => ResourceManager.GetString("Meta-Description-Blog-HTCTREAFYSD", resourceCulture);

  public static string Meta_Description_Blog_HTCTREFYSD => ResourceManager.GetString("Meta-Description-Blog-HTCTREFYSD", resourceCulture);

  public static string Meta_Description_Blog_HTCWHER => ResourceManager.GetString("Meta-Description-Blog-HTCWHER", resourceCulture);

  public static string Meta_Description_Blog_HTEAFOLMAW => ResourceManager.GetString("Meta-Description-Blog-HTEAFOLMAW", resourceCulture);

  public static string Meta_Description_Blog_HTEAPDFWA => ResourceManager.GetString("Meta-Description-Blog-HTEAPDFWA", resourceCulture);

  public static string Meta_Description_Blog_HTEDOYAAIPI2 => ResourceManager.GetString("Meta-Description-Blog-HTEDOYAAIPI2", resourceCulture);

  public static string Meta_Description_Blog_HTEFIGDSBSI2 => ResourceManager.GetString("Meta-Description-Blog-HTEFIGDSBSI2", resourceCulture);

  public static string Meta_Description_Blog_HTEFOWAWA => ResourceManager.GetString("Meta-Description-Blog-HTEFOWAWA", resourceCulture);

  public static string Meta_Description_Blog_HTPDOYMPI2 => ResourceManager.GetString("Meta-Description-Blog-HTPDOYMPI2", resourceCulture);

  public static string Meta_Description_Blog_HTPYBFC => ResourceManager.GetString("Meta-Description-Blog-HTPYBFC", resourceCulture);

  public static string Meta_Description_Blog_HTSACER => ResourceManager.GetString("Meta-Description-Blog-HTSACER", resourceCulture);

  public static string Meta_Description_Blog_HTSGDDWA => ResourceManager.GetString("Meta-Description-Blog-HTSGDDWA", resourceCulture);

  public static string Meta_Description_Blog_HTSODWA => ResourceManager.GetString("Meta-Description-Blog-HTSODWA", resourceCulture);

  public static string Meta_Description_Blog_HTSPWESBSI2 => ResourceManager.GetString("Meta-Description-Blog-HTSPWESBSI2", resourceCulture);

  public static string Meta_Description_Blog_HTSRWWE => ResourceManager.GetString("Meta-Description-Blog-HTSRWWE", resourceCulture);

  public static string Meta_Description_Blog_HTSSFWAUA => ResourceManager.GetString("Meta-Description-Blog-HTSSFWAUA", resourceCulture);

  public static string Meta_Description_Blog_HTSSPWYFC => ResourceManager.GetString("Meta-Description-Blog-HTSSPWYFC", resourceCulture);

  public static string Meta_Description_Blog_IALBSFEBLU => ResourceManager.GetString("Meta-Description-Blog-IALBSFEBLU", resourceCulture);

  public static string Meta_Description_Blog_IOCITHRS => ResourceManager.GetString("Meta-Description-Blog-IOCITHRS", resourceCulture);

  public static string Meta_Description_Blog_ITESBAETFC => ResourceManager.GetString("Meta-Description-Blog-ITESBAETFC", resourceCulture);

  public static string Meta_Description_Blog_ITTROLPPAVU => ResourceManager.GetString("Meta-Description-Blog-ITTROLPPAVU", resourceCulture);

  public static string Meta_Description_Blog_LDSFSB2SGLFEBP => ResourceManager.GetString("Meta-Description-Blog-LDSFSB2SGLFEBP", resourceCulture);

  public static string Meta_Description_Blog_LYCWAR => ResourceManager.GetString("Meta-Description-Blog-LYCWAR", resourceCulture);

  public static string Meta_Description_Blog_MDPNST => ResourceManager.GetString("Meta-Description-Blog-MDPNST", resourceCulture);

  public static string Meta_Description_Blog_MDSCBAFI2 => ResourceManager.GetString("Meta-Description-Blog-MDSCBAFI2", resourceCulture);

  public static string Meta_Description_Blog_MEPGFCCIC => ResourceManager.GetString("Meta-Description-Blog-MEPGFCCIC", resourceCulture);

  public static string Meta_Description_Blog_METWREICY => ResourceManager.GetString("Meta-Description-Blog-METWREICY", resourceCulture);

  public static string Meta_Description_Blog_MK => ResourceManager.GetString("Meta-Description-Blog-MK", resourceCulture);

  public static string Meta_Description_Blog_PECA => ResourceManager.GetString("Meta-Description-Blog-PECA", resourceCulture);

  public static string Meta_Description_Blog_PRAA => ResourceManager.GetString("Meta-Description-Blog-PRAA", resourceCulture);

  public static string Meta_Description_Blog_PYDFTCG => ResourceManager.GetString("Meta-Description-Blog-PYDFTCG", resourceCulture);

  public static string Meta_Description_Blog_ROOACP => ResourceManager.GetString("Meta-Description-Blog-ROOACP", resourceCulture);

  public static string Meta_Description_Blog_SCFEYFLDGHN => ResourceManager.GetString("Meta-Description-Blog-SCFEYFLDGHN", resourceCulture);

  public static string Meta_Description_Blog_SCMAE => ResourceManager.GetString("Meta-Description-Blog-SCMAE", resourceCulture);

  public static string Meta_Description_Blog_SD => ResourceManager.GetString("Meta-Description-Blog-SD", resourceCulture);

  public static string Meta_Description_Blog_SSINAG => ResourceManager.GetString("Meta-Description-Blog-SSINAG", resourceCulture);

  public static string Meta_Description_Blog_STUCTREDSA => ResourceManager.GetString("Meta-Description-Blog-STUCTREDSA", resourceCulture);

  public static string Meta_Description_Blog_SVAE => ResourceManager.GetString("Meta-Description-Blog-SVAE", resourceCulture);

  public static string Meta_Description_Blog_SVL => ResourceManager.GetString("Meta-Description-Blog-SVL", resourceCulture);

  public static string Meta_Description_Blog_T3PTFWFH => ResourceManager.GetString("Meta-Description-Blog-T3PTFWFH", resourceCulture);

  public static string Meta_Description_Blog_T5FET => ResourceManager.GetString("Meta-Description-Blog-T5FET", resourceCulture);

  public static string Meta_Description_Blog_TAODSITDE => ResourceManager.GetString("Meta-Description-Blog-TAODSITDE", resourceCulture);

  public static string Meta_Description_Blog_TBFEBSBF => ResourceManager.GetString("Meta-Description-Blog-TBFEBSBF", resourceCulture);

  public static string Meta_Description_Blog_TBGTEFAF => ResourceManager.GetString("Meta-Description-Blog-TBGTEFAF", resourceCulture);

  public static string Meta_Description_Blog_THRUFAHSEFT => ResourceManager.GetString("Meta-Description-Blog-THRUFAHSEFT", resourceCulture);

  public static string Meta_Description_Blog_TIOEADITC => ResourceManager.GetString("Meta-Description-Blog-TIOEADITC", resourceCulture);

  public static string Meta_Description_Blog_TREAHDEITOC => ResourceManager.GetString("Meta-Description-Blog-TREAHDEITOC", resourceCulture);

  public static string Meta_Description_Blog_TSTOE => ResourceManager.GetString("Meta-Description-Blog-TSTOE", resourceCulture);

  public static string Meta_Description_Blog_TTAYOBS => ResourceManager.GetString("Meta-Description-Blog-TTAYOBS", resourceCulture);

  public static string Meta_Description_Blog_TUGTFEVDEWOIBFY => ResourceManager.GetString("Meta-Description-Blog-TUGTFEVDEWOIBFY", resourceCulture);

  public static string Meta_Description_Blog_UODPCH => ResourceManager.GetString("Meta-Description-Blog-UODPCH", resourceCulture);

  public static string Meta_Description_Blog_W4BSSUFOTCAHAFI => ResourceManager.GetString("Meta-Description-Blog-W4BSSUFOTCAHAFI", resourceCulture);

  public static string Meta_Description_Blog_WATBFDSTPU2 => ResourceManager.GetString("Meta-Description-Blog-WATBFDSTPU2", resourceCulture);

  public static string Meta_Description_Blog_WATPOI => ResourceManager.GetString("Meta-Description-Blog-WATPOI", resourceCulture);

  public static string Meta_Description_Blog_WAYAFC => ResourceManager.GetString("Meta-Description-Blog-WAYAFC", resourceCulture);

  public static string Meta_Description_Blog_WCSBYTP => ResourceManager.GetString("Meta-Description-Blog-WCSBYTP", resourceCulture);

  public static string Meta_Description_Blog_WDMME => ResourceManager.GetString("Meta-Description-Blog-WDMME", resourceCulture);

  public static string Meta_Description_Blog_WDSPOG => ResourceManager.GetString("Meta-Description-Blog-WDSPOG", resourceCulture);

  public static string Meta_Description_Blog_WERIA => ResourceManager.GetString("Meta-Description-Blog-WERIA", resourceCulture);

  public static string Meta_Description_Blog_WIAAI => ResourceManager.GetString("Meta-Description-Blog-WIAAI", resourceCulture);

  public static string Meta_Description_Blog_WIABFAAHTPI => ResourceManager.GetString("Meta-Description-Blog-WIABFAAHTPI", resourceCulture);

  public static string Meta_Description_Blog_WIAPMHSIPMS => ResourceManager.GetString("Meta-Description-Blog-WIAPMHSIPMS", resourceCulture);

  public static string Meta_Description_Blog_WIC => ResourceManager.GetString("Meta-Description-Blog-WIC", resourceCulture);

  public static string Meta_Description_Blog_WICCAICT => ResourceManager.GetString("Meta-Description-Blog-WICCAICT", resourceCulture);

  public static string Meta_Description_Blog_WIENITTI => ResourceManager.GetString("Meta-Description-Blog-WIENITTI", resourceCulture);

  public static string Meta_Description_Blog_WINAIMCR => ResourceManager.GetString("Meta-Description-Blog-WINAIMCR", resourceCulture);

  public static string Meta_Description_Blog_WIPTFI2E => ResourceManager.GetString("Meta-Description-Blog-WIPTFI2E", resourceCulture);

  public static string Meta_Description_Blog_WITBETFCS => ResourceManager.GetString("Meta-Description-Blog-WITBETFCS", resourceCulture);

  public static string Meta_Description_Blog_WITHDEPYD => ResourceManager.GetString("Meta-Description-Blog-WITHDEPYD", resourceCulture);

  public static string Meta_Description_Blog_WPRIDHTS => ResourceManager.GetString("Meta-Description-Blog-WPRIDHTS", resourceCulture);

  public static string Meta_Description_Blog_WRDBTUAE => ResourceManager.GetString("Meta-Description-Blog-WRDBTUAE", resourceCulture);

  public static string Meta_Description_Blog_WSYPYPI => ResourceManager.GetString("Meta-Description-Blog-WSYPYPI", resourceCulture);

  public static string Meta_Description_Blog_WUE => ResourceManager.GetString("Meta-Description-Blog-WUE", resourceCulture);

  public static string Meta_Description_Blog_WYCBEIAE => ResourceManager.GetString("Meta-Description-Blog-WYCBEIAE", resourceCulture);

  public static string Meta_Description_Blog_WYONTABE => ResourceManager.GetString("Meta-Description-Blog-WYONTABE", resourceCulture);

  public static string Meta_Description_Blog_WYSASF => ResourceManager.GetString("Meta-Description-Blog-WYSASF", resourceCulture);

  public static string Meta_Description_Blog_ZKEEIST => ResourceManager.GetString("Meta-Description-Blog-ZKEEIST", resourceCulture);

  public static string Meta_Description_Blog_ZTCS => ResourceManager.GetString("Meta-Description-Blog-ZTCS", resourceCulture);

  public static string Meta_Description_Business => ResourceManager.GetString("Meta-Description-Business", resourceCulture);

  public static string Meta_Description_c_sharp_senior_developer => ResourceManager.GetString("Meta-Description-c-sharp-senior-developer", resourceCulture);

  public static string Meta_Description_CHOF => ResourceManager.GetString("Meta-Description-CHOF", resourceCulture);

  public static string Meta_Description_Commandline_Interface => ResourceManager.GetString("Meta-Description-Commandline-Interface", resourceCulture);

  public static string Meta_Description_Customerstories => ResourceManager.GetString("Meta-Description-Customerstories", resourceCulture);

  public static string Meta_Description_Download => ResourceManager.GetString("Meta-Description-Download", resourceCulture);

  public static string Meta_Description_Education => ResourceManager.GetString("Meta-Description-Education", resourceCulture);

  public static string Meta_Description_FAQ => ResourceManager.GetString("Meta-Description-FAQ", resourceCulture);

  public static string Meta_Description_Features => ResourceManager.GetString("Meta-Description-Features", resourceCulture);

  public static string Meta_Description_Financial => ResourceManager.GetString("Meta-Description-Financial", resourceCulture);

  public static string Meta_Description_Gdpr => ResourceManager.GetString("Meta-Description-Gdpr", resourceCulture);

  public static string Meta_Description_Getstarted => ResourceManager.GetString("Meta-Description-Getstarted", resourceCulture);

  public static string Meta_Description_Getstarted_Cyvezo_Business => ResourceManager.GetString("Meta-Description-Getstarted-Cyvezo-Business", resourceCulture);

  public static string Meta_Description_Getstarted_Desktop => ResourceManager.GetString("Meta-Description-Getstarted-Desktop", resourceCulture);

  public static string Meta_Description_Getstarted_Encryption_Decryption => ResourceManager.GetString("Meta-Description-Getstarted-Encryption-Decryption", resourceCulture);

  public static string Meta_Description_Getstarted_Group => ResourceManager.GetString("Meta-Description-Getstarted-Group", resourceCulture);

  public static string Meta_Description_Getstarted_Master_Key => ResourceManager.GetString("Meta-Description-Getstarted-Master-Key", resourceCulture);

  public static string Meta_Description_Getstarted_Masterkey => ResourceManager.GetString("Meta-Description-Getstarted-Masterkey", resourceCulture);

  public static string Meta_Description_Getstarted_Mobile => ResourceManager.GetString("Meta-Description-Getstarted-Mobile", resourceCulture);

  public static string Meta_Description_Getstarted_Reseller_Help => ResourceManager.GetString("Meta-Description-Getstarted-Reseller-Help", resourceCulture);

  public static string Meta_Description_Getstarted_Reseller_Help_Add_Manage_Customers => ResourceManager.GetString("Meta-Description-Getstarted-Reseller-Help-Add-Manage-Customers", resourceCulture);

  public static string Meta_Description_Getstarted_Reseller_Help_Billing => ResourceManager.GetString("Meta-Description-Getstarted-Reseller-Help-Billing", resourceCulture);

}
