namespace CyveZo.Content.Properties {
    public partial class Resources {
        
        public static string Blog_CEMDWYRNTK_Text4 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_Text4", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_Title {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_Title", resourceCulture);
            }
        }
        
        public static string Blog_CHHSSO_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_CHHSSO_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CHHSSO_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_CHHSSO_Conclusion_Text2", resourceCulture);
            }
        }
        
        public static string Blog_CHHSSO_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_CHHSSO_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CHHSSO_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_CHHSSO_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_CHHSSO_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_CHHSSO_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CHHSSO_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_CHHSSO_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_CHHSSO_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_CHHSSO_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_CHHSSO_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_CHHSSO_H2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_CHHSSO_H2_Text5 {
            get {
                return ResourceManager.GetString("Blog_CHHSSO_H2_Text5", resourceCulture);
            }
        }
        
        public static string Blog_CHHSSO_H3_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_CHHSSO_H3_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CHHSSO_H3_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_CHHSSO_H3_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CHHSSO_H3_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_CHHSSO_H3_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CHHSSO_H3_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_CHHSSO_H3_SH4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CHHSSO_H3_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_CHHSSO_H3_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_CHHSSO_H3_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_CHHSSO_H3_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_CHHSSO_H3_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_CHHSSO_H3_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_CHHSSO_H3_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_CHHSSO_H3_SubHeading4", resourceCulture);
            }
        }
        
        public static string Blog_CHHSSO_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_CHHSSO_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CHHSSO_Heading1 {
            get {
                return ResourceManager.GetString("Blog_CHHSSO_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_CHHSSO_Heading2 {
            get {
                return ResourceManager.GetString("Blog_CHHSSO_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_CHHSSO_Heading3 {
            get {
                return ResourceManager.GetString("Blog_CHHSSO_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_CHHSSO_Summary {
            get {
                return ResourceManager.GetString("Blog_CHHSSO_Summary", resourceCulture);
            }
        }
        
        public static string Blog_CHHSSO_Title {
            get {
                return ResourceManager.GetString("Blog_CHHSSO_Title", resourceCulture);
            }
        }
        
        public static string Blog_Conclusion_ContactUs {
            get {
                return ResourceManager.GetString("Blog_Conclusion_ContactUs", resourceCulture);
            }
        }
        
        public static string Blog_Conclusion_ContactUs_ChangeText1 {
            get {
                return ResourceManager.GetString("Blog_Conclusion_ContactUs_ChangeText1", resourceCulture);
            }
        }
        
        public static string Blog_Conclusion_ContactUs_SocialMedia_Text1 {
            get {
                return ResourceManager.GetString("Blog_Conclusion_ContactUs_SocialMedia_Text1", resourceCulture);
            }
        }
        
        public static string Blog_Conclusion_ContactUs_Support {
            get {
                return ResourceManager.GetString("Blog_Conclusion_ContactUs_Support", resourceCulture);
            }
        }
        
        public static string Blog_Conclusion_ContactUs_Text1 {
            get {
                return ResourceManager.GetString("Blog_Conclusion_ContactUs_Text1", resourceCulture);
            }
        }
        
        public static string Blog_Conclusion_Download_ContactUs {
            get {
                return ResourceManager.GetString("Blog_Conclusion_Download_ContactUs", resourceCulture);
            }
        }
        
        public static string Blog_Conclusion_Feature {
            get {
                return ResourceManager.GetString("Blog_Conclusion_Feature", resourceCulture);
            }
        }
        
        public static string Blog_Conclusion_Feature_Text1 {
            get {
                return ResourceManager.GetString("Blog_Conclusion_Feature_Text1", resourceCulture);
            }
        }
        
        public static string Blog_Conclusion_Feature2_Text1 {
            get {
                return ResourceManager.GetString("Blog_Conclusion_Feature2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_Conclusion_FeaturePage_Text1 {
            get {
                return ResourceManager.GetString("Blog_Conclusion_FeaturePage_Text1", resourceCulture);
            }
        }
        
        public static string Blog_Conclusion_FuturePageText {
            get {
                return ResourceManager.GetString("Blog_Conclusion_FuturePageText", resourceCulture);
            }
        }
        
        public static string Blog_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_Conclusion_Heading", resourceCulture);
            }
        }
        
        public static string Blog_Conclusion_HealthCare_Text1 {
            get {
                return ResourceManager.GetString("Blog_Conclusion_HealthCare_Text1", resourceCulture);
            }
        }
        
        public static string Blog_Conclusion_IndustryPage_Text1 {
            get {
                return ResourceManager.GetString("Blog_Conclusion_IndustryPage_Text1", resourceCulture);
            }
        }
        
        public static string Blog_Conclusion_ReadBlogPost_Text1 {
            get {
                return ResourceManager.GetString("Blog_Conclusion_ReadBlogPost_Text1", resourceCulture);
            }
        }
        
        public static string Blog_Conclusion_SignUp {
            get {
                return ResourceManager.GetString("Blog_Conclusion_SignUp", resourceCulture);
            }
        }
        
        public static string Blog_Conclusion_SocialMedia {
            get {
                return ResourceManager.GetString("Blog_Conclusion_SocialMedia", resourceCulture);
            }
        }
        
        public static string Blog_Conclusion_SocialMedia_Text1 {
            get {
                return ResourceManager.GetString("Blog_Conclusion_SocialMedia_Text1", resourceCulture);
            }
        }
        
        public static string Blog_Conclusion_Text {
            get {
                return ResourceManager.GetString("Blog_Conclusion_Text", resourceCulture);
            }
        }
        
        public static string Blog_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CRI_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_CRI_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CRI_FeaturePage {
            get {
                return ResourceManager.GetString("Blog_CRI_FeaturePage", resourceCulture);
            }
        }
        
        public static string Blog_CRI_H1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_CRI_H1_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CRI_H1_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_CRI_H1_SH1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_CRI_H1_SH1_Text3 {
            get {
                return ResourceManager.GetString("Blog_CRI_H1_SH1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_CRI_H1_SH1_Text4 {
            get {
                return ResourceManager.GetString("Blog_CRI_H1_SH1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_CRI_H1_SH1_Text5 {
            get {
                return ResourceManager.GetString("Blog_CRI_H1_SH1_Text5", resourceCulture);
            }
        }
        
        public static string Blog_CRI_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_CRI_H1_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_CRI_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_CRI_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CRI_H2_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_CRI_H2_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CRI_H2_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_CRI_H2_SH1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_CRI_H2_SH1_Text3 {
            get {
                return ResourceManager.GetString("Blog_CRI_H2_SH1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_CRI_H2_SH1_Text4 {
            get {
                return ResourceManager.GetString("Blog_CRI_H2_SH1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_CRI_H2_SH1_Text5 {
            get {
                return ResourceManager.GetString("Blog_CRI_H2_SH1_Text5", resourceCulture);
            }
        }
        
        public static string Blog_CRI_H2_SH1_Text6 {
            get {
                return ResourceManager.GetString("Blog_CRI_H2_SH1_Text6", resourceCulture);
            }
        }
        
        public static string Blog_CRI_H2_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_CRI_H2_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_CRI_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_CRI_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CRI_Heading1 {
            get {
                return ResourceManager.GetString("Blog_CRI_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_CRI_Heading2 {
            get {
                return ResourceManager.GetString("Blog_CRI_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_CRI_Summary {
            get {
                return ResourceManager.GetString("Blog_CRI_Summary", resourceCulture);
            }
        }
        
        public static string Blog_CRI_Text1 {
            get {
                return ResourceManager.GetString("Blog_CRI_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CRI_Text1_Follows_steps {
            get {
                return ResourceManager.GetString("Blog_CRI_Text1_Follows_steps", resourceCulture);
            }
        }
        
        public static string Blog_CRI_Text2 {
            get {
                return ResourceManager.GetString("Blog_CRI_Text2", resourceCulture);
            }
        }
        
        public static string Blog_CRI_Title {
            get {
                return ResourceManager.GetString("Blog_CRI_Title", resourceCulture);
            }
        }
        
        public static string Blog_CSFE_H1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_CSFE_H1_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CSFE_H1_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_CSFE_H1_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CSFE_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_CSFE_H1_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_CSFE_H1_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_CSFE_H1_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_CSFE_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_CSFE_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CSFE_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_CSFE_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_CSFE_H2_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_CSFE_H2_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CSFE_H2_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_CSFE_H2_SH1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_CSFE_H2_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_CSFE_H2_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CSFE_H2_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_CSFE_H2_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_CSFE_H2_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_CSFE_H2_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_CSFE_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_CSFE_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CSFE_Heading1 {
            get {
                return ResourceManager.GetString("Blog_CSFE_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_CSFE_Heading2 {
            get {
                return ResourceManager.GetString("Blog_CSFE_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_CSFE_Summary {
            get {
                return ResourceManager.GetString("Blog_CSFE_Summary", resourceCulture);
            }
        }
        
        public static string Blog_CSFE_Text1 {
            get {
                return ResourceManager.GetString("Blog_CSFE_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CSFE_Text2 {
            get {
                return ResourceManager.GetString("Blog_CSFE_Text2", resourceCulture);
            }
        }
        
        public static string Blog_CSFE_Title {
            get {
                return ResourceManager.GetString("Blog_CSFE_Title", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_Conclusion_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_Conclusion_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_Conclusion_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_Conclusion_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_Conclusion_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_Conclusion_H1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_Conclusion_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_Conclusion_H1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_Conclusion_Heading1 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_Conclusion_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H3_Text3", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H3_Text4", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_H5_Text1 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_H5_Text2 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H5_Text2", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_H5_Text3 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H5_Text3", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_H6_Text1 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H6_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_H6_Text2 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H6_Text2", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_H6_Text3 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H6_Text3", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_H6_Text4 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H6_Text4", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_H7_Text1 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_H7_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_Heading1 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_Heading2 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_Heading3 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_Heading4 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_Heading5 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_Heading5", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_Heading6 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_Heading6", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_Heading7 {
            get {
                return ResourceManager.GetString("Blog_CWELTI_Heading7", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_Summary {
            get {
                return ResourceManager.GetString("Blog_CWELTI_Summary", resourceCulture);
            }
        }
        
        public static string Blog_CWELTI_Title {
            get {
                return ResourceManager.GetString("Blog_CWELTI_Title", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_H2_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H2_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_H2_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H2_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_H2_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H2_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_H2_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H2_SH4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_H2_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H2_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_H2_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H2_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_H2_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H2_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_H2_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H2_SubHeading4", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H3_Text3", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H3_Text4", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_H3_Text5 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_H3_Text5", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_Heading1 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_Heading2 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_Heading3 {
            get {
                return ResourceManager.GetString("Blog_DEVFE_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_Summary {
            get {
                return ResourceManager.GetString("Blog_DEVFE_Summary", resourceCulture);
            }
        }
        
        public static string Blog_DEVFE_Title {
            get {
                return ResourceManager.GetString("Blog_DEVFE_Title", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_Conclusion_Heading", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_Conclusion_Text2", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_Conclusion_Text3 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_Conclusion_Text3", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H1_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H1_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H1_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H1_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H1_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H1_SH3_Text2 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H1_SH3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H1_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H1_SH4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H1_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H1_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H1_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H1_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H1_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H1_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H1_SubHeading4", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H2_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H2_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H2_SH2_Text2 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SH2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H2_SH2_Text3 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SH2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H2_SH2_Text4 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SH2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H2_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H2_SH3_Text2 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SH3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H2_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SH4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H2_SH4_Text2 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SH4_Text2", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H2_SH5_Text1 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SH5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H2_SH5_Text2 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SH5_Text2", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H2_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H2_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H2_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H2_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SubHeading4", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H2_SubHeading5 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H2_SubHeading5", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_Heading1 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_Heading2 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_Heading3 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_Summary {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_Summary", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_Text1 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_Text2 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_Text2", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_Text3 {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_Text3", resourceCulture);
            }
        }
        
        public static string Blog_DLHRYSDTT_Title {
            get {
                return ResourceManager.GetString("Blog_DLHRYSDTT_Title", resourceCulture);
            }
        }
        
        public static string Blog_Download_CyvezoHere {
            get {
                return ResourceManager.GetString("Blog_Download_CyvezoHere", resourceCulture);
            }
        }
    }
}
