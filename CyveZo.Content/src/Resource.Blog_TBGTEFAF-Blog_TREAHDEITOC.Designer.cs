namespace CyveZo.Content {
    public partial class Resource {
        
        public static string Blog_TBGTEFAF_Text11 {
            get {
                return ResourceManager.GetString("Blog_TBGTEFAF_Text11", resourceCulture);
            }
        }
        
        public static string Blog_TBGTEFAF_Text12 {
            get {
                return ResourceManager.GetString("Blog_TBGTEFAF_Text12", resourceCulture);
            }
        }
        
        public static string Blog_TBGTEFAF_Text13 {
            get {
                return ResourceManager.GetString("Blog_TBGTEFAF_Text13", resourceCulture);
            }
        }
        
        public static string Blog_TBGTEFAF_Text14 {
            get {
                return ResourceManager.GetString("Blog_TBGTEFAF_Text14", resourceCulture);
            }
        }
        
        public static string Blog_TBGTEFAF_Text15 {
            get {
                return ResourceManager.GetString("Blog_TBGTEFAF_Text15", resourceCulture);
            }
        }
        
        public static string Blog_TBGTEFAF_Text16 {
            get {
                return ResourceManager.GetString("Blog_TBGTEFAF_Text16", resourceCulture);
            }
        }
        
        public static string Blog_TBGTEFAF_Text17 {
            get {
                return ResourceManager.GetString("Blog_TBGTEFAF_Text17", resourceCulture);
            }
        }
        
        public static string Blog_TBGTEFAF_Text18 {
            get {
                return ResourceManager.GetString("Blog_TBGTEFAF_Text18", resourceCulture);
            }
        }
        
        public static string Blog_TBGTEFAF_Text2 {
            get {
                return ResourceManager.GetString("Blog_TBGTEFAF_Text2", resourceCulture);
            }
        }
        
        public static string Blog_TBGTEFAF_Text3 {
            get {
                return ResourceManager.GetString("Blog_TBGTEFAF_Text3", resourceCulture);
            }
        }
        
        public static string Blog_TBGTEFAF_Text4 {
            get {
                return ResourceManager.GetString("Blog_TBGTEFAF_Text4", resourceCulture);
            }
        }
        
        public static string Blog_TBGTEFAF_Text5 {
            get {
                return ResourceManager.GetString("Blog_TBGTEFAF_Text5", resourceCulture);
            }
        }
        
        public static string Blog_TBGTEFAF_Text6 {
            get {
                return ResourceManager.GetString("Blog_TBGTEFAF_Text6", resourceCulture);
            }
        }
        
        public static string Blog_TBGTEFAF_Text7 {
            get {
                return ResourceManager.GetString("Blog_TBGTEFAF_Text7", resourceCulture);
            }
        }
        
        public static string Blog_TBGTEFAF_Text8 {
            get {
                return ResourceManager.GetString("Blog_TBGTEFAF_Text8", resourceCulture);
            }
        }
        
        public static string Blog_TBGTEFAF_Text9 {
            get {
                return ResourceManager.GetString("Blog_TBGTEFAF_Text9", resourceCulture);
            }
        }
        
        public static string Blog_TBGTEFAF_Title {
            get {
                return ResourceManager.GetString("Blog_TBGTEFAF_Title", resourceCulture);
            }
        }
        
        public static string Blog_Lordavel_Document {
            get {
                return ResourceManager.GetString("Blog_Lordavel_Document", resourceCulture);
            }
        }
        
        public static string Blog_Technical_Document {
            get {
                return ResourceManager.GetString("Blog_Technical_Document", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_Conclusion_Heading", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_Conclusion_Text2", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_Conclusion_Text3 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_Conclusion_Text3", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_Conclusion_Text4 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_Conclusion_Text4", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_Conclusion_Text5 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_Conclusion_Text5", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_Conclusion_Text6 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_Conclusion_Text6", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_Conclusion_Text7 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_Conclusion_Text7", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_Conclusion_Text8 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_Conclusion_Text8", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_Conclusion_Text9 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_Conclusion_Text9", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H2_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H2_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H2_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H2_SH1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H2_SH1_Text3 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H2_SH1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H2_SH1_Text4 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H2_SH1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H2_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H2_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H2_Text5 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H2_Text5", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H3_Text10 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H3_Text10", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H3_Text11 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H3_Text11", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H3_Text12 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H3_Text12", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H3_Text13 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H3_Text13", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H3_Text14 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H3_Text14", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H3_Text15 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H3_Text15", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H3_Text16 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H3_Text16", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H3_Text17 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H3_Text17", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H3_Text18 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H3_Text18", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H3_Text19 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H3_Text19", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H3_Text20 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H3_Text20", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H3_Text3", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H3_Text4", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H3_Text5 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H3_Text5", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H3_Text6 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H3_Text6", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H3_Text7 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H3_Text7", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H3_Text8 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H3_Text8", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H3_Text9 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H3_Text9", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H4_Text10 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H4_Text10", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H4_Text11 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H4_Text11", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H4_Text12 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H4_Text12", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H4_Text13 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H4_Text13", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H4_Text2 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H4_Text2", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H4_Text3 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H4_Text3", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H4_Text4 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H4_Text4", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H4_Text5 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H4_Text5", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H4_Text6 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H4_Text6", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H4_Text7 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H4_Text7", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H4_Text8 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H4_Text8", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H4_Text9 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H4_Text9", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H5_Text1 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H5_Text2 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H5_Text2", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_H5_Text3 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_H5_Text3", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_Heading1 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_Heading2 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_Heading3 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_Heading4 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_Heading5 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_Heading5", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_Summary {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_Summary", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_Text1 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_Text1", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_Text2 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_Text2", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_Text3 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_Text3", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_Text4 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_Text4", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_Text5 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_Text5", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_Text6 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_Text6", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_Text7 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_Text7", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_Text8 {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_Text8", resourceCulture);
            }
        }
        
        public static string Blog_THRUFAHSEFT_Title {
            get {
                return ResourceManager.GetString("Blog_THRUFAHSEFT_Title", resourceCulture);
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
        
        public static string Blog_TREAHDEITOC_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_Conclusion_Heading", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_Conclusion_Text2", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_Conclusion_Text3 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_Conclusion_Text3", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_Conclusion_Text4 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_Conclusion_Text4", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_H1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_H1_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_H1_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_H1_SH1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_H1_SH1_Text3 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_H1_SH1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_H1_SH1_Text4 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_H1_SH1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_H1_SH1_Text5 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_H1_SH1_Text5", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_H1_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_H1_Text10 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_H1_Text10", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_H1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_H1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_H1_Text5 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_H1_Text5", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_H1_Text6 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_H1_Text6", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_H1_Text7 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_H1_Text7", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_H1_Text8 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_H1_Text8", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_H1_Text9 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_H1_Text9", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_H2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_H2_Text5 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_H2_Text5", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_Heading1 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_Heading2 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_Summary {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_Summary", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_Text1 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_Text1", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_Text2 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_Text2", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_Text3 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_Text3", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_Text4 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_Text4", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_Text5 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_Text5", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_Text6 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_Text6", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_Text7 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_Text7", resourceCulture);
            }
        }
        
        public static string Blog_TREAHDEITOC_Text8 {
            get {
                return ResourceManager.GetString("Blog_TREAHDEITOC_Text8", resourceCulture);
            }
        }
    }
}
