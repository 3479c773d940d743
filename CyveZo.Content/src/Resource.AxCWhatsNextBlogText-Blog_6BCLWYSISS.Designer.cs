namespace CyveZo.Content {
    public partial class Resource {
        
        public static string CyveZoIDReadyText {
            get {
                return ResourceManager.GetString("CyveZoIDReadyText", resourceCulture);
            }
        }
        
        public static string CyvezoIndustriesLabel {
            get {
                return ResourceManager.GetString("CyvezoIndustriesLabel", resourceCulture);
            }
        }
        
        public static string CyveZoResellerHeading {
            get {
                return ResourceManager.GetString("CyveZoResellerHeading", resourceCulture);
            }
        }
        
        public static string CyveZoResellerInfoText {
            get {
                return ResourceManager.GetString("CyveZoResellerInfoText", resourceCulture);
            }
        }
        
        public static string CyveZoSupportIntro {
            get {
                return ResourceManager.GetString("CyveZoSupportIntro", resourceCulture);
            }
        }
        
        public static string AxCWhatsNextBlogText1 {
            get {
                return ResourceManager.GetString("AxCWhatsNextBlogText1", resourceCulture);
            }
        }
        
        public static string AxCWhatsNextGuideText1 {
            get {
                return ResourceManager.GetString("AxCWhatsNextGuideText1", resourceCulture);
            }
        }
        
        public static string AxCWhatsNextPricingText1 {
            get {
                return ResourceManager.GetString("AxCWhatsNextPricingText1", resourceCulture);
            }
        }
        
        public static string AxCWhatsNextSecurityText3 {
            get {
                return ResourceManager.GetString("AxCWhatsNextSecurityText3", resourceCulture);
            }
        }
        
        public static string AxxExtensionKeptAutomaticallyText {
            get {
                return ResourceManager.GetString("AxxExtensionKeptAutomaticallyText", resourceCulture);
            }
        }
        
        public static string BackgroundEncryptionMigrationPopup {
            get {
                return ResourceManager.GetString("BackgroundEncryptionMigrationPopup", resourceCulture);
            }
        }
        
        public static string BacktoCyveZoIDText {
            get {
                return ResourceManager.GetString("BacktoCyveZoIDText", resourceCulture);
            }
        }
        
        public static string BackToHomeButtonLabel {
            get {
                return ResourceManager.GetString("BackToHomeButtonLabel", resourceCulture);
            }
        }
        
        public static string BackToHomeText {
            get {
                return ResourceManager.GetString("BackToHomeText", resourceCulture);
            }
        }
        
        public static string BacktoText {
            get {
                return ResourceManager.GetString("BacktoText", resourceCulture);
            }
        }
        
        public static string BadEmail {
            get {
                return ResourceManager.GetString("BadEmail", resourceCulture);
            }
        }
        
        public static string BatchEncryptDecryptFoldersMessage {
            get {
                return ResourceManager.GetString("BatchEncryptDecryptFoldersMessage", resourceCulture);
            }
        }
        
        public static string BatchEncryptMultiplePopup {
            get {
                return ResourceManager.GetString("BatchEncryptMultiplePopup", resourceCulture);
            }
        }
        
        public static string BecomeanAffiliateText {
            get {
                return ResourceManager.GetString("BecomeanAffiliateText", resourceCulture);
            }
        }
        
        public static string BeneficiaryEmailLabel {
            get {
                return ResourceManager.GetString("BeneficiaryEmailLabel", resourceCulture);
            }
        }
        
        public static string BeneficiaryInvitationTitle {
            get {
                return ResourceManager.GetString("BeneficiaryInvitationTitle", resourceCulture);
            }
        }
        
        public static string BeneficiaryIs {
            get {
                return ResourceManager.GetString("BeneficiaryIs", resourceCulture);
            }
        }
        
        public static string BeneficiaryNoAccount {
            get {
                return ResourceManager.GetString("BeneficiaryNoAccount", resourceCulture);
            }
        }
        
        public static string BetaGuidesHeading {
            get {
                return ResourceManager.GetString("BetaGuidesHeading", resourceCulture);
            }
        }
        
        public static string BetaGuidesLabel {
            get {
                return ResourceManager.GetString("BetaGuidesLabel", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesHead1 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesHead1", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesHead2 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesHead2", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesHead3 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesHead3", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesHead4 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesHead4", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesHead5 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesHead5", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesHead6 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesHead6", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesHead7 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesHead7", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep1 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep1", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep10 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep10", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep11 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep11", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep12 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep12", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep13 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep13", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep14 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep14", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep15 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep15", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep16 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep16", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep17 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep17", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep18 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep18", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep19 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep19", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep2 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep2", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep20 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep20", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep21 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep21", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep22 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep22", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep23 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep23", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep24 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep24", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep25 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep25", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep26 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep26", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep27 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep27", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep28 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep28", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep29 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep29", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep3 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep3", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep30 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep30", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep31 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep31", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep32 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep32", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep33 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep33", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep34 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep34", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep35 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep35", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep36 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep36", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep37 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep37", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep4 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep4", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep5 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep5", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep6 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep6", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep7 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep7", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep8 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep8", resourceCulture);
            }
        }
        
        public static string BetaQuickGuidesParaStep9 {
            get {
                return ResourceManager.GetString("BetaQuickGuidesParaStep9", resourceCulture);
            }
        }
        
        public static string BetaText {
            get {
                return ResourceManager.GetString("BetaText", resourceCulture);
            }
        }
        
        public static string BetaTrialBannerContent1 {
            get {
                return ResourceManager.GetString("BetaTrialBannerContent1", resourceCulture);
            }
        }
        
        public static string BetaTrialBannerContent2 {
            get {
                return ResourceManager.GetString("BetaTrialBannerContent2", resourceCulture);
            }
        }
        
        public static string BetaTrialBannerContent3 {
            get {
                return ResourceManager.GetString("BetaTrialBannerContent3", resourceCulture);
            }
        }
        
        public static string BetaTrialBannerHeading {
            get {
                return ResourceManager.GetString("BetaTrialBannerHeading", resourceCulture);
            }
        }
        
        public static string BetaTrialFaq1 {
            get {
                return ResourceManager.GetString("BetaTrialFaq1", resourceCulture);
            }
        }
        
        public static string BetaTrialFaq1Ans {
            get {
                return ResourceManager.GetString("BetaTrialFaq1Ans", resourceCulture);
            }
        }
        
        public static string BetaTrialFaq2 {
            get {
                return ResourceManager.GetString("BetaTrialFaq2", resourceCulture);
            }
        }
        
        public static string BetaTrialFaq2Ans {
            get {
                return ResourceManager.GetString("BetaTrialFaq2Ans", resourceCulture);
            }
        }
        
        public static string BetaTrialFaq3 {
            get {
                return ResourceManager.GetString("BetaTrialFaq3", resourceCulture);
            }
        }
        
        public static string BetaTrialFaq3Ans {
            get {
                return ResourceManager.GetString("BetaTrialFaq3Ans", resourceCulture);
            }
        }
        
        public static string BetaTrialFaq4 {
            get {
                return ResourceManager.GetString("BetaTrialFaq4", resourceCulture);
            }
        }
        
        public static string BetaTrialFaq4Ans {
            get {
                return ResourceManager.GetString("BetaTrialFaq4Ans", resourceCulture);
            }
        }
        
        public static string BetaTrialFaq5 {
            get {
                return ResourceManager.GetString("BetaTrialFaq5", resourceCulture);
            }
        }
        
        public static string BetaTrialFaq5Ans {
            get {
                return ResourceManager.GetString("BetaTrialFaq5Ans", resourceCulture);
            }
        }
        
        public static string BetaTrialFaq6 {
            get {
                return ResourceManager.GetString("BetaTrialFaq6", resourceCulture);
            }
        }
        
        public static string BetaTrialFaq6Ans {
            get {
                return ResourceManager.GetString("BetaTrialFaq6Ans", resourceCulture);
            }
        }
        
        public static string BetaTrialFaq7 {
            get {
                return ResourceManager.GetString("BetaTrialFaq7", resourceCulture);
            }
        }
        
        public static string BetaTrialFaq7Ans {
            get {
                return ResourceManager.GetString("BetaTrialFaq7Ans", resourceCulture);
            }
        }
        
        public static string BetaTrialFaq8 {
            get {
                return ResourceManager.GetString("BetaTrialFaq8", resourceCulture);
            }
        }
        
        public static string BetaTrialFaq8Ans {
            get {
                return ResourceManager.GetString("BetaTrialFaq8Ans", resourceCulture);
            }
        }
        
        public static string BetaTrialHeading1 {
            get {
                return ResourceManager.GetString("BetaTrialHeading1", resourceCulture);
            }
        }
        
        public static string BetaTrialHeading1Paragraph1 {
            get {
                return ResourceManager.GetString("BetaTrialHeading1Paragraph1", resourceCulture);
            }
        }
        
        public static string BetaTrialHeading1Paragraph2 {
            get {
                return ResourceManager.GetString("BetaTrialHeading1Paragraph2", resourceCulture);
            }
        }
        
        public static string BetaTrialHeading1Paragraph3 {
            get {
                return ResourceManager.GetString("BetaTrialHeading1Paragraph3", resourceCulture);
            }
        }
        
        public static string BetaTrialHeading1SubHead1 {
            get {
                return ResourceManager.GetString("BetaTrialHeading1SubHead1", resourceCulture);
            }
        }
        
        public static string BetaTrialHeading1SubHead2 {
            get {
                return ResourceManager.GetString("BetaTrialHeading1SubHead2", resourceCulture);
            }
        }
        
        public static string BetaTrialHeading1SubHead3 {
            get {
                return ResourceManager.GetString("BetaTrialHeading1SubHead3", resourceCulture);
            }
        }
        
        public static string BetaTrialHeading3 {
            get {
                return ResourceManager.GetString("BetaTrialHeading3", resourceCulture);
            }
        }
        
        public static string BetaTrialHeading3SubHead1 {
            get {
                return ResourceManager.GetString("BetaTrialHeading3SubHead1", resourceCulture);
            }
        }
        
        public static string BetaTrialHeading3SubHead1Text1 {
            get {
                return ResourceManager.GetString("BetaTrialHeading3SubHead1Text1", resourceCulture);
            }
        }
        
        public static string BetaTrialHeading3SubHead2 {
            get {
                return ResourceManager.GetString("BetaTrialHeading3SubHead2", resourceCulture);
            }
        }
        
        public static string BetaTrialHeading3SubHead2Text1 {
            get {
                return ResourceManager.GetString("BetaTrialHeading3SubHead2Text1", resourceCulture);
            }
        }
        
        public static string BetaTrialHeading3SubHead2Text2 {
            get {
                return ResourceManager.GetString("BetaTrialHeading3SubHead2Text2", resourceCulture);
            }
        }
        
        public static string BetaTrialHeading3SubHead3 {
            get {
                return ResourceManager.GetString("BetaTrialHeading3SubHead3", resourceCulture);
            }
        }
        
        public static string BetaTrialHeading3SubHead3Text1 {
            get {
                return ResourceManager.GetString("BetaTrialHeading3SubHead3Text1", resourceCulture);
            }
        }
        
        public static string BetaTrialHeading3SubHead3Text2 {
            get {
                return ResourceManager.GetString("BetaTrialHeading3SubHead3Text2", resourceCulture);
            }
        }
        
        public static string BetaTrialHeading4 {
            get {
                return ResourceManager.GetString("BetaTrialHeading4", resourceCulture);
            }
        }
        
        public static string BetaTrialHeading4Text1 {
            get {
                return ResourceManager.GetString("BetaTrialHeading4Text1", resourceCulture);
            }
        }
        
        public static string BetaTrialHeading4Text2 {
            get {
                return ResourceManager.GetString("BetaTrialHeading4Text2", resourceCulture);
            }
        }
        
        public static string BetaTrialHeading5 {
            get {
                return ResourceManager.GetString("BetaTrialHeading5", resourceCulture);
            }
        }
        
        public static string BetaTrialHeading5Text1 {
            get {
                return ResourceManager.GetString("BetaTrialHeading5Text1", resourceCulture);
            }
        }
        
        public static string BetaTrialHeading5Text2 {
            get {
                return ResourceManager.GetString("BetaTrialHeading5Text2", resourceCulture);
            }
        }
        
        public static string BetaTrialHeading6 {
            get {
                return ResourceManager.GetString("BetaTrialHeading6", resourceCulture);
            }
        }
        
        public static string BetaTrialHeading6Button1 {
            get {
                return ResourceManager.GetString("BetaTrialHeading6Button1", resourceCulture);
            }
        }
        
        public static string BetaTrialHeading6Text1 {
            get {
                return ResourceManager.GetString("BetaTrialHeading6Text1", resourceCulture);
            }
        }
        
        public static string BetaTrialMobileHeading {
            get {
                return ResourceManager.GetString("BetaTrialMobileHeading", resourceCulture);
            }
        }
        
        public static string BetaTrialTitle {
            get {
                return ResourceManager.GetString("BetaTrialTitle", resourceCulture);
            }
        }
        
        public static string BilledMonthlyCancelAnytimeText {
            get {
                return ResourceManager.GetString("BilledMonthlyCancelAnytimeText", resourceCulture);
            }
        }
        
        public static string BilledYearlyText {
            get {
                return ResourceManager.GetString("BilledYearlyText", resourceCulture);
            }
        }
        
        public static string BillingAddressIdText {
            get {
                return ResourceManager.GetString("BillingAddressIdText", resourceCulture);
            }
        }
        
        public static string BillingAddressPlaceholder {
            get {
                return ResourceManager.GetString("BillingAddressPlaceholder", resourceCulture);
            }
        }
        
        public static string BillingDetailsLabel {
            get {
                return ResourceManager.GetString("BillingDetailsLabel", resourceCulture);
            }
        }
        
        public static string BillingHistoryTitle {
            get {
                return ResourceManager.GetString("BillingHistoryTitle", resourceCulture);
            }
        }
        
        public static string BiometricAuthenticationFailedDescription {
            get {
                return ResourceManager.GetString("BiometricAuthenticationFailedDescription", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_H1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_H1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_H1_Text5 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_H1_Text5", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_H1_Text6 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_H1_Text6", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_H1_Text7 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_H1_Text7", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_H2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_H4_Text2 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_H4_Text2", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_H4_Text3 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_H4_Text3", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_H4_Text4 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_H4_Text4", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_H5_Text1 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_H5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_H5_Text2 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_H5_Text2", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_H5_Text3 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_H5_Text3", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_H6_Text1 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_H6_Text1", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_H6_Text2 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_H6_Text2", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_H6_Text3 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_H6_Text3", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_H6_Text4 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_H6_Text4", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_H6_Text5 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_H6_Text5", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_H6_Text6 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_H6_Text6", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_H6_Text7 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_H6_Text7", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_Heading1 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_Heading2 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_Heading3 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_Heading4 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_Heading5 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_Heading5", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_Heading6 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_Heading6", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_Summary {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_Summary", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_Text1 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_Text1", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_Text2 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_Text2", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_Text3 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_Text3", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_Text4 {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_Text4", resourceCulture);
            }
        }
        
        public static string Blog_5KFESSAO_Title {
            get {
                return ResourceManager.GetString("Blog_5KFESSAO_Title", resourceCulture);
            }
        }
        
        public static string Blog_5RWEISB_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_5RWEISB_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_5RWEISB_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_5RWEISB_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_5RWEISB_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_5RWEISB_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_5RWEISB_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_5RWEISB_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_5RWEISB_H5_Text1 {
            get {
                return ResourceManager.GetString("Blog_5RWEISB_H5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_5RWEISB_H5_Text2 {
            get {
                return ResourceManager.GetString("Blog_5RWEISB_H5_Text2", resourceCulture);
            }
        }
        
        public static string Blog_5RWEISB_Heading1 {
            get {
                return ResourceManager.GetString("Blog_5RWEISB_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_5RWEISB_Heading2 {
            get {
                return ResourceManager.GetString("Blog_5RWEISB_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_5RWEISB_Heading3 {
            get {
                return ResourceManager.GetString("Blog_5RWEISB_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_5RWEISB_Heading4 {
            get {
                return ResourceManager.GetString("Blog_5RWEISB_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_5RWEISB_Heading5 {
            get {
                return ResourceManager.GetString("Blog_5RWEISB_Heading5", resourceCulture);
            }
        }
        
        public static string Blog_5RWEISB_Summary {
            get {
                return ResourceManager.GetString("Blog_5RWEISB_Summary", resourceCulture);
            }
        }
        
        public static string Blog_5RWEISB_Text1 {
            get {
                return ResourceManager.GetString("Blog_5RWEISB_Text1", resourceCulture);
            }
        }
        
        public static string Blog_5RWEISB_Text2 {
            get {
                return ResourceManager.GetString("Blog_5RWEISB_Text2", resourceCulture);
            }
        }
        
        public static string Blog_5RWEISB_Title {
            get {
                return ResourceManager.GetString("Blog_5RWEISB_Title", resourceCulture);
            }
        }
        
        public static string Blog_6BCLWYSISS_H1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H1_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_6BCLWYSISS_H1_SH1_Text10 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H1_SH1_Text10", resourceCulture);
            }
        }
        
        public static string Blog_6BCLWYSISS_H1_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H1_SH1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_6BCLWYSISS_H1_SH1_Text3 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H1_SH1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_6BCLWYSISS_H1_SH1_Text4 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H1_SH1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_6BCLWYSISS_H1_SH1_Text5 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H1_SH1_Text5", resourceCulture);
            }
        }
        
        public static string Blog_6BCLWYSISS_H1_SH1_Text6 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H1_SH1_Text6", resourceCulture);
            }
        }
        
        public static string Blog_6BCLWYSISS_H1_SH1_Text7 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H1_SH1_Text7", resourceCulture);
            }
        }
        
        public static string Blog_6BCLWYSISS_H1_SH1_Text8 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H1_SH1_Text8", resourceCulture);
            }
        }
        
        public static string Blog_6BCLWYSISS_H1_SH1_Text9 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H1_SH1_Text9", resourceCulture);
            }
        }
        
        public static string Blog_6BCLWYSISS_H1_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H1_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_6BCLWYSISS_H1_SH2_Text2 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H1_SH2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_6BCLWYSISS_H1_SH2_Text3 {
            get {
                return ResourceManager.GetString("Blog_6BCLWYSISS_H1_SH2_Text3", resourceCulture);
            }
        }
        
    }
}
