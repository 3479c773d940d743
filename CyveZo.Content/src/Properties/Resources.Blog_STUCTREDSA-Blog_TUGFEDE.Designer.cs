namespace CyveZo.Content.Properties {
    public partial class Resources {
        
        public static string Blog_STUCTREDSA_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_Heading1 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_Heading2 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_Heading3 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_Heading4 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_Summary {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_Summary", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_Text1 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_Text1", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_Text2 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_Text2", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_Text3 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_Text3", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_Text4 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_Text4", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_Text5 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_Text5", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_Text6 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_Text6", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_Text7 {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_Text7", resourceCulture);
            }
        }
        
        public static string Blog_STUCTREDSA_Title {
            get {
                return ResourceManager.GetString("Blog_STUCTREDSA_Title", resourceCulture);
            }
        }
        
        public static string Blog_Support_ContactUs {
            get {
                return ResourceManager.GetString("Blog_Support_ContactUs", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_EX1_Text1 {
            get {
                return ResourceManager.GetString("Blog_SVAE_EX1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_EX1_Text2 {
            get {
                return ResourceManager.GetString("Blog_SVAE_EX1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_Example1 {
            get {
                return ResourceManager.GetString("Blog_SVAE_Example1", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_FinalWord {
            get {
                return ResourceManager.GetString("Blog_SVAE_FinalWord", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_FinalWord_Text1 {
            get {
                return ResourceManager.GetString("Blog_SVAE_FinalWord_Text1", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_FinalWord_Text2 {
            get {
                return ResourceManager.GetString("Blog_SVAE_FinalWord_Text2", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H1_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H1_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H1_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H1_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H1_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H1_SH3_Text2 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H1_SH3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H1_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H1_SH4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H1_SH4_Text2 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H1_SH4_Text2", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H1_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H1_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H1_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H1_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H1_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H1_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H1_SubHeading4", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H1_Types {
            get {
                return ResourceManager.GetString("Blog_SVAE_H1_Types", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H2_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H2_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H2_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H2_SH1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H2_SH1_Text3 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H2_SH1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H2_SH1_Text4 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H2_SH1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H2_SH1_Text5 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H2_SH1_Text5", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H2_SH1_Text6 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H2_SH1_Text6", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H2_SH1_Text7 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H2_SH1_Text7", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H2_SH1_Text8 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H2_SH1_Text8", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H2_SH1_Text9 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H2_SH1_Text9", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H2_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H2_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H2_SH2_Text2 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H2_SH2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H2_SH2_Text3 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H2_SH2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H2_SH2_Text4 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H2_SH2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H2_SH2_Text5 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H2_SH2_Text5", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H2_SH2_Text6 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H2_SH2_Text6", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H2_SH2_Text7 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H2_SH2_Text7", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H2_SH2_Text8 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H2_SH2_Text8", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H2_SH2_Text9 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H2_SH2_Text9", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_H2_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_SVAE_H2_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_Heading1 {
            get {
                return ResourceManager.GetString("Blog_SVAE_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_Heading2 {
            get {
                return ResourceManager.GetString("Blog_SVAE_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_SVAE_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_Summary {
            get {
                return ResourceManager.GetString("Blog_SVAE_Summary", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_Text1 {
            get {
                return ResourceManager.GetString("Blog_SVAE_Text1", resourceCulture);
            }
        }
        
        public static string Blog_SVAE_Title {
            get {
                return ResourceManager.GetString("Blog_SVAE_Title", resourceCulture);
            }
        }
        
        public static string Blog_SVL_Summary {
            get {
                return ResourceManager.GetString("Blog_SVL_Summary", resourceCulture);
            }
        }
        
        public static string Blog_SVL_Text1 {
            get {
                return ResourceManager.GetString("Blog_SVL_Text1", resourceCulture);
            }
        }
        
        public static string Blog_SVL_Text10 {
            get {
                return ResourceManager.GetString("Blog_SVL_Text10", resourceCulture);
            }
        }
        
        public static string Blog_SVL_Text11 {
            get {
                return ResourceManager.GetString("Blog_SVL_Text11", resourceCulture);
            }
        }
        
        public static string Blog_SVL_Text12 {
            get {
                return ResourceManager.GetString("Blog_SVL_Text12", resourceCulture);
            }
        }
        
        public static string Blog_SVL_Text13 {
            get {
                return ResourceManager.GetString("Blog_SVL_Text13", resourceCulture);
            }
        }
        
        public static string Blog_SVL_Text14 {
            get {
                return ResourceManager.GetString("Blog_SVL_Text14", resourceCulture);
            }
        }
        
        public static string Blog_SVL_Text15 {
            get {
                return ResourceManager.GetString("Blog_SVL_Text15", resourceCulture);
            }
        }
        
        public static string Blog_SVL_Text16 {
            get {
                return ResourceManager.GetString("Blog_SVL_Text16", resourceCulture);
            }
        }
        
        public static string Blog_SVL_Text17 {
            get {
                return ResourceManager.GetString("Blog_SVL_Text17", resourceCulture);
            }
        }
        
        public static string Blog_SVL_Text2 {
            get {
                return ResourceManager.GetString("Blog_SVL_Text2", resourceCulture);
            }
        }
        
        public static string Blog_SVL_Text3 {
            get {
                return ResourceManager.GetString("Blog_SVL_Text3", resourceCulture);
            }
        }
        
        public static string Blog_SVL_Text4 {
            get {
                return ResourceManager.GetString("Blog_SVL_Text4", resourceCulture);
            }
        }
        
        public static string Blog_SVL_Text5 {
            get {
                return ResourceManager.GetString("Blog_SVL_Text5", resourceCulture);
            }
        }
        
        public static string Blog_SVL_Text6 {
            get {
                return ResourceManager.GetString("Blog_SVL_Text6", resourceCulture);
            }
        }
        
        public static string Blog_SVL_Text7 {
            get {
                return ResourceManager.GetString("Blog_SVL_Text7", resourceCulture);
            }
        }
        
        public static string Blog_SVL_Text8 {
            get {
                return ResourceManager.GetString("Blog_SVL_Text8", resourceCulture);
            }
        }
        
        public static string Blog_SVL_Text9 {
            get {
                return ResourceManager.GetString("Blog_SVL_Text9", resourceCulture);
            }
        }
        
        public static string Blog_SVL_Title {
            get {
                return ResourceManager.GetString("Blog_SVL_Title", resourceCulture);
            }
        }
        
        public static string Blog_TAYBS_Conclusion_Heading_Text {
            get {
                return ResourceManager.GetString("Blog_TAYBS_Conclusion_Heading_Text", resourceCulture);
            }
        }
        
        public static string Blog_TAYBS_Conclusion_text1 {
            get {
                return ResourceManager.GetString("Blog_TAYBS_Conclusion_text1", resourceCulture);
            }
        }
        
        public static string Blog_TAYBS_H1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_TAYBS_H1_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TAYBS_H1_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_TAYBS_H1_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TAYBS_H1_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_TAYBS_H1_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TAYBS_H1_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_TAYBS_H1_SH4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TAYBS_H1_SH5_Text1 {
            get {
                return ResourceManager.GetString("Blog_TAYBS_H1_SH5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TAYBS_H1_SH6_Text1 {
            get {
                return ResourceManager.GetString("Blog_TAYBS_H1_SH6_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TAYBS_H1_SH7_Text1 {
            get {
                return ResourceManager.GetString("Blog_TAYBS_H1_SH7_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TAYBS_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_TAYBS_H1_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_TAYBS_H1_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_TAYBS_H1_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_TAYBS_H1_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_TAYBS_H1_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_TAYBS_H1_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_TAYBS_H1_SubHeading4", resourceCulture);
            }
        }
        
        public static string Blog_TAYBS_H1_SubHeading5 {
            get {
                return ResourceManager.GetString("Blog_TAYBS_H1_SubHeading5", resourceCulture);
            }
        }
        
        public static string Blog_TAYBS_H1_SubHeading6 {
            get {
                return ResourceManager.GetString("Blog_TAYBS_H1_SubHeading6", resourceCulture);
            }
        }
        
        public static string Blog_TAYBS_H1_SubHeading7 {
            get {
                return ResourceManager.GetString("Blog_TAYBS_H1_SubHeading7", resourceCulture);
            }
        }
        
        public static string Blog_TAYBS_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_TAYBS_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TAYBS_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_TAYBS_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TAYBS_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_TAYBS_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_TAYBS_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_TAYBS_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_TAYBS_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_TAYBS_H2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_TAYBS_H2_Text5 {
            get {
                return ResourceManager.GetString("Blog_TAYBS_H2_Text5", resourceCulture);
            }
        }
        
        public static string Blog_TAYBS_H2_Text6 {
            get {
                return ResourceManager.GetString("Blog_TAYBS_H2_Text6", resourceCulture);
            }
        }
        
        public static string Blog_TAYBS_Heading1 {
            get {
                return ResourceManager.GetString("Blog_TAYBS_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_TAYBS_Heading2 {
            get {
                return ResourceManager.GetString("Blog_TAYBS_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_TAYBS_Summary {
            get {
                return ResourceManager.GetString("Blog_TAYBS_Summary", resourceCulture);
            }
        }
        
        public static string Blog_TAYBS_Title {
            get {
                return ResourceManager.GetString("Blog_TAYBS_Title", resourceCulture);
            }
        }
        
        public static string Blog_Techiespad_Document {
            get {
                return ResourceManager.GetString("Blog_Techiespad_Document", resourceCulture);
            }
        }
        
        public static string Blog_Technical_Document {
            get {
                return ResourceManager.GetString("Blog_Technical_Document", resourceCulture);
            }
        }
        
        public static string Blog_TIEDTC_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_TIEDTC_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TIEDTC_H1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_TIEDTC_H1_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TIEDTC_H1_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_TIEDTC_H1_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TIEDTC_H1_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_TIEDTC_H1_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TIEDTC_H1_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_TIEDTC_H1_SH4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TIEDTC_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_TIEDTC_H1_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_TIEDTC_H1_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_TIEDTC_H1_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_TIEDTC_H1_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_TIEDTC_H1_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_TIEDTC_H1_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_TIEDTC_H1_SubHeading4", resourceCulture);
            }
        }
        
        public static string Blog_TIEDTC_Heading1 {
            get {
                return ResourceManager.GetString("Blog_TIEDTC_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_TIEDTC_Summary {
            get {
                return ResourceManager.GetString("Blog_TIEDTC_Summary", resourceCulture);
            }
        }
        
        public static string Blog_TIEDTC_Text1 {
            get {
                return ResourceManager.GetString("Blog_TIEDTC_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TIEDTC_Text2 {
            get {
                return ResourceManager.GetString("Blog_TIEDTC_Text2", resourceCulture);
            }
        }
        
        public static string Blog_TIEDTC_Title {
            get {
                return ResourceManager.GetString("Blog_TIEDTC_Title", resourceCulture);
            }
        }
        
        public static string Blog_TPTWH_EG_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_TPTWH EG_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_TPTWHEG_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_TPTWHEG_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TPTWHEG_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_TPTWHEG_H1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_TPTWHEG_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_TPTWHEG_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TPTWHEG_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_TPTWHEG_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_TPTWHEG_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_TPTWHEG_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_TPTWHEG_H2_text4 {
            get {
                return ResourceManager.GetString("Blog_TPTWHEG_H2_text4", resourceCulture);
            }
        }
        
        public static string Blog_TPTWHEG_H3_text1 {
            get {
                return ResourceManager.GetString("Blog_TPTWHEG_H3_text1", resourceCulture);
            }
        }
        
        public static string Blog_TPTWHEG_H3_text2 {
            get {
                return ResourceManager.GetString("Blog_TPTWHEG_H3_text2", resourceCulture);
            }
        }
        
        public static string Blog_TPTWHEG_H3_text3 {
            get {
                return ResourceManager.GetString("Blog_TPTWHEG_H3_text3", resourceCulture);
            }
        }
        
        public static string Blog_TPTWHEG_H3_text4 {
            get {
                return ResourceManager.GetString("Blog_TPTWHEG_H3_text4", resourceCulture);
            }
        }
        
        public static string Blog_TPTWHEG_H3_text5 {
            get {
                return ResourceManager.GetString("Blog_TPTWHEG_H3_text5", resourceCulture);
            }
        }
        
        public static string Blog_TPTWHEG_H4_text1 {
            get {
                return ResourceManager.GetString("Blog_TPTWHEG_H4_text1", resourceCulture);
            }
        }
        
        public static string Blog_TPTWHEG_H4_text2 {
            get {
                return ResourceManager.GetString("Blog_TPTWHEG_H4_text2", resourceCulture);
            }
        }
        
        public static string Blog_TPTWHEG_H4_text3 {
            get {
                return ResourceManager.GetString("Blog_TPTWHEG_H4_text3", resourceCulture);
            }
        }
        
        public static string Blog_TPTWHEG_Heading1 {
            get {
                return ResourceManager.GetString("Blog_TPTWHEG_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_TPTWHEG_Heading2 {
            get {
                return ResourceManager.GetString("Blog_TPTWHEG_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_TPTWHEG_Heading3 {
            get {
                return ResourceManager.GetString("Blog_TPTWHEG_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_TPTWHEG_Heading4 {
            get {
                return ResourceManager.GetString("Blog_TPTWHEG_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_TPTWHEG_Summary {
            get {
                return ResourceManager.GetString("Blog_TPTWHEG_Summary", resourceCulture);
            }
        }
        
        public static string Blog_TPTWHEG_Text1 {
            get {
                return ResourceManager.GetString("Blog_TPTWHEG_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TPTWHEG_Text2 {
            get {
                return ResourceManager.GetString("Blog_TPTWHEG_Text2", resourceCulture);
            }
        }
        
        public static string Blog_TPTWHEG_Text3 {
            get {
                return ResourceManager.GetString("Blog_TPTWHEG_Text3", resourceCulture);
            }
        }
        
        public static string Blog_TPTWHEG_Title {
            get {
                return ResourceManager.GetString("Blog_TPTWHEG_Title", resourceCulture);
            }
        }
        
        public static string Blog_Try_Download_Mobile_App_Text {
            get {
                return ResourceManager.GetString("Blog_Try_Download_Mobile_App_Text", resourceCulture);
            }
        }
        
        public static string Blog_TSTE_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_TSTE_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TSTE_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_TSTE_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TSTE_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_TSTE_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_TSTE_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_TSTE_H1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_TSTE_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_TSTE_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TSTE_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_TSTE_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_TSTE_Heading1 {
            get {
                return ResourceManager.GetString("Blog_TSTE_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_TSTE_Heading2 {
            get {
                return ResourceManager.GetString("Blog_TSTE_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_TSTE_Summary {
            get {
                return ResourceManager.GetString("Blog_TSTE_Summary", resourceCulture);
            }
        }
        
        public static string Blog_TSTE_Text1 {
            get {
                return ResourceManager.GetString("Blog_TSTE_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TSTE_Title {
            get {
                return ResourceManager.GetString("Blog_TSTE_Title", resourceCulture);
            }
        }
        
        public static string Blog_TUGFEDE_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_TUGFEDE_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TUGFEDE_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_TUGFEDE_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_TUGFEDE_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_TUGFEDE_H1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_TUGFEDE_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_TUGFEDE_H1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_TUGFEDE_H1_Text5 {
            get {
                return ResourceManager.GetString("Blog_TUGFEDE_H1_Text5", resourceCulture);
            }
        }
        
        public static string Blog_TUGFEDE_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_TUGFEDE_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TUGFEDE_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_TUGFEDE_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_TUGFEDE_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_TUGFEDE_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_TUGFEDE_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_TUGFEDE_H2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_TUGFEDE_H2_Text5 {
            get {
                return ResourceManager.GetString("Blog_TUGFEDE_H2_Text5", resourceCulture);
            }
        }
        
        public static string Blog_TUGFEDE_H2_Text6 {
            get {
                return ResourceManager.GetString("Blog_TUGFEDE_H2_Text6", resourceCulture);
            }
        }
        
        public static string Blog_TUGFEDE_H2_Text7 {
            get {
                return ResourceManager.GetString("Blog_TUGFEDE_H2_Text7", resourceCulture);
            }
        }
        
        public static string Blog_TUGFEDE_H2_Text8 {
            get {
                return ResourceManager.GetString("Blog_TUGFEDE_H2_Text8", resourceCulture);
            }
        }
        
        public static string Blog_TUGFEDE_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_TUGFEDE_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TUGFEDE_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_TUGFEDE_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_TUGFEDE_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_TUGFEDE_H3_Text3", resourceCulture);
            }
        }
        
        public static string Blog_TUGFEDE_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_TUGFEDE_H3_Text4", resourceCulture);
            }
        }
        
        public static string Blog_TUGFEDE_H3_Text5 {
            get {
                return ResourceManager.GetString("Blog_TUGFEDE_H3_Text5", resourceCulture);
            }
        }
        
        public static string Blog_TUGFEDE_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_TUGFEDE_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TUGFEDE_H4_Text10 {
            get {
                return ResourceManager.GetString("Blog_TUGFEDE_H4_Text10", resourceCulture);
            }
        }
        
        public static string Blog_TUGFEDE_H4_Text2 {
            get {
                return ResourceManager.GetString("Blog_TUGFEDE_H4_Text2", resourceCulture);
            }
        }
        
        public static string Blog_TUGFEDE_H4_Text3 {
            get {
                return ResourceManager.GetString("Blog_TUGFEDE_H4_Text3", resourceCulture);
            }
        }
        
        public static string Blog_TUGFEDE_H4_Text4 {
            get {
                return ResourceManager.GetString("Blog_TUGFEDE_H4_Text4", resourceCulture);
            }
        }
        
        public static string Blog_TUGFEDE_H4_Text5 {
            get {
                return ResourceManager.GetString("Blog_TUGFEDE_H4_Text5", resourceCulture);
            }
        }
        
        public static string Blog_TUGFEDE_H4_Text6 {
            get {
                return ResourceManager.GetString("Blog_TUGFEDE_H4_Text6", resourceCulture);
            }
        }
        
        public static string Blog_TUGFEDE_H4_Text7 {
            get {
                return ResourceManager.GetString("Blog_TUGFEDE_H4_Text7", resourceCulture);
            }
        }
        
        public static string Blog_TUGFEDE_H4_Text8 {
            get {
                return ResourceManager.GetString("Blog_TUGFEDE_H4_Text8", resourceCulture);
            }
        }
    }
}
