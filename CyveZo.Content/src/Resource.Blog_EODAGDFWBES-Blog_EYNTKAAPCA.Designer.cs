namespace CyveZo.Content {
    // ReSharper disable All
    
    
    public partial class Resource {
        
        public static string Blog_EODAGDFWBES_H2_SH2_Text9 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H2_SH2_Text9", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H2_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H2_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H2_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H2_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H2_Text5 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H2_Text5", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H3_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H3_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H3_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H3_SH1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H3_SH1_Text3 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H3_SH1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H3_SH1_Text4 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H3_SH1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H3_SH1_Text5 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H3_SH1_Text5", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H3_SH1_Text6 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H3_SH1_Text6", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H3_SH1_Text7 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H3_SH1_Text7", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H3_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H3_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H3_SH2_Text2 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H3_SH2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H3_SH2_Text3 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H3_SH2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H3_SH2_Text4 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H3_SH2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H3_SH2_Text5 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H3_SH2_Text5", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H3_SH2_Text6 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H3_SH2_Text6", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H3_SH2_Text7 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H3_SH2_Text7", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H3_SH2_Text8 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H3_SH2_Text8", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H3_SH2_Text9 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H3_SH2_Text9", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H3_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H3_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H3_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H3_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H4_Text2 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H4_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H5_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H5_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H5_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H5_Conclusion_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_H5_Conclusion_Text3 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H5_Conclusion_Text3", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_Heading1 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_Heading2 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_Heading3 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_Heading4 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_Heading5 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_Heading5", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_Summary {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_Summary", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_Text1 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_Text2 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_Text3 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_Text3", resourceCulture);
            }
        }
        
        public static string Blog_EODAGDFWBES_Tittle {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_Tittle", resourceCulture);
            }
        }
        
        public static string Blog_ES_conclusion {
            get {
                return ResourceManager.GetString("Blog_ES_conclusion", resourceCulture);
            }
        }
        
        public static string Blog_ES_H1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_ES_H1_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ES_H1_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_ES_H1_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ES_H1_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_ES_H1_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ES_H1_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_ES_H1_SH4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ES_H1_SH5_Text1 {
            get {
                return ResourceManager.GetString("Blog_ES_H1_SH5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ES_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_ES_H1_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_ES_H1_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_ES_H1_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_ES_H1_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_ES_H1_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_ES_H1_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_ES_H1_SubHeading4", resourceCulture);
            }
        }
        
        public static string Blog_ES_H1_SubHeading5 {
            get {
                return ResourceManager.GetString("Blog_ES_H1_SubHeading5", resourceCulture);
            }
        }
        
        public static string Blog_ES_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_ES_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ES_H2_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_ES_H2_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ES_H2_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_ES_H2_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ES_H2_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_ES_H2_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ES_H2_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_ES_H2_SH4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ES_H2_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_ES_H2_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_ES_H2_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_ES_H2_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_ES_H2_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_ES_H2_SubHeading3", resourceCulture);
            }
        }
        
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
        
        public static string Blog_EYNTKAAPCA_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_Conclusion_Heading", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_Conclusion_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_Conclusion_Text3 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_Conclusion_Text3", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_Conclusion_Text4 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_Conclusion_Text4", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_Conclusion_Text5 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_Conclusion_Text5", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_Conclusion_Text6 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_Conclusion_Text6", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_Conclusion_Text7 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_Conclusion_Text7", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text10 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text10", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text11 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text11", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text12 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text12", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text13 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text13", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text14 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text14", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text15 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text15", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text16 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text16", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text17 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text17", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text18 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text18", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text19 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text19", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text20 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text20", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text21 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text21", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text22 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text22", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text23 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text23", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text24 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text24", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text25 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text25", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text26 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text26", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text27 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text27", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text28 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text28", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text29 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text29", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text30 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text30", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text31 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text31", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text32 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text32", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text33 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text33", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text34 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text34", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text35 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text35", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text36 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text36", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text37 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text37", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text38 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text38", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text39 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text39", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text40 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text40", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text41 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text41", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text42 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text42", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text43 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text43", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text44 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text44", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text45 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text45", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text46 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text46", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text47 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text47", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text48 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text48", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text49 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text49", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text5 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text5", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text50 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text50", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text51 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text51", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text52 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text52", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text53 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text53", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text54 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text54", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text55 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text55", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text56 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text56", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text57 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text57", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text58 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text58", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text59 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text59", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text6 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text6", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text60 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text60", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text61 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text61", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text62 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text62", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text63 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text63", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text64 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text64", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text65 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text65", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text66 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text66", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text7 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text7", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text8 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text8", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H1_Text9 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H1_Text9", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_H2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_Heading1 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_EYNTKAAPCA_Heading2 {
            get {
                return ResourceManager.GetString("Blog_EYNTKAAPCA_Heading2", resourceCulture);
            }
        }
    }
}
