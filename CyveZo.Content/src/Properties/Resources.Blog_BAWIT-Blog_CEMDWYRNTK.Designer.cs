namespace CyveZo.Content.Properties {
    public partial class Resources {
        
        public static string Blog_BAWIT_Heading7 {
            get {
                return ResourceManager.GetString("Blog_BAWIT_Heading7", resourceCulture);
            }
        }
        
        public static string Blog_BAWIT_Heading8 {
            get {
                return ResourceManager.GetString("Blog_BAWIT_Heading8", resourceCulture);
            }
        }
        
        public static string Blog_BAWIT_Summary {
            get {
                return ResourceManager.GetString("Blog_BAWIT_Summary", resourceCulture);
            }
        }
        
        public static string Blog_BAWIT_Text1 {
            get {
                return ResourceManager.GetString("Blog_BAWIT_Text1", resourceCulture);
            }
        }
        
        public static string Blog_BAWIT_Text2 {
            get {
                return ResourceManager.GetString("Blog_BAWIT_Text2", resourceCulture);
            }
        }
        
        public static string Blog_BAWIT_Title {
            get {
                return ResourceManager.GetString("Blog_BAWIT_Title", resourceCulture);
            }
        }
        
        public static string Blog_BAWIT_Title_Heading1 {
            get {
                return ResourceManager.GetString("Blog_BAWIT_Title_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_Conclusion_Heading", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_Conclusion_Text2", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_Conclusion_Text3 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_Conclusion_Text3", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H1_Text10 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H1_Text10", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H1_Text11 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H1_Text11", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H1_Text5 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H1_Text5", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H1_Text6 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H1_Text6", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H1_Text7 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H1_Text7", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H1_Text8 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H1_Text8", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H1_Text9 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H1_Text9", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H2_Text10 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H2_Text10", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H2_Text11 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H2_Text11", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H2_Text12 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H2_Text12", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H2_Text13 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H2_Text13", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H2_Text14 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H2_Text14", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H2_Text15 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H2_Text15", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H2_Text16 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H2_Text16", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H2_Text17 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H2_Text17", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H2_Text18 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H2_Text18", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H2_Text5 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H2_Text5", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H2_Text6 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H2_Text6", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H2_Text7 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H2_Text7", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H2_Text8 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H2_Text8", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H2_Text9 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H2_Text9", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_Heading1 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_Heading2 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_Heading3 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_Summary {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_Summary", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_Text1 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_Text1", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_Text2 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_Text2", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_Text3 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_Text3", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_Text4 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_Text4", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_Text5 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_Text5", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_Text6 {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_Text6", resourceCulture);
            }
        }
        
        public static string Blog_BESFBDTUG_Title {
            get {
                return ResourceManager.GetString("Blog_BESFBDTUG_Title", resourceCulture);
            }
        }
        
        public static string Blog_BMYP_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_BMYP_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_BMYP_H1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_BMYP_H1_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_BMYP_H1_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_BMYP_H1_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_BMYP_H1_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_BMYP_H1_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_BMYP_H1_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_BMYP_H1_SH4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_BMYP_H1_SH5_Text1 {
            get {
                return ResourceManager.GetString("Blog_BMYP_H1_SH5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_BMYP_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_BMYP_H1_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_BMYP_H1_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_BMYP_H1_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_BMYP_H1_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_BMYP_H1_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_BMYP_H1_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_BMYP_H1_SubHeading4", resourceCulture);
            }
        }
        
        public static string Blog_BMYP_H1_SubHeading5 {
            get {
                return ResourceManager.GetString("Blog_BMYP_H1_SubHeading5", resourceCulture);
            }
        }
        
        public static string Blog_BMYP_Heading1 {
            get {
                return ResourceManager.GetString("Blog_BMYP_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_BMYP_Summary {
            get {
                return ResourceManager.GetString("Blog_BMYP_Summary", resourceCulture);
            }
        }
        
        public static string Blog_BMYP_Text1 {
            get {
                return ResourceManager.GetString("Blog_BMYP_Text1", resourceCulture);
            }
        }
        
        public static string Blog_BMYP_Text2 {
            get {
                return ResourceManager.GetString("Blog_BMYP_Text2", resourceCulture);
            }
        }
        
        public static string Blog_BMYP_Title {
            get {
                return ResourceManager.GetString("Blog_BMYP_Title", resourceCulture);
            }
        }
        
        public static string Blog_BSOHDGE_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_BSOHDGE_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_BSOHDGE_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_BSOHDGE_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_BSOHDGE_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_BSOHDGE_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_BSOHDGE_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_BSOHDGE_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_BSOHDGE_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_BSOHDGE_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_BSOHDGE_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_BSOHDGE_H2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_BSOHDGE_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_BSOHDGE_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_BSOHDGE_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_BSOHDGE_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_BSOHDGE_H4_Conclusion {
            get {
                return ResourceManager.GetString("Blog_BSOHDGE_H4_Conclusion", resourceCulture);
            }
        }
        
        public static string Blog_BSOHDGE_H4_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_BSOHDGE_H4_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_BSOHDGE_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_BSOHDGE_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_BSOHDGE_H4_Text2 {
            get {
                return ResourceManager.GetString("Blog_BSOHDGE_H4_Text2", resourceCulture);
            }
        }
        
        public static string Blog_BSOHDGE_H4_Text3 {
            get {
                return ResourceManager.GetString("Blog_BSOHDGE_H4_Text3", resourceCulture);
            }
        }
        
        public static string Blog_BSOHDGE_Heading1 {
            get {
                return ResourceManager.GetString("Blog_BSOHDGE_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_BSOHDGE_Heading2 {
            get {
                return ResourceManager.GetString("Blog_BSOHDGE_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_BSOHDGE_Heading3 {
            get {
                return ResourceManager.GetString("Blog_BSOHDGE_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_BSOHDGE_Heading4 {
            get {
                return ResourceManager.GetString("Blog_BSOHDGE_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_BSOHDGE_Summary {
            get {
                return ResourceManager.GetString("Blog_BSOHDGE_Summary", resourceCulture);
            }
        }
        
        public static string Blog_BSOHDGE_Text1 {
            get {
                return ResourceManager.GetString("Blog_BSOHDGE_Text1", resourceCulture);
            }
        }
        
        public static string Blog_BSOHDGE_Text2 {
            get {
                return ResourceManager.GetString("Blog_BSOHDGE_Text2", resourceCulture);
            }
        }
        
        public static string Blog_BSOHDGE_Text3 {
            get {
                return ResourceManager.GetString("Blog_BSOHDGE_Text3", resourceCulture);
            }
        }
        
        public static string Blog_BSOHDGE_Tittle {
            get {
                return ResourceManager.GetString("Blog_BSOHDGE_Tittle", resourceCulture);
            }
        }
        
        public static string Blog_BSOHDGE_Topic_Points {
            get {
                return ResourceManager.GetString("Blog_BSOHDGE_Topic_Points", resourceCulture);
            }
        }
        
        public static string Blog_BSTSSCE_H1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_BSTSSCE_H1_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_BSTSSCE_H1_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_BSTSSCE_H1_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_BSTSSCE_H1_SH2_Text2 {
            get {
                return ResourceManager.GetString("Blog_BSTSSCE_H1_SH2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_BSTSSCE_H1_SH2_Text3 {
            get {
                return ResourceManager.GetString("Blog_BSTSSCE_H1_SH2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_BSTSSCE_H1_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_BSTSSCE_H1_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_BSTSSCE_H1_SH3_Text2 {
            get {
                return ResourceManager.GetString("Blog_BSTSSCE_H1_SH3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_BSTSSCE_H1_SH3_Text3 {
            get {
                return ResourceManager.GetString("Blog_BSTSSCE_H1_SH3_Text3", resourceCulture);
            }
        }
        
        public static string Blog_BSTSSCE_H1_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_BSTSSCE_H1_SH4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_BSTSSCE_H1_SH4_Text2 {
            get {
                return ResourceManager.GetString("Blog_BSTSSCE_H1_SH4_Text2", resourceCulture);
            }
        }
        
        public static string Blog_BSTSSCE_H1_SH4_Text3 {
            get {
                return ResourceManager.GetString("Blog_BSTSSCE_H1_SH4_Text3", resourceCulture);
            }
        }
        
        public static string Blog_BSTSSCE_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_BSTSSCE_H1_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_BSTSSCE_H1_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_BSTSSCE_H1_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_BSTSSCE_H1_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_BSTSSCE_H1_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_BSTSSCE_H1_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_BSTSSCE_H1_SubHeading4", resourceCulture);
            }
        }
        
        public static string Blog_BSTSSCE_Heading1 {
            get {
                return ResourceManager.GetString("Blog_BSTSSCE_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_BSTSSCE_Summary {
            get {
                return ResourceManager.GetString("Blog_BSTSSCE_Summary", resourceCulture);
            }
        }
        
        public static string Blog_BSTSSCE_Text1 {
            get {
                return ResourceManager.GetString("Blog_BSTSSCE_Text1", resourceCulture);
            }
        }
        
        public static string Blog_BSTSSCE_Title {
            get {
                return ResourceManager.GetString("Blog_BSTSSCE_Title", resourceCulture);
            }
        }
        
        public static string Blog_Business_Premium_Subscription {
            get {
                return ResourceManager.GetString("Blog_Business_Premium_Subscription", resourceCulture);
            }
        }
        
        public static string Blog_Business_PricingPage {
            get {
                return ResourceManager.GetString("Blog_Business_PricingPage", resourceCulture);
            }
        }
        
        public static string Blog_CEANK_H1_Heading2 {
            get {
                return ResourceManager.GetString("Blog_CEANK_H1_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_CEANK_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_CEANK_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CEANK_H2_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_CEANK_H2_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CEANK_H2_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_CEANK_H2_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CEANK_H2_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_CEANK_H2_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CEANK_H2_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_CEANK_H2_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_CEANK_H2_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_CEANK_H2_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_CEANK_H2_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_CEANK_H2_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_CEANK_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_CEANK_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CEANK_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_CEANK_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_CEANK_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_CEANK_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CEANK_H4_Text2 {
            get {
                return ResourceManager.GetString("Blog_CEANK_H4_Text2", resourceCulture);
            }
        }
        
        public static string Blog_CEANK_H5_Text1 {
            get {
                return ResourceManager.GetString("Blog_CEANK_H5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CEANK_H5_Text2 {
            get {
                return ResourceManager.GetString("Blog_CEANK_H5_Text2", resourceCulture);
            }
        }
        
        public static string Blog_CEANK_H5_Text3 {
            get {
                return ResourceManager.GetString("Blog_CEANK_H5_Text3", resourceCulture);
            }
        }
        
        public static string Blog_CEANK_Heading1 {
            get {
                return ResourceManager.GetString("Blog_CEANK_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_CEANK_Heading4 {
            get {
                return ResourceManager.GetString("Blog_CEANK_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_CEANK_Heading5 {
            get {
                return ResourceManager.GetString("Blog_CEANK_Heading5", resourceCulture);
            }
        }
        
        public static string Blog_CEANK_Summary {
            get {
                return ResourceManager.GetString("Blog_CEANK_Summary", resourceCulture);
            }
        }
        
        public static string Blog_CEANK_Text1 {
            get {
                return ResourceManager.GetString("Blog_CEANK_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CEANK_Title {
            get {
                return ResourceManager.GetString("Blog_CEANK_Title", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_Conclusion_Heading", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_Conclusion_Text2", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_Conclusion_Text3 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_Conclusion_Text3", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text10 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text10", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text11 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text11", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text12 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text12", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text13 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text13", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text14 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text14", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text15 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text15", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text16 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text16", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text17 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text17", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text18 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text18", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text19 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text19", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text20 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text20", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text21 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text21", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text22 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text22", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text23 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text23", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text24 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text24", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text25 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text25", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text26 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text26", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text27 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text27", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text28 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text28", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text29 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text29", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text30 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text30", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text31 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text31", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text32 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text32", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text33 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text33", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text5 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text5", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text6 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text6", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text7 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text7", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text8 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text8", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_H1_Text9 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_H1_Text9", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_Heading1 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_Summary {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_Summary", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_Text1 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_Text1", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_Text2 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_Text2", resourceCulture);
            }
        }
        
        public static string Blog_CEMDWYRNTK_Text3 {
            get {
                return ResourceManager.GetString("Blog_CEMDWYRNTK_Text3", resourceCulture);
            }
        }
    }
}
