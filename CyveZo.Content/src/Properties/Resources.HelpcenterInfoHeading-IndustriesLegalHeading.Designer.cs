namespace CyveZo.Content.Properties {
    public partial class Resources {
        
        public static string HelpcenterInfoHeading1 {
            get {
                return ResourceManager.GetString("HelpcenterInfoHeading1", resourceCulture);
            }
        }
        
        public static string HelpCenterLabel {
            get {
                return ResourceManager.GetString("HelpCenterLabel", resourceCulture);
            }
        }
        
        public static string helpcentersubText {
            get {
                return ResourceManager.GetString("helpcentersubText", resourceCulture);
            }
        }
        
        public static string helpcenterTechRaderText10 {
            get {
                return ResourceManager.GetString("helpcenterTechRaderText10", resourceCulture);
            }
        }
        
        public static string helpcenterTechRaderText11 {
            get {
                return ResourceManager.GetString("helpcenterTechRaderText11", resourceCulture);
            }
        }
        
        public static string helpcenterTechRaderText12 {
            get {
                return ResourceManager.GetString("helpcenterTechRaderText12", resourceCulture);
            }
        }
        
        public static string helpcenterTechRaderText5 {
            get {
                return ResourceManager.GetString("helpcenterTechRaderText5", resourceCulture);
            }
        }
        
        public static string helpcenterTechRaderText6 {
            get {
                return ResourceManager.GetString("helpcenterTechRaderText6", resourceCulture);
            }
        }
        
        public static string helpcenterTechRaderText7 {
            get {
                return ResourceManager.GetString("helpcenterTechRaderText7", resourceCulture);
            }
        }
        
        public static string helpcenterTechRaderText8 {
            get {
                return ResourceManager.GetString("helpcenterTechRaderText8", resourceCulture);
            }
        }
        
        public static string helpcenterTechRaderText9 {
            get {
                return ResourceManager.GetString("helpcenterTechRaderText9", resourceCulture);
            }
        }
        
        public static string helpcenterText {
            get {
                return ResourceManager.GetString("helpcenterText", resourceCulture);
            }
        }
        
        public static string helpcenterTitle1 {
            get {
                return ResourceManager.GetString("helpcenterTitle1", resourceCulture);
            }
        }
        
        public static string helpcenterTitle2 {
            get {
                return ResourceManager.GetString("helpcenterTitle2", resourceCulture);
            }
        }
        
        public static string helpcenterTitle3 {
            get {
                return ResourceManager.GetString("helpcenterTitle3", resourceCulture);
            }
        }
        
        public static string helpcenterTitle4 {
            get {
                return ResourceManager.GetString("helpcenterTitle4", resourceCulture);
            }
        }
        
        public static string helpcenterwinningText {
            get {
                return ResourceManager.GetString("helpcenterwinningText", resourceCulture);
            }
        }
        
        public static string HelpContactsprtText1 {
            get {
                return ResourceManager.GetString("HelpContactsprtText1", resourceCulture);
            }
        }
        
        public static string HelpContactsprtText2 {
            get {
                return ResourceManager.GetString("HelpContactsprtText2", resourceCulture);
            }
        }
        
        public static string HelpContactsprtText3 {
            get {
                return ResourceManager.GetString("HelpContactsprtText3", resourceCulture);
            }
        }
        
        public static string HelpContactsprtText4 {
            get {
                return ResourceManager.GetString("HelpContactsprtText4", resourceCulture);
            }
        }
        
        public static string HelpToolStripMenuItemText {
            get {
                return ResourceManager.GetString("HelpToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string HelpViewHelpMenuItemText {
            get {
                return ResourceManager.GetString("HelpViewHelpMenuItemText", resourceCulture);
            }
        }
        
        public static string HideFeaturesLabel {
            get {
                return ResourceManager.GetString("HideFeaturesLabel", resourceCulture);
            }
        }
        
        public static string HideRecentFilesListTabToolTipText {
            get {
                return ResourceManager.GetString("HideRecentFilesListTabToolTipText", resourceCulture);
            }
        }
        
        public static string HipaaActionLabel {
            get {
                return ResourceManager.GetString("HipaaActionLabel", resourceCulture);
            }
        }
        
        public static string HipaaBenefitsHeading1 {
            get {
                return ResourceManager.GetString("HipaaBenefitsHeading1", resourceCulture);
            }
        }
        
        public static string HipaaBenefitsSubHeading1 {
            get {
                return ResourceManager.GetString("HipaaBenefitsSubHeading1", resourceCulture);
            }
        }
        
        public static string HipaaBenefitsSubHeading2 {
            get {
                return ResourceManager.GetString("HipaaBenefitsSubHeading2", resourceCulture);
            }
        }
        
        public static string HipaaBenefitsSubHeading3 {
            get {
                return ResourceManager.GetString("HipaaBenefitsSubHeading3", resourceCulture);
            }
        }
        
        public static string HipaaBenefitsSubHeading4 {
            get {
                return ResourceManager.GetString("HipaaBenefitsSubHeading4", resourceCulture);
            }
        }
        
        public static string HipaaBenefitsSubHeading5 {
            get {
                return ResourceManager.GetString("HipaaBenefitsSubHeading5", resourceCulture);
            }
        }
        
        public static string HipaaBenefitsSubParagraph1 {
            get {
                return ResourceManager.GetString("HipaaBenefitsSubParagraph1", resourceCulture);
            }
        }
        
        public static string HipaaBenefitsSubParagraph2 {
            get {
                return ResourceManager.GetString("HipaaBenefitsSubParagraph2", resourceCulture);
            }
        }
        
        public static string HipaaBenefitsSubParagraph3 {
            get {
                return ResourceManager.GetString("HipaaBenefitsSubParagraph3", resourceCulture);
            }
        }
        
        public static string HipaaBenefitsSubParagraph4 {
            get {
                return ResourceManager.GetString("HipaaBenefitsSubParagraph4", resourceCulture);
            }
        }
        
        public static string HipaaBenefitsSubParagraph5 {
            get {
                return ResourceManager.GetString("HipaaBenefitsSubParagraph5", resourceCulture);
            }
        }
        
        public static string HipaaClauseRowText1 {
            get {
                return ResourceManager.GetString("HipaaClauseRowText1", resourceCulture);
            }
        }
        
        public static string HipaaClauseRowText10 {
            get {
                return ResourceManager.GetString("HipaaClauseRowText10", resourceCulture);
            }
        }
        
        public static string HipaaClauseRowText11 {
            get {
                return ResourceManager.GetString("HipaaClauseRowText11", resourceCulture);
            }
        }
        
        public static string HipaaClauseRowText12 {
            get {
                return ResourceManager.GetString("HipaaClauseRowText12", resourceCulture);
            }
        }
        
        public static string HipaaClauseRowText2 {
            get {
                return ResourceManager.GetString("HipaaClauseRowText2", resourceCulture);
            }
        }
        
        public static string HipaaClauseRowText3 {
            get {
                return ResourceManager.GetString("HipaaClauseRowText3", resourceCulture);
            }
        }
        
        public static string HipaaClauseRowText4 {
            get {
                return ResourceManager.GetString("HipaaClauseRowText4", resourceCulture);
            }
        }
        
        public static string HipaaClauseRowText5 {
            get {
                return ResourceManager.GetString("HipaaClauseRowText5", resourceCulture);
            }
        }
        
        public static string HipaaClauseRowText6 {
            get {
                return ResourceManager.GetString("HipaaClauseRowText6", resourceCulture);
            }
        }
        
        public static string HipaaClauseRowText7 {
            get {
                return ResourceManager.GetString("HipaaClauseRowText7", resourceCulture);
            }
        }
        
        public static string HipaaClauseRowText8 {
            get {
                return ResourceManager.GetString("HipaaClauseRowText8", resourceCulture);
            }
        }
        
        public static string HipaaClauseRowText9 {
            get {
                return ResourceManager.GetString("HipaaClauseRowText9", resourceCulture);
            }
        }
        
        public static string HipaaComplyHeading1 {
            get {
                return ResourceManager.GetString("HipaaComplyHeading1", resourceCulture);
            }
        }
        
        public static string HipaaComplyParagraph {
            get {
                return ResourceManager.GetString("HipaaComplyParagraph", resourceCulture);
            }
        }
        
        public static string HipaaDescriptionParagraph1 {
            get {
                return ResourceManager.GetString("HipaaDescriptionParagraph1", resourceCulture);
            }
        }
        
        public static string HipaaDescriptionSubParagraph1 {
            get {
                return ResourceManager.GetString("HipaaDescriptionSubParagraph1", resourceCulture);
            }
        }
        
        public static string HipaaDescrptnHeading1 {
            get {
                return ResourceManager.GetString("HipaaDescrptnHeading1", resourceCulture);
            }
        }
        
        public static string HipaaDescrptnSubHeading1 {
            get {
                return ResourceManager.GetString("HipaaDescrptnSubHeading1", resourceCulture);
            }
        }
        
        public static string HipaaResouceTitle1 {
            get {
                return ResourceManager.GetString("HipaaResouceTitle1", resourceCulture);
            }
        }
        
        public static string HipaaResourceParagraph1 {
            get {
                return ResourceManager.GetString("HipaaResourceParagraph1", resourceCulture);
            }
        }
        
        public static string HipaaSupportText {
            get {
                return ResourceManager.GetString("HipaaSupportText", resourceCulture);
            }
        }
        
        public static string HipaaTableHeading1 {
            get {
                return ResourceManager.GetString("HipaaTableHeading1", resourceCulture);
            }
        }
        
        public static string HipaaTableHeading2 {
            get {
                return ResourceManager.GetString("HipaaTableHeading2", resourceCulture);
            }
        }
        
        public static string HipaaTableHeading3 {
            get {
                return ResourceManager.GetString("HipaaTableHeading3", resourceCulture);
            }
        }
        
        public static string HomeGetStartedHeading {
            get {
                return ResourceManager.GetString("HomeGetStartedHeading", resourceCulture);
            }
        }
        
        public static string HomeGetStartedListDownloadHeading {
            get {
                return ResourceManager.GetString("HomeGetStartedListDownloadHeading", resourceCulture);
            }
        }
        
        public static string HomeGetStartedListDownloadParagraph {
            get {
                return ResourceManager.GetString("HomeGetStartedListDownloadParagraph", resourceCulture);
            }
        }
        
        public static string HomeGetStartedListEncryptHeading {
            get {
                return ResourceManager.GetString("HomeGetStartedListEncryptHeading", resourceCulture);
            }
        }
        
        public static string HomeGetStartedListEncryptParagraph {
            get {
                return ResourceManager.GetString("HomeGetStartedListEncryptParagraph", resourceCulture);
            }
        }
        
        public static string HomeGetStartedListShareHeading {
            get {
                return ResourceManager.GetString("HomeGetStartedListShareHeading", resourceCulture);
            }
        }
        
        public static string HomeGetStartedListShareParagraph {
            get {
                return ResourceManager.GetString("HomeGetStartedListShareParagraph", resourceCulture);
            }
        }
        
        public static string HomeGetStartedYoutubeDescription {
            get {
                return ResourceManager.GetString("HomeGetStartedYoutubeDescription", resourceCulture);
            }
        }
        
        public static string HomeHeroCountries1 {
            get {
                return ResourceManager.GetString("HomeHeroCountries1", resourceCulture);
            }
        }
        
        public static string HomeHeroCountries2 {
            get {
                return ResourceManager.GetString("HomeHeroCountries2", resourceCulture);
            }
        }
        
        public static string HomeHeroDeliveries1 {
            get {
                return ResourceManager.GetString("HomeHeroDeliveries1", resourceCulture);
            }
        }
        
        public static string HomeHeroDeliveries2 {
            get {
                return ResourceManager.GetString("HomeHeroDeliveries2", resourceCulture);
            }
        }
        
        public static string HomeHeroDownloads1 {
            get {
                return ResourceManager.GetString("HomeHeroDownloads1", resourceCulture);
            }
        }
        
        public static string HomeHeroDownloads2 {
            get {
                return ResourceManager.GetString("HomeHeroDownloads2", resourceCulture);
            }
        }
        
        public static string HomeHeroHeading {
            get {
                return ResourceManager.GetString("HomeHeroHeading", resourceCulture);
            }
        }
        
        public static string HomeHeroHeadingHighlight {
            get {
                return ResourceManager.GetString("HomeHeroHeadingHighlight", resourceCulture);
            }
        }
        
        public static string HomeHeroRecommended1 {
            get {
                return ResourceManager.GetString("HomeHeroRecommended1", resourceCulture);
            }
        }
        
        public static string HomeHeroRecommended2 {
            get {
                return ResourceManager.GetString("HomeHeroRecommended2", resourceCulture);
            }
        }
        
        public static string HomeHeroSubheading {
            get {
                return ResourceManager.GetString("HomeHeroSubheading", resourceCulture);
            }
        }
        
        public static string HomeHeroUnderSubheading {
            get {
                return ResourceManager.GetString("HomeHeroUnderSubheading", resourceCulture);
            }
        }
        
        public static string HomeLinkLabel {
            get {
                return ResourceManager.GetString("HomeLinkLabel", resourceCulture);
            }
        }
        
        public static string HomeSellingPointCyvezoMobileBody {
            get {
                return ResourceManager.GetString("HomeSellingPointCyvezoMobileBody", resourceCulture);
            }
        }
        
        public static string HomeSellingPointCyvezoMobileHeading {
            get {
                return ResourceManager.GetString("HomeSellingPointCyvezoMobileHeading", resourceCulture);
            }
        }
        
        public static string HomeSellingPointCloudStorageAwarenessBody {
            get {
                return ResourceManager.GetString("HomeSellingPointCloudStorageAwarenessBody", resourceCulture);
            }
        }
        
        public static string HomeSellingPointCloudStorageAwarenessHeading {
            get {
                return ResourceManager.GetString("HomeSellingPointCloudStorageAwarenessHeading", resourceCulture);
            }
        }
        
        public static string HomeSellingPointCollaborationBody {
            get {
                return ResourceManager.GetString("HomeSellingPointCollaborationBody", resourceCulture);
            }
        }
        
        public static string HomeSellingPointCollaborationHeading {
            get {
                return ResourceManager.GetString("HomeSellingPointCollaborationHeading", resourceCulture);
            }
        }
        
        public static string HomeSellingPointGroupsManagementBody {
            get {
                return ResourceManager.GetString("HomeSellingPointGroupsManagementBody", resourceCulture);
            }
        }
        
        public static string HomeSellingPointGroupsManagementHeading {
            get {
                return ResourceManager.GetString("HomeSellingPointGroupsManagementHeading", resourceCulture);
            }
        }
        
        public static string HomeSellingPointMultilingualBody {
            get {
                return ResourceManager.GetString("HomeSellingPointMultilingualBody", resourceCulture);
            }
        }
        
        public static string HomeSellingPointMultilingualHeading {
            get {
                return ResourceManager.GetString("HomeSellingPointMultilingualHeading", resourceCulture);
            }
        }
        
        public static string HomeSellingPointPasswordManagementBody {
            get {
                return ResourceManager.GetString("HomeSellingPointPasswordManagementBody", resourceCulture);
            }
        }
        
        public static string HomeSellingPointPasswordManagementHeading {
            get {
                return ResourceManager.GetString("HomeSellingPointPasswordManagementHeading", resourceCulture);
            }
        }
        
        public static string HomeSellingPointStrongEncryptionBody {
            get {
                return ResourceManager.GetString("HomeSellingPointStrongEncryptionBody", resourceCulture);
            }
        }
        
        public static string HomeSellingPointStrongEncryptionHeading {
            get {
                return ResourceManager.GetString("HomeSellingPointStrongEncryptionHeading", resourceCulture);
            }
        }
        
        public static string HomeStayInTouchHeading {
            get {
                return ResourceManager.GetString("HomeStayInTouchHeading", resourceCulture);
            }
        }
        
        public static string HomeStayInTouchParagraph {
            get {
                return ResourceManager.GetString("HomeStayInTouchParagraph", resourceCulture);
            }
        }
        
        public static string HomeStayInTouchSubHeading {
            get {
                return ResourceManager.GetString("HomeStayInTouchSubHeading", resourceCulture);
            }
        }
        
        public static string HomeWhatOtherSayTestimonialsText {
            get {
                return ResourceManager.GetString("HomeWhatOtherSayTestimonialsText", resourceCulture);
            }
        }
        
        public static string HomeWhatOthersSayHeading {
            get {
                return ResourceManager.GetString("HomeWhatOthersSayHeading", resourceCulture);
            }
        }
        
        public static string IdleMinutesSignOutToolStripMenuItemText {
            get {
                return ResourceManager.GetString("IdleMinutesSignOutToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string IdleSignOutToolStripMenuItemText {
            get {
                return ResourceManager.GetString("IdleSignOutToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string IgnoreFileOpenWarningText {
            get {
                return ResourceManager.GetString("IgnoreFileOpenWarningText", resourceCulture);
            }
        }
        
        public static string IgnoreFileWarningText {
            get {
                return ResourceManager.GetString("IgnoreFileWarningText", resourceCulture);
            }
        }
        
        public static string ImportBusinessUserHelpText {
            get {
                return ResourceManager.GetString("ImportBusinessUserHelpText", resourceCulture);
            }
        }
        
        public static string ImportMyPrivateKeyToolStripMenuItemText {
            get {
                return ResourceManager.GetString("ImportMyPrivateKeyToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string ImportMyPrivateKeyToolStripMenuItemToolTipText {
            get {
                return ResourceManager.GetString("ImportMyPrivateKeyToolStripMenuItemToolTipText", resourceCulture);
            }
        }
        
        public static string ImportOthersSharingKeyToolStripMenuItemText {
            get {
                return ResourceManager.GetString("ImportOthersSharingKeyToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string ImportOthersSharingKeyToolStripMenuItemToolTipText {
            get {
                return ResourceManager.GetString("ImportOthersSharingKeyToolStripMenuItemToolTipText", resourceCulture);
            }
        }
        
        public static string ImportPrivateKeysFileSelectionTitle {
            get {
                return ResourceManager.GetString("ImportPrivateKeysFileSelectionTitle", resourceCulture);
            }
        }
        
        public static string ImportPublicKeysFileSelectionTitle {
            get {
                return ResourceManager.GetString("ImportPublicKeysFileSelectionTitle", resourceCulture);
            }
        }
        
        public static string ImproveOurServiceCommentText {
            get {
                return ResourceManager.GetString("ImproveOurServiceCommentText", resourceCulture);
            }
        }
        
        public static string IncludeSubfoldersConfirmationBody {
            get {
                return ResourceManager.GetString("IncludeSubfoldersConfirmationBody", resourceCulture);
            }
        }
        
        public static string IncludeSubfoldersConfirmationTitle {
            get {
                return ResourceManager.GetString("IncludeSubfoldersConfirmationTitle", resourceCulture);
            }
        }
        
        public static string IncludeSubfoldersDescription {
            get {
                return ResourceManager.GetString("IncludeSubfoldersDescription", resourceCulture);
            }
        }
        
        public static string InconsistentState {
            get {
                return ResourceManager.GetString("InconsistentState", resourceCulture);
            }
        }
        
        public static string IndexPageTitle {
            get {
                return ResourceManager.GetString("IndexPageTitle", resourceCulture);
            }
        }
        
        public static string IndustriesAboutLinkLabel {
            get {
                return ResourceManager.GetString("IndustriesAboutLinkLabel", resourceCulture);
            }
        }
        
        public static string IndustriesBenefitsText0 {
            get {
                return ResourceManager.GetString("IndustriesBenefitsText0", resourceCulture);
            }
        }
        
        public static string IndustriesBenefitsTitle {
            get {
                return ResourceManager.GetString("IndustriesBenefitsTitle", resourceCulture);
            }
        }
        
        public static string IndustriesBlogLabel {
            get {
                return ResourceManager.GetString("IndustriesBlogLabel", resourceCulture);
            }
        }
        
        public static string IndustriesDomainHeading {
            get {
                return ResourceManager.GetString("IndustriesDomainHeading", resourceCulture);
            }
        }
        
        public static string IndustriesEducationContent1 {
            get {
                return ResourceManager.GetString("IndustriesEducationContent1", resourceCulture);
            }
        }
        
        public static string IndustriesEducationContent2 {
            get {
                return ResourceManager.GetString("IndustriesEducationContent2", resourceCulture);
            }
        }
        
        public static string IndustriesEducationHeading {
            get {
                return ResourceManager.GetString("IndustriesEducationHeading", resourceCulture);
            }
        }
        
        public static string IndustriesEducationHeading1 {
            get {
                return ResourceManager.GetString("IndustriesEducationHeading1", resourceCulture);
            }
        }
        
        public static string IndustriesEducationHeading2 {
            get {
                return ResourceManager.GetString("IndustriesEducationHeading2", resourceCulture);
            }
        }
        
        public static string IndustriesEducationParagraph {
            get {
                return ResourceManager.GetString("IndustriesEducationParagraph", resourceCulture);
            }
        }
        
        public static string IndustriesFinancialBenefitsText {
            get {
                return ResourceManager.GetString("IndustriesFinancialBenefitsText", resourceCulture);
            }
        }
        
        public static string IndustriesFinancialContent1 {
            get {
                return ResourceManager.GetString("IndustriesFinancialContent1", resourceCulture);
            }
        }
        
        public static string IndustriesFinancialContent2 {
            get {
                return ResourceManager.GetString("IndustriesFinancialContent2", resourceCulture);
            }
        }
        
        public static string IndustriesFinancialHeading {
            get {
                return ResourceManager.GetString("IndustriesFinancialHeading", resourceCulture);
            }
        }
        
        public static string IndustriesFinancialHeading1 {
            get {
                return ResourceManager.GetString("IndustriesFinancialHeading1", resourceCulture);
            }
        }
        
        public static string IndustriesFinancialHeading2 {
            get {
                return ResourceManager.GetString("IndustriesFinancialHeading2", resourceCulture);
            }
        }
        
        public static string IndustriesFinancialParagraph {
            get {
                return ResourceManager.GetString("IndustriesFinancialParagraph", resourceCulture);
            }
        }
        
        public static string IndustriesFinancialPowerfulUseCasesContent1 {
            get {
                return ResourceManager.GetString("IndustriesFinancialPowerfulUseCasesContent1", resourceCulture);
            }
        }
        
        public static string IndustriesFinancialPowerfulUseCasesContent2 {
            get {
                return ResourceManager.GetString("IndustriesFinancialPowerfulUseCasesContent2", resourceCulture);
            }
        }
        
        public static string IndustriesFinancialPowerfulUseCasesContent3 {
            get {
                return ResourceManager.GetString("IndustriesFinancialPowerfulUseCasesContent3", resourceCulture);
            }
        }
        
        public static string IndustriesFinancialPowerfulUseCasesHeading {
            get {
                return ResourceManager.GetString("IndustriesFinancialPowerfulUseCasesHeading", resourceCulture);
            }
        }
        
        public static string IndustriesFinancialPowerfulUseCasesSubHeading1 {
            get {
                return ResourceManager.GetString("IndustriesFinancialPowerfulUseCasesSubHeading1", resourceCulture);
            }
        }
        
        public static string IndustriesFinancialPowerfulUseCasesSubHeading2 {
            get {
                return ResourceManager.GetString("IndustriesFinancialPowerfulUseCasesSubHeading2", resourceCulture);
            }
        }
        
        public static string IndustriesFinancialPowerfulUseCasesSubHeading3 {
            get {
                return ResourceManager.GetString("IndustriesFinancialPowerfulUseCasesSubHeading3", resourceCulture);
            }
        }
        
        public static string IndustriesFinancialTitleText {
            get {
                return ResourceManager.GetString("IndustriesFinancialTitleText", resourceCulture);
            }
        }
        
        public static string IndustriesFinancialTrialInfo {
            get {
                return ResourceManager.GetString("IndustriesFinancialTrialInfo", resourceCulture);
            }
        }
        
        public static string IndustriesFreeTrialText0 {
            get {
                return ResourceManager.GetString("IndustriesFreeTrialText0", resourceCulture);
            }
        }
        
        public static string IndustriesGovernmentBenefitsText {
            get {
                return ResourceManager.GetString("IndustriesGovernmentBenefitsText", resourceCulture);
            }
        }
        
        public static string IndustriesGovernmentBestPracticesContent1 {
            get {
                return ResourceManager.GetString("IndustriesGovernmentBestPracticesContent1", resourceCulture);
            }
        }
        
        public static string IndustriesGovernmentBestPracticesContent2 {
            get {
                return ResourceManager.GetString("IndustriesGovernmentBestPracticesContent2", resourceCulture);
            }
        }
        
        public static string IndustriesGovernmentBestPracticesContent3 {
            get {
                return ResourceManager.GetString("IndustriesGovernmentBestPracticesContent3", resourceCulture);
            }
        }
        
        public static string IndustriesGovernmentBestPracticesHeading {
            get {
                return ResourceManager.GetString("IndustriesGovernmentBestPracticesHeading", resourceCulture);
            }
        }
        
        public static string IndustriesGovernmentBestPracticesSubHeading1 {
            get {
                return ResourceManager.GetString("IndustriesGovernmentBestPracticesSubHeading1", resourceCulture);
            }
        }
        
        public static string IndustriesGovernmentBestPracticesSubHeading2 {
            get {
                return ResourceManager.GetString("IndustriesGovernmentBestPracticesSubHeading2", resourceCulture);
            }
        }
        
        public static string IndustriesGovernmentBestPracticesSubHeading3 {
            get {
                return ResourceManager.GetString("IndustriesGovernmentBestPracticesSubHeading3", resourceCulture);
            }
        }
        
        public static string IndustriesGovernmentContent1 {
            get {
                return ResourceManager.GetString("IndustriesGovernmentContent1", resourceCulture);
            }
        }
        
        public static string IndustriesGovernmentContent2 {
            get {
                return ResourceManager.GetString("IndustriesGovernmentContent2", resourceCulture);
            }
        }
        
        public static string IndustriesGovernmentHeading {
            get {
                return ResourceManager.GetString("IndustriesGovernmentHeading", resourceCulture);
            }
        }
        
        public static string IndustriesGovernmentHeading1 {
            get {
                return ResourceManager.GetString("IndustriesGovernmentHeading1", resourceCulture);
            }
        }
        
        public static string IndustriesGovernmentHeading2 {
            get {
                return ResourceManager.GetString("IndustriesGovernmentHeading2", resourceCulture);
            }
        }
        
        public static string IndustriesGovernmentParagraph {
            get {
                return ResourceManager.GetString("IndustriesGovernmentParagraph", resourceCulture);
            }
        }
        
        public static string IndustriesGovernmentTitleText {
            get {
                return ResourceManager.GetString("IndustriesGovernmentTitleText", resourceCulture);
            }
        }
        
        public static string IndustriesGovernmentTrialInfo {
            get {
                return ResourceManager.GetString("IndustriesGovernmentTrialInfo", resourceCulture);
            }
        }
        
        public static string IndustriesHeadingCloud {
            get {
                return ResourceManager.GetString("IndustriesHeadingCloud", resourceCulture);
            }
        }
        
        public static string IndustriesHeadingConfidentiality {
            get {
                return ResourceManager.GetString("IndustriesHeadingConfidentiality", resourceCulture);
            }
        }
        
        public static string IndustriesHeadingProtection {
            get {
                return ResourceManager.GetString("IndustriesHeadingProtection", resourceCulture);
            }
        }
        
        public static string IndustriesHeadingSecurity {
            get {
                return ResourceManager.GetString("IndustriesHeadingSecurity", resourceCulture);
            }
        }
        
        public static string IndustriesHeadingTeamwork {
            get {
                return ResourceManager.GetString("IndustriesHeadingTeamwork", resourceCulture);
            }
        }
        
        public static string IndustriesHealthcareBenefitsText {
            get {
                return ResourceManager.GetString("IndustriesHealthcareBenefitsText", resourceCulture);
            }
        }
        
        public static string IndustriesHealthcareContent1 {
            get {
                return ResourceManager.GetString("IndustriesHealthcareContent1", resourceCulture);
            }
        }
        
        public static string IndustriesHealthcareContent2 {
            get {
                return ResourceManager.GetString("IndustriesHealthcareContent2", resourceCulture);
            }
        }
        
        public static string IndustriesHealthcareHeading {
            get {
                return ResourceManager.GetString("IndustriesHealthcareHeading", resourceCulture);
            }
        }
        
        public static string IndustriesHealthcareHeading1 {
            get {
                return ResourceManager.GetString("IndustriesHealthcareHeading1", resourceCulture);
            }
        }
        
        public static string IndustriesHealthcareHeading2 {
            get {
                return ResourceManager.GetString("IndustriesHealthcareHeading2", resourceCulture);
            }
        }
        
        public static string IndustriesHealthcareParagraph {
            get {
                return ResourceManager.GetString("IndustriesHealthcareParagraph", resourceCulture);
            }
        }
        
        public static string IndustriesHealthcarePowerfulUseCasesContent1 {
            get {
                return ResourceManager.GetString("IndustriesHealthcarePowerfulUseCasesContent1", resourceCulture);
            }
        }
        
        public static string IndustriesHealthcarePowerfulUseCasesContent2 {
            get {
                return ResourceManager.GetString("IndustriesHealthcarePowerfulUseCasesContent2", resourceCulture);
            }
        }
        
        public static string IndustriesHealthcarePowerfulUseCasesContent3 {
            get {
                return ResourceManager.GetString("IndustriesHealthcarePowerfulUseCasesContent3", resourceCulture);
            }
        }
        
        public static string IndustriesHealthcarePowerfulUseCasesSubHeading1 {
            get {
                return ResourceManager.GetString("IndustriesHealthcarePowerfulUseCasesSubHeading1", resourceCulture);
            }
        }
        
        public static string IndustriesHealthcarePowerfulUseCasesSubHeading2 {
            get {
                return ResourceManager.GetString("IndustriesHealthcarePowerfulUseCasesSubHeading2", resourceCulture);
            }
        }
        
        public static string IndustriesHealthcarePowerfulUseCasesSubHeading3 {
            get {
                return ResourceManager.GetString("IndustriesHealthcarePowerfulUseCasesSubHeading3", resourceCulture);
            }
        }
        
        public static string IndustriesHealthcareTitleText {
            get {
                return ResourceManager.GetString("IndustriesHealthcareTitleText", resourceCulture);
            }
        }
        
        public static string IndustriesHealthcareTrialInfo {
            get {
                return ResourceManager.GetString("IndustriesHealthcareTrialInfo", resourceCulture);
            }
        }
        
        public static string IndustriesHeroButton {
            get {
                return ResourceManager.GetString("IndustriesHeroButton", resourceCulture);
            }
        }
        
        public static string IndustriesHeroText0 {
            get {
                return ResourceManager.GetString("IndustriesHeroText0", resourceCulture);
            }
        }
        
        public static string IndustriesHeroText1 {
            get {
                return ResourceManager.GetString("IndustriesHeroText1", resourceCulture);
            }
        }
        
        public static string IndustriesHeroText2 {
            get {
                return ResourceManager.GetString("IndustriesHeroText2", resourceCulture);
            }
        }
        
        public static string IndustriesLegalBenefitsText {
            get {
                return ResourceManager.GetString("IndustriesLegalBenefitsText", resourceCulture);
            }
        }
        
        public static string IndustriesLegalContent1 {
            get {
                return ResourceManager.GetString("IndustriesLegalContent1", resourceCulture);
            }
        }
        
        public static string IndustriesLegalContent2 {
            get {
                return ResourceManager.GetString("IndustriesLegalContent2", resourceCulture);
            }
        }
        
        public static string IndustriesLegalDataSecutityContent1 {
            get {
                return ResourceManager.GetString("IndustriesLegalDataSecutityContent1", resourceCulture);
            }
        }
        
        public static string IndustriesLegalDataSecutityHeading {
            get {
                return ResourceManager.GetString("IndustriesLegalDataSecutityHeading", resourceCulture);
            }
        }
        
        public static string IndustriesLegalDataSecutitySubHeading1 {
            get {
                return ResourceManager.GetString("IndustriesLegalDataSecutitySubHeading1", resourceCulture);
            }
        }
        
        public static string IndustriesLegalHeading {
            get {
                return ResourceManager.GetString("IndustriesLegalHeading", resourceCulture);
            }
        }
        
        public static string IndustriesLegalHeading1 {
            get {
                return ResourceManager.GetString("IndustriesLegalHeading1", resourceCulture);
            }
        }
        
        public static string IndustriesLegalHeading2 {
            get {
                return ResourceManager.GetString("IndustriesLegalHeading2", resourceCulture);
            }
        }
    }
}
