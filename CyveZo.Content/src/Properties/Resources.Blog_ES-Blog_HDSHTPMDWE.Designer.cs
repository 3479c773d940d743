namespace CyveZo.Content.Properties {
    public partial class Resources {
        
        public static string Blog_ES_H2_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_ES_H2_SubHeading4", resourceCulture);
            }
        }
        
        public static string Blog_ES_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_ES_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ES_Heading1 {
            get {
                return ResourceManager.GetString("Blog_ES_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_ES_Heading2 {
            get {
                return ResourceManager.GetString("Blog_ES_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_ES_Summary {
            get {
                return ResourceManager.GetString("Blog_ES_Summary", resourceCulture);
            }
        }
        
        public static string Blog_ES_Text1 {
            get {
                return ResourceManager.GetString("Blog_ES_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ES_Title {
            get {
                return ResourceManager.GetString("Blog_ES_Title", resourceCulture);
            }
        }
        
        public static string Blog_EVA_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_EVA_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EVA_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_EVA_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EVA_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_EVA_H1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_EVA_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_EVA_H1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_EVA_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_EVA_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EVA_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_EVA_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EVA_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_EVA_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_EVA_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_EVA_H2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_EVA_H2_Text5 {
            get {
                return ResourceManager.GetString("Blog_EVA_H2_Text5", resourceCulture);
            }
        }
        
        public static string Blog_EVA_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_EVA_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EVA_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_EVA_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EVA_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_EVA_H3_Text3", resourceCulture);
            }
        }
        
        public static string Blog_EVA_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_EVA_H3_Text4", resourceCulture);
            }
        }
        
        public static string Blog_EVA_H3_Text5 {
            get {
                return ResourceManager.GetString("Blog_EVA_H3_Text5", resourceCulture);
            }
        }
        
        public static string Blog_EVA_H3_Text6 {
            get {
                return ResourceManager.GetString("Blog_EVA_H3_Text6", resourceCulture);
            }
        }
        
        public static string Blog_EVA_Heading1 {
            get {
                return ResourceManager.GetString("Blog_EVA_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_EVA_Heading2 {
            get {
                return ResourceManager.GetString("Blog_EVA_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_EVA_Heading3 {
            get {
                return ResourceManager.GetString("Blog_EVA_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_EVA_Summary {
            get {
                return ResourceManager.GetString("Blog_EVA_Summary", resourceCulture);
            }
        }
        
        public static string Blog_EVA_Text1 {
            get {
                return ResourceManager.GetString("Blog_EVA_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EVA_Title {
            get {
                return ResourceManager.GetString("Blog_EVA_Title", resourceCulture);
            }
        }
        
        public static string Blog_Feature_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_Feature_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_FEFBI_Conclusion_Heading", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_Conclusion_Text2", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_H3_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_H3_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_H3_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_H3_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_H3_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_H3_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_H3_SH4_Text4 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_H3_SH4_Text4", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_H3_SH5_Text1 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_H3_SH5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_H3_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_H3_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_H3_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_H3_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_H3_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_H3_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_H3_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_H3_SubHeading4", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_H3_SubHeading5 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_H3_SubHeading5", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_H4_Text2 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_H4_Text2", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_H4_Text3 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_H4_Text3", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_H4_Text4 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_H4_Text4", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_H4_Text5 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_H4_Text5", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_H4_Text6 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_H4_Text6", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_H4_Text7 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_H4_Text7", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_H4_Text8 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_H4_Text8", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_H5_Text1 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_H5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_H5_Text2 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_H5_Text2", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_Heading1 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_Heading2 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_Heading3 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_Heading4 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_Heading5 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_Heading5", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_Summary {
            get {
                return ResourceManager.GetString("Blog_FEFBI_Summary", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_Text1 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_Text1", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_Text2 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_Text2", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_Text3 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_Text3", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_Text4 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_Text4", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_Text5 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_Text5", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_Text6 {
            get {
                return ResourceManager.GetString("Blog_FEFBI_Text6", resourceCulture);
            }
        }
        
        public static string Blog_FEFBI_Title {
            get {
                return ResourceManager.GetString("Blog_FEFBI_Title", resourceCulture);
            }
        }
        
        public static string Blog_FOKM_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_FOKM_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_FOKM_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_FOKM_Conclusion_Text2", resourceCulture);
            }
        }
        
        public static string Blog_FOKM_Conclusion_Text3 {
            get {
                return ResourceManager.GetString("Blog_FOKM_Conclusion_Text3", resourceCulture);
            }
        }
        
        public static string Blog_FOKM_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_FOKM_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_FOKM_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_FOKM_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_FOKM_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_FOKM_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_FOKM_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_FOKM_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_FOKM_H3_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_FOKM_H3_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_FOKM_H3_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_FOKM_H3_SH4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_FOKM_H3_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_FOKM_H3_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_FOKM_H3_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_FOKM_H3_SubHeading4", resourceCulture);
            }
        }
        
        public static string Blog_FOKM_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_FOKM_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_FOKM_Heading1 {
            get {
                return ResourceManager.GetString("Blog_FOKM_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_FOKM_Heading2 {
            get {
                return ResourceManager.GetString("Blog_FOKM_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_FOKM_Heading3 {
            get {
                return ResourceManager.GetString("Blog_FOKM_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_FOKM_Summary {
            get {
                return ResourceManager.GetString("Blog_FOKM_Summary", resourceCulture);
            }
        }
        
        public static string Blog_FOKM_Title {
            get {
                return ResourceManager.GetString("Blog_FOKM_Title", resourceCulture);
            }
        }
        
        public static string Blog_GAES256BEWA_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_GAES256BEWA_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_GAES256BEWA_H1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_GAES256BEWA_H1_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_GAES256BEWA_H1_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_GAES256BEWA_H1_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_GAES256BEWA_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_GAES256BEWA_H1_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_GAES256BEWA_H1_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_GAES256BEWA_H1_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_GAES256BEWA_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_GAES256BEWA_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_GAES256BEWA_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_GAES256BEWA_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_GAES256BEWA_Heading1 {
            get {
                return ResourceManager.GetString("Blog_GAES256BEWA_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_GAES256BEWA_Summary {
            get {
                return ResourceManager.GetString("Blog_GAES256BEWA_Summary", resourceCulture);
            }
        }
        
        public static string Blog_GAES256BEWA_Text1 {
            get {
                return ResourceManager.GetString("Blog_GAES256BEWA_Text1", resourceCulture);
            }
        }
        
        public static string Blog_GAES256BEWA_Text2 {
            get {
                return ResourceManager.GetString("Blog_GAES256BEWA_Text2", resourceCulture);
            }
        }
        
        public static string Blog_GAES256BEWA_Title {
            get {
                return ResourceManager.GetString("Blog_GAES256BEWA_Title", resourceCulture);
            }
        }
        
        public static string Blog_HAPYD_Conclusion_Heading1 {
            get {
                return ResourceManager.GetString("Blog_HAPYD_Conclusion_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_HAPYD_CS_H1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HAPYD_CS_H1_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HAPYD_CS_H1_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_HAPYD_CS_H1_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HAPYD_CS_H1_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_HAPYD_CS_H1_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HAPYD_CS_H1_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_HAPYD_CS_H1_SH4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HAPYD_CS_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_HAPYD_CS_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_HAPYD_CS_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_HAPYD_CS_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_HAPYD_CS_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_HAPYD_CS_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_HAPYD_CS_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_HAPYD_CS_SubHeading4", resourceCulture);
            }
        }
        
        public static string Blog_HAPYD_H1_text1 {
            get {
                return ResourceManager.GetString("Blog_HAPYD_H1_text1", resourceCulture);
            }
        }
        
        public static string Blog_HAPYD_H1_text2 {
            get {
                return ResourceManager.GetString("Blog_HAPYD_H1_text2", resourceCulture);
            }
        }
        
        public static string Blog_HAPYD_H2_text1 {
            get {
                return ResourceManager.GetString("Blog_HAPYD_H2_text1", resourceCulture);
            }
        }
        
        public static string Blog_HAPYD_H2_text2 {
            get {
                return ResourceManager.GetString("Blog_HAPYD_H2_text2", resourceCulture);
            }
        }
        
        public static string Blog_HAPYD_H2_text3 {
            get {
                return ResourceManager.GetString("Blog_HAPYD_H2_text3", resourceCulture);
            }
        }
        
        public static string Blog_HAPYD_H3_text1 {
            get {
                return ResourceManager.GetString("Blog_HAPYD_H3_text1", resourceCulture);
            }
        }
        
        public static string Blog_HAPYD_H3_text2 {
            get {
                return ResourceManager.GetString("Blog_HAPYD_H3_text2", resourceCulture);
            }
        }
        
        public static string Blog_HAPYD_Heading1 {
            get {
                return ResourceManager.GetString("Blog_HAPYD_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_HAPYD_Heading2 {
            get {
                return ResourceManager.GetString("Blog_HAPYD_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_HAPYD_Heading3 {
            get {
                return ResourceManager.GetString("Blog_HAPYD_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_HAPYD_Summary {
            get {
                return ResourceManager.GetString("Blog_HAPYD_Summary", resourceCulture);
            }
        }
        
        public static string Blog_HAPYD_Title {
            get {
                return ResourceManager.GetString("Blog_HAPYD_Title", resourceCulture);
            }
        }
        
        public static string Blog_HAVTYB_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_HAVTYB_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HAVTYB_H1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HAVTYB_H1_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HAVTYB_H1_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_HAVTYB_H1_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HAVTYB_H1_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_HAVTYB_H1_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HAVTYB_H1_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_HAVTYB_H1_SH4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HAVTYB_H1_SH5_Text1 {
            get {
                return ResourceManager.GetString("Blog_HAVTYB_H1_SH5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HAVTYB_H1_SH6_Text1 {
            get {
                return ResourceManager.GetString("Blog_HAVTYB_H1_SH6_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HAVTYB_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_HAVTYB_H1_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_HAVTYB_H1_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_HAVTYB_H1_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_HAVTYB_H1_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_HAVTYB_H1_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_HAVTYB_H1_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_HAVTYB_H1_SubHeading4", resourceCulture);
            }
        }
        
        public static string Blog_HAVTYB_H1_SubHeading5 {
            get {
                return ResourceManager.GetString("Blog_HAVTYB_H1_SubHeading5", resourceCulture);
            }
        }
        
        public static string Blog_HAVTYB_H1_SubHeading6 {
            get {
                return ResourceManager.GetString("Blog_HAVTYB_H1_SubHeading6", resourceCulture);
            }
        }
        
        public static string Blog_HAVTYB_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_HAVTYB_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HAVTYB_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_HAVTYB_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HAVTYB_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_HAVTYB_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HAVTYB_Heading1 {
            get {
                return ResourceManager.GetString("Blog_HAVTYB_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_HAVTYB_Heading2 {
            get {
                return ResourceManager.GetString("Blog_HAVTYB_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_HAVTYB_Summary {
            get {
                return ResourceManager.GetString("Blog_HAVTYB_Summary", resourceCulture);
            }
        }
        
        public static string Blog_HAVTYB_Text1 {
            get {
                return ResourceManager.GetString("Blog_HAVTYB_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HAVTYB_Text2 {
            get {
                return ResourceManager.GetString("Blog_HAVTYB_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HAVTYB_Title {
            get {
                return ResourceManager.GetString("Blog_HAVTYB_Title", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_Conclusion_Heading", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_Conclusion_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_H2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_H2_Text5 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_H2_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_H2_Text6 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_H2_Text6", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_H2_Text7 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_H2_Text7", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_H3_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_H4_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_H4_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_H4_SH1_Text10 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_H4_SH1_Text10", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_H4_SH1_Text11 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_H4_SH1_Text11", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_H4_SH1_Text12 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_H4_SH1_Text12", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_H4_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_H4_SH1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_H4_SH1_Text3 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_H4_SH1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_H4_SH1_Text4 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_H4_SH1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_H4_SH1_Text5 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_H4_SH1_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_H4_SH1_Text6 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_H4_SH1_Text6", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_H4_SH1_Text7 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_H4_SH1_Text7", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_H4_SH1_Text8 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_H4_SH1_Text8", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_H4_SH1_Text9 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_H4_SH1_Text9", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_H4_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_H4_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_H5_Text1 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_H5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_H5_Text2 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_H5_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_Heading1 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_Heading2 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_Heading3 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_Heading4 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_Heading5 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_Heading5", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_Summary {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_Summary", resourceCulture);
            }
        }
    }
}
