namespace CyveZo.Content {
    public partial class Resource {
        
        public static string Blog_HACEESCSDP_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H1_Text10 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H1_Text10", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H1_Text11 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H1_Text11", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H1_Text12 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H1_Text12", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H1_Text5 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H1_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H1_Text6 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H1_Text6", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H1_Text7 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H1_Text7", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H1_Text8 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H1_Text8", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H1_Text9 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H1_Text9", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H2_Text10 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H2_Text10", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H2_Text11 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H2_Text11", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H2_Text12 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H2_Text12", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H2_Text13 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H2_Text13", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H2_Text14 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H2_Text14", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H2_Text15 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H2_Text15", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H2_Text16 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H2_Text16", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H2_Text17 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H2_Text17", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H2_Text18 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H2_Text18", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H2_Text19 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H2_Text19", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H2_Text20 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H2_Text20", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H2_Text21 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H2_Text21", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H2_Text22 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H2_Text22", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H2_Text23 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H2_Text23", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H2_Text24 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H2_Text24", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H2_Text25 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H2_Text25", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H2_Text26 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H2_Text26", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H2_Text27 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H2_Text27", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H2_Text28 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H2_Text28", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H2_Text5 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H2_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H2_Text6 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H2_Text6", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H2_Text7 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H2_Text7", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H2_Text8 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H2_Text8", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H2_Text9 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H2_Text9", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_H3_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_Heading1 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_Heading2 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_Heading3 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_Summary {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_Summary", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_Text1 {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HACEESCSDP_Title {
            get {
                return ResourceManager.GetString("Blog_HACEESCSDP_Title", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H2_Text10 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H2_Text10", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H2_Text11 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H2_Text11", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H2_Text12 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H2_Text12", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H2_Text13 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H2_Text13", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H2_Text14 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H2_Text14", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H2_Text15 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H2_Text15", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H2_Text16 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H2_Text16", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H2_Text5 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H2_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H2_Text6 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H2_Text6", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H2_Text7 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H2_Text7", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H2_Text8 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H2_Text8", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H2_Text9 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H2_Text9", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H3_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H3_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H3_Text5 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H3_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H3_Text6 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H3_Text6", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H4_Text2 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H4_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H4_Text3 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H4_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H4_Text4 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H4_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H5_Text1 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H5_Text2 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H5_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H6_Text1 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H6_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_H6_Text2 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_H6_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_Heading1 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_Heading2 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_Heading3 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_Heading4 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_Heading5 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_Heading5", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_Heading6 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_Heading6", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_Summary {
            get {
                return ResourceManager.GetString("Blog_HAESGC_Summary", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_Text1 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_Text2 {
            get {
                return ResourceManager.GetString("Blog_HAESGC_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HAESGC_Title {
            get {
                return ResourceManager.GetString("Blog_HAESGC_Title", resourceCulture);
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
        
        public static string Blog_HDSHTPMDWE_Summary {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_Summary", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_Text1 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_Text2 {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HDSHTPMDWE_Title {
            get {
                return ResourceManager.GetString("Blog_HDSHTPMDWE_Title", resourceCulture);
            }
        }
    }
}
