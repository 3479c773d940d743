namespace CyveZo.Content.Properties {
    public partial class Resources {
        
        public static string Blog_Download_IOS_Window {
            get {
                return ResourceManager.GetString("Blog_Download_IOS_Window", resourceCulture);
            }
        }
        
        public static string Blog_Download_Text1 {
            get {
                return ResourceManager.GetString("Blog_Download_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DRATIUIN_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_DRATIUIN_Conclusion_Heading", resourceCulture);
            }
        }
        
        public static string Blog_DRATIUIN_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_DRATIUIN_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DRATIUIN_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_DRATIUIN_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DRATIUIN_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_DRATIUIN_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DRATIUIN_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_DRATIUIN_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DRATIUIN_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_DRATIUIN_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_DRATIUIN_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_DRATIUIN_H3_Text3", resourceCulture);
            }
        }
        
        public static string Blog_DRATIUIN_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_DRATIUIN_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_DRATIUIN_Heading1 {
            get {
                return ResourceManager.GetString("Blog_DRATIUIN_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_DRATIUIN_Heading2 {
            get {
                return ResourceManager.GetString("Blog_DRATIUIN_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_DRATIUIN_Heading3 {
            get {
                return ResourceManager.GetString("Blog_DRATIUIN_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_DRATIUIN_Heading4 {
            get {
                return ResourceManager.GetString("Blog_DRATIUIN_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_DRATIUIN_Summary {
            get {
                return ResourceManager.GetString("Blog_DRATIUIN_Summary", resourceCulture);
            }
        }
        
        public static string Blog_DRATIUIN_Title {
            get {
                return ResourceManager.GetString("Blog_DRATIUIN_Title", resourceCulture);
            }
        }
        
        public static string Blog_EAB_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_EAB_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EAB_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_EAB_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EAB_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_EAB_H1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_EAB_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_EAB_H1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_EAB_Heading1 {
            get {
                return ResourceManager.GetString("Blog_EAB_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_EAB_Summary {
            get {
                return ResourceManager.GetString("Blog_EAB_Summary", resourceCulture);
            }
        }
        
        public static string Blog_EAB_Text1 {
            get {
                return ResourceManager.GetString("Blog_EAB_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EAB_Text2 {
            get {
                return ResourceManager.GetString("Blog_EAB_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EAB_Text3 {
            get {
                return ResourceManager.GetString("Blog_EAB_Text3", resourceCulture);
            }
        }
        
        public static string Blog_EAB_Text4 {
            get {
                return ResourceManager.GetString("Blog_EAB_Text4", resourceCulture);
            }
        }
        
        public static string Blog_EAB_Text5 {
            get {
                return ResourceManager.GetString("Blog_EAB_Text5", resourceCulture);
            }
        }
        
        public static string Blog_EAB_Text6 {
            get {
                return ResourceManager.GetString("Blog_EAB_Text6", resourceCulture);
            }
        }
        
        public static string Blog_EAB_Text7 {
            get {
                return ResourceManager.GetString("Blog_EAB_Text7", resourceCulture);
            }
        }
        
        public static string Blog_EAB_Text8 {
            get {
                return ResourceManager.GetString("Blog_EAB_Text8", resourceCulture);
            }
        }
        
        public static string Blog_EAB_Title {
            get {
                return ResourceManager.GetString("Blog_EAB_Title", resourceCulture);
            }
        }
        
        public static string Blog_EDIKPNY_H1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_EDIKPNY_H1_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EDIKPNY_H1_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_EDIKPNY_H1_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EDIKPNY_H1_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_EDIKPNY_H1_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EDIKPNY_H1_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_EDIKPNY_H1_SH4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EDIKPNY_H1_SH4_Text2 {
            get {
                return ResourceManager.GetString("Blog_EDIKPNY_H1_SH4_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EDIKPNY_H1_SH5_Text1 {
            get {
                return ResourceManager.GetString("Blog_EDIKPNY_H1_SH5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EDIKPNY_H1_SH5_Text2 {
            get {
                return ResourceManager.GetString("Blog_EDIKPNY_H1_SH5_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EDIKPNY_H1_SH5_Text3 {
            get {
                return ResourceManager.GetString("Blog_EDIKPNY_H1_SH5_Text3", resourceCulture);
            }
        }
        
        public static string Blog_EDIKPNY_H1_SH5_Text4 {
            get {
                return ResourceManager.GetString("Blog_EDIKPNY_H1_SH5_Text4", resourceCulture);
            }
        }
        
        public static string Blog_EDIKPNY_H1_SH5_Text5 {
            get {
                return ResourceManager.GetString("Blog_EDIKPNY_H1_SH5_Text5", resourceCulture);
            }
        }
        
        public static string Blog_EDIKPNY_H1_SH6_Text1 {
            get {
                return ResourceManager.GetString("Blog_EDIKPNY_H1_SH6_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EDIKPNY_H1_SH6_Text2 {
            get {
                return ResourceManager.GetString("Blog_EDIKPNY_H1_SH6_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EDIKPNY_H1_SH6_Text3 {
            get {
                return ResourceManager.GetString("Blog_EDIKPNY_H1_SH6_Text3", resourceCulture);
            }
        }
        
        public static string Blog_EDIKPNY_H1_SH6_Text4 {
            get {
                return ResourceManager.GetString("Blog_EDIKPNY_H1_SH6_Text4", resourceCulture);
            }
        }
        
        public static string Blog_EDIKPNY_H1_SH6_Text5 {
            get {
                return ResourceManager.GetString("Blog_EDIKPNY_H1_SH6_Text5", resourceCulture);
            }
        }
        
        public static string Blog_EDIKPNY_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_EDIKPNY_H1_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_EDIKPNY_H1_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_EDIKPNY_H1_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_EDIKPNY_H1_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_EDIKPNY_H1_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_EDIKPNY_H1_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_EDIKPNY_H1_SubHeading4", resourceCulture);
            }
        }
        
        public static string Blog_EDIKPNY_H1_SubHeading5 {
            get {
                return ResourceManager.GetString("Blog_EDIKPNY_H1_SubHeading5", resourceCulture);
            }
        }
        
        public static string Blog_EDIKPNY_H1_SubHeading6 {
            get {
                return ResourceManager.GetString("Blog_EDIKPNY_H1_SubHeading6", resourceCulture);
            }
        }
        
        public static string Blog_EDIKPNY_Heading1 {
            get {
                return ResourceManager.GetString("Blog_EDIKPNY_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_EDIKPNY_Summary {
            get {
                return ResourceManager.GetString("Blog_EDIKPNY_Summary", resourceCulture);
            }
        }
        
        public static string Blog_EDIKPNY_Text1 {
            get {
                return ResourceManager.GetString("Blog_EDIKPNY_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EDIKPNY_Text2 {
            get {
                return ResourceManager.GetString("Blog_EDIKPNY_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EDIKPNY_Text4 {
            get {
                return ResourceManager.GetString("Blog_EDIKPNY_Text4", resourceCulture);
            }
        }
        
        public static string Blog_EDIKPNY_Title {
            get {
                return ResourceManager.GetString("Blog_EDIKPNY_Title", resourceCulture);
            }
        }
        
        public static string Blog_EFPECT_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_EFPECT_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EFPECT_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_EFPECT_Conclusion_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EFPECT_H1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_EFPECT_H1_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EFPECT_H1_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_EFPECT_H1_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EFPECT_H1_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_EFPECT_H1_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EFPECT_H1_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_EFPECT_H1_SH4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EFPECT_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_EFPECT_H1_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_EFPECT_H1_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_EFPECT_H1_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_EFPECT_H1_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_EFPECT_H1_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_EFPECT_H1_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_EFPECT_H1_SubHeading4", resourceCulture);
            }
        }
        
        public static string Blog_EFPECT_H2_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_EFPECT_H2_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EFPECT_H2_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_EFPECT_H2_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EFPECT_H2_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_EFPECT_H2_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_EFPECT_H2_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_EFPECT_H2_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_EFPECT_Heading1 {
            get {
                return ResourceManager.GetString("Blog_EFPECT_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_EFPECT_Heading2 {
            get {
                return ResourceManager.GetString("Blog_EFPECT_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_EFPECT_Summary {
            get {
                return ResourceManager.GetString("Blog_EFPECT_Summary", resourceCulture);
            }
        }
        
        public static string Blog_EFPECT_Text1 {
            get {
                return ResourceManager.GetString("Blog_EFPECT_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EFPECT_Text2 {
            get {
                return ResourceManager.GetString("Blog_EFPECT_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EFPECT_Title {
            get {
                return ResourceManager.GetString("Blog_EFPECT_Title", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_Conclusion {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_Conclusion", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_Conclusion_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_H1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_H1_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_H1_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_H1_SH1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_H1_SH1_Text3 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_H1_SH1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_H1_SH1_Text4 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_H1_SH1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_H1_SH1_Text5 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_H1_SH1_Text5", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_H1_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_H2_Text10 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_H2_Text10", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_H2_Text11 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_H2_Text11", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_H2_Text12 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_H2_Text12", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_H2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_H2_Text5 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_H2_Text5", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_H2_Text6 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_H2_Text6", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_H2_Text7 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_H2_Text7", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_H2_Text8 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_H2_Text8", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_H2_Text9 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_H2_Text9", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_H4_Text2 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_H4_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_H4_Text3 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_H4_Text3", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_H4_Text4 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_H4_Text4", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_Heading1 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_Heading2 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_Heading3 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_Heading4 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_M1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_M1_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_M1_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_M1_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_M1_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_M1_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_M1_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_M1_SH4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_M1_SH5_Text1 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_M1_SH5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_Main_Heading1 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_Main_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_Main_Text1 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_Main_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_Main_Text2 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_Main_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_Main_Text3 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_Main_Text3", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_Main_Text4 {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_Main_Text4", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_Summary {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_Summary", resourceCulture);
            }
        }
        
        public static string Blog_EGEODUNA_Title {
            get {
                return ResourceManager.GetString("Blog_EGEODUNA_Title", resourceCulture);
            }
        }
        
        public static string Blog_EHI_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_EHI_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EHI_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_EHI_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EHI_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_EHI_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EHI_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_EHI_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EHI_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_EHI_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EHI_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_EHI_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_EHI_H3_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_EHI_H3_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EHI_H3_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_EHI_H3_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EHI_H3_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_EHI_H3_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EHI_H3_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_EHI_H3_SH4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EHI_H3_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_EHI_H3_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_EHI_H3_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_EHI_H3_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_EHI_H3_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_EHI_H3_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_EHI_H3_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_EHI_H3_SubHeading4", resourceCulture);
            }
        }
        
        public static string Blog_EHI_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_EHI_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EHI_Heading1 {
            get {
                return ResourceManager.GetString("Blog_EHI_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_EHI_Heading2 {
            get {
                return ResourceManager.GetString("Blog_EHI_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_EHI_Heading3 {
            get {
                return ResourceManager.GetString("Blog_EHI_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_EHI_Summary {
            get {
                return ResourceManager.GetString("Blog_EHI_Summary", resourceCulture);
            }
        }
        
        public static string Blog_EHI_Text1 {
            get {
                return ResourceManager.GetString("Blog_EHI_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EHI_Text2 {
            get {
                return ResourceManager.GetString("Blog_EHI_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EHI_Title {
            get {
                return ResourceManager.GetString("Blog_EHI_Title", resourceCulture);
            }
        }
        
        public static string Blog_EIAWII_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_EIAWII_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EIAWII_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_EIAWII_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EIAWII_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_EIAWII_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EIAWII_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_EIAWII_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EIAWII_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_EIAWII_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EIAWII_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_EIAWII_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EIAWII_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_EIAWII_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EIAWII_H4_Text2 {
            get {
                return ResourceManager.GetString("Blog_EIAWII_H4_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EIAWII_Heading1 {
            get {
                return ResourceManager.GetString("Blog_EIAWII_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_EIAWII_Heading2 {
            get {
                return ResourceManager.GetString("Blog_EIAWII_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_EIAWII_Heading3 {
            get {
                return ResourceManager.GetString("Blog_EIAWII_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_EIAWII_Heading4 {
            get {
                return ResourceManager.GetString("Blog_EIAWII_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_EIAWII_Summary {
            get {
                return ResourceManager.GetString("Blog_EIAWII_Summary", resourceCulture);
            }
        }
        
        public static string Blog_EIAWII_Text1 {
            get {
                return ResourceManager.GetString("Blog_EIAWII_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EIAWII_Text2 {
            get {
                return ResourceManager.GetString("Blog_EIAWII_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EIAWII_Title {
            get {
                return ResourceManager.GetString("Blog_EIAWII_Title", resourceCulture);
            }
        }
        
        public static string Blog_EIBM_Conclusion_ContactUs {
            get {
                return ResourceManager.GetString("Blog_EIBM_Conclusion_ContactUs", resourceCulture);
            }
        }
        
        public static string Blog_EIBM_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_EIBM_Conclusion_Heading", resourceCulture);
            }
        }
        
        public static string Blog_EIBM_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_EIBM_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EIBM_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_EIBM_Conclusion_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EIBM_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EIBM_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EIBM_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_EIBM_H2_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H2_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EIBM_H2_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H2_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EIBM_H2_SH2_Text2 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H2_SH2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_EIBM_H2_SH2_Text3 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H2_SH2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_EIBM_H2_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H2_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EIBM_H2_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H2_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_EIBM_H2_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H2_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_EIBM_H2_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H2_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_EIBM_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EIBM_H3_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H3_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_EIBM_H3_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H3_SH2_Text1", resourceCulture);
            }
        }
    }
}
