namespace CyveZo.Content.Properties {
    public partial class Resources {

        public static string Blog_EIBM_H3_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H3_SubHeading1", resourceCulture);
            }
        }

        public static string Blog_EIBM_H3_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H3_SubHeading2", resourceCulture);
            }
        }

        public static string Blog_EIBM_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H3_Text1", resourceCulture);
            }
        }

        public static string Blog_EIBM_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H3_Text2", resourceCulture);
            }
        }

        public static string Blog_EIBM_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H4_Text1", resourceCulture);
            }
        }

        public static string Blog_EIBM_H4_Text2 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H4_Text2", resourceCulture);
            }
        }

        public static string Blog_EIBM_H4_Text3 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H4_Text3", resourceCulture);
            }
        }

        public static string Blog_EIBM_H4_Text4 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H4_Text4", resourceCulture);
            }
        }

        public static string Blog_EIBM_H5_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H5_SH1_Text1", resourceCulture);
            }
        }

        public static string Blog_EIBM_H5_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H5_SH2_Text1", resourceCulture);
            }
        }

        public static string Blog_EIBM_H5_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H5_SH3_Text1", resourceCulture);
            }
        }

        public static string Blog_EIBM_H5_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H5_SH4_Text1", resourceCulture);
            }
        }

        public static string Blog_EIBM_H5_SH5_Text1 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H5_SH5_Text1", resourceCulture);
            }
        }

        public static string Blog_EIBM_H5_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H5_SubHeading1", resourceCulture);
            }
        }

        public static string Blog_EIBM_H5_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H5_SubHeading2", resourceCulture);
            }
        }

        public static string Blog_EIBM_H5_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H5_SubHeading3", resourceCulture);
            }
        }

        public static string Blog_EIBM_H5_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H5_SubHeading4", resourceCulture);
            }
        }

        public static string Blog_EIBM_H5_SubHeading5 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H5_SubHeading5", resourceCulture);
            }
        }

        public static string Blog_EIBM_H5_Text1 {
            get {
                return ResourceManager.GetString("Blog_EIBM_H5_Text1", resourceCulture);
            }
        }

        public static string Blog_EIBM_Heading1 {
            get {
                return ResourceManager.GetString("Blog_EIBM_Heading1", resourceCulture);
            }
        }

        public static string Blog_EIBM_Heading2 {
            get {
                return ResourceManager.GetString("Blog_EIBM_Heading2", resourceCulture);
            }
        }

        public static string Blog_EIBM_Heading3 {
            get {
                return ResourceManager.GetString("Blog_EIBM_Heading3", resourceCulture);
            }
        }

        public static string Blog_EIBM_Heading4 {
            get {
                return ResourceManager.GetString("Blog_EIBM_Heading4", resourceCulture);
            }
        }

        public static string Blog_EIBM_Heading5 {
            get {
                return ResourceManager.GetString("Blog_EIBM_Heading5", resourceCulture);
            }
        }

        public static string Blog_EIBM_Summary {
            get {
                return ResourceManager.GetString("Blog_EIBM_Summary", resourceCulture);
            }
        }

        public static string Blog_EIBM_Text1 {
            get {
                return ResourceManager.GetString("Blog_EIBM_Text1", resourceCulture);
            }
        }

        public static string Blog_EIBM_Text2 {
            get {
                return ResourceManager.GetString("Blog_EIBM_Text2", resourceCulture);
            }
        }

        public static string Blog_EIBM_Title {
            get {
                return ResourceManager.GetString("Blog_EIBM_Title", resourceCulture);
            }
        }

        public static string Blog_EILI_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_EILI_Conclusion_Text1", resourceCulture);
            }
        }

        public static string Blog_EILI_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_EILI_Conclusion_Text2", resourceCulture);
            }
        }

        public static string Blog_EILI_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_EILI_H1_Text1", resourceCulture);
            }
        }

        public static string Blog_EILI_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_EILI_H1_Text2", resourceCulture);
            }
        }

        public static string Blog_EILI_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_EILI_H1_Text3", resourceCulture);
            }
        }

        public static string Blog_EILI_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_EILI_H2_Text1", resourceCulture);
            }
        }

        public static string Blog_EILI_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_EILI_H2_Text2", resourceCulture);
            }
        }

        public static string Blog_EILI_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_EILI_H2_Text3", resourceCulture);
            }
        }

        public static string Blog_EILI_Heading1 {
            get {
                return ResourceManager.GetString("Blog_EILI_Heading1", resourceCulture);
            }
        }

        public static string Blog_EILI_Heading2 {
            get {
                return ResourceManager.GetString("Blog_EILI_Heading2", resourceCulture);
            }
        }

        public static string Blog_EILI_Summary {
            get {
                return ResourceManager.GetString("Blog_EILI_Summary", resourceCulture);
            }
        }

        public static string Blog_EILI_Text1 {
            get {
                return ResourceManager.GetString("Blog_EILI_Text1", resourceCulture);
            }
        }

        public static string Blog_EILI_Text2 {
            get {
                return ResourceManager.GetString("Blog_EILI_Text2", resourceCulture);
            }
        }

        public static string Blog_EILI_Title {
            get {
                return ResourceManager.GetString("Blog_EILI_Title", resourceCulture);
            }
        }

        public static string Blog_EITPS_Conclusion_ContactUs {
            get {
                return ResourceManager.GetString("Blog_EITPS_Conclusion_ContactUs", resourceCulture);
            }
        }

        public static string Blog_EITPS_Conclusion_Future_download_Text1 {
            get {
                return ResourceManager.GetString("Blog_EITPS_Conclusion_Future_download_Text1", resourceCulture);
            }
        }

        public static string Blog_EITPS_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_EITPS_Conclusion_Heading", resourceCulture);
            }
        }

        public static string Blog_EITPS_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_EITPS_Conclusion_Text1", resourceCulture);
            }
        }

        public static string Blog_EITPS_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_EITPS_Conclusion_Text2", resourceCulture);
            }
        }

        public static string Blog_EITPS_H1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_EITPS_H1_SH1_Text1", resourceCulture);
            }
        }

        public static string Blog_EITPS_H1_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_EITPS_H1_SH2_Text1", resourceCulture);
            }
        }

        public static string Blog_EITPS_H1_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_EITPS_H1_SH3_Text1", resourceCulture);
            }
        }

        public static string Blog_EITPS_H1_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_EITPS_H1_SH4_Text1", resourceCulture);
            }
        }

        public static string Blog_EITPS_H1_SH5_Text1 {
            get {
                return ResourceManager.GetString("Blog_EITPS_H1_SH5_Text1", resourceCulture);
            }
        }

        public static string Blog_EITPS_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_EITPS_H1_SubHeading1", resourceCulture);
            }
        }

        public static string Blog_EITPS_H1_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_EITPS_H1_SubHeading2", resourceCulture);
            }
        }

        public static string Blog_EITPS_H1_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_EITPS_H1_SubHeading3", resourceCulture);
            }
        }

        public static string Blog_EITPS_H1_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_EITPS_H1_SubHeading4", resourceCulture);
            }
        }

        public static string Blog_EITPS_H1_SubHeading5 {
            get {
                return ResourceManager.GetString("Blog_EITPS_H1_SubHeading5", resourceCulture);
            }
        }

        public static string Blog_EITPS_H2_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_EITPS_H2_SH1_Text1", resourceCulture);
            }
        }

        public static string Blog_EITPS_H2_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_EITPS_H2_SH2_Text1", resourceCulture);
            }
        }

        public static string Blog_EITPS_H2_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_EITPS_H2_SH3_Text1", resourceCulture);
            }
        }

        public static string Blog_EITPS_H2_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_EITPS_H2_SH4_Text1", resourceCulture);
            }
        }

        public static string Blog_EITPS_H2_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_EITPS_H2_SubHeading1", resourceCulture);
            }
        }

        public static string Blog_EITPS_H2_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_EITPS_H2_SubHeading2", resourceCulture);
            }
        }

        public static string Blog_EITPS_H2_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_EITPS_H2_SubHeading3", resourceCulture);
            }
        }

        public static string Blog_EITPS_H2_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_EITPS_H2_SubHeading4", resourceCulture);
            }
        }

        public static string Blog_EITPS_H3_SH_3Text1 {
            get {
                return ResourceManager.GetString("Blog_EITPS_H3_SH_3Text1", resourceCulture);
            }
        }

        public static string Blog_EITPS_H3_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_EITPS_H3_SH1_Text1", resourceCulture);
            }
        }

        public static string Blog_EITPS_H3_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_EITPS_H3_SH2_Text1", resourceCulture);
            }
        }

        public static string Blog_EITPS_H3_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_EITPS_H3_SH4_Text1", resourceCulture);
            }
        }

        public static string Blog_EITPS_H3_SH5_Text1 {
            get {
                return ResourceManager.GetString("Blog_EITPS_H3_SH5_Text1", resourceCulture);
            }
        }

        public static string Blog_EITPS_H3_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_EITPS_H3_SubHeading1", resourceCulture);
            }
        }

        public static string Blog_EITPS_H3_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_EITPS_H3_SubHeading2", resourceCulture);
            }
        }

        public static string Blog_EITPS_H3_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_EITPS_H3_SubHeading3", resourceCulture);
            }
        }

        public static string Blog_EITPS_H3_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_EITPS_H3_SubHeading4", resourceCulture);
            }
        }

        public static string Blog_EITPS_H3_SubHeading5 {
            get {
                return ResourceManager.GetString("Blog_EITPS_H3_SubHeading5", resourceCulture);
            }
        }

        public static string Blog_EITPS_Heading1 {
            get {
                return ResourceManager.GetString("Blog_EITPS_Heading1", resourceCulture);
            }
        }

        public static string Blog_EITPS_Heading2 {
            get {
                return ResourceManager.GetString("Blog_EITPS_Heading2", resourceCulture);
            }
        }

        public static string Blog_EITPS_Heading3 {
            get {
                return ResourceManager.GetString("Blog_EITPS_Heading3", resourceCulture);
            }
        }

        public static string Blog_EITPS_Summary {
            get {
                return ResourceManager.GetString("Blog_EITPS_Summary", resourceCulture);
            }
        }

        public static string Blog_EITPS_Text1 {
            get {
                return ResourceManager.GetString("Blog_EITPS_Text1", resourceCulture);
            }
        }

        public static string Blog_EITPS_Text2 {
            get {
                return ResourceManager.GetString("Blog_EITPS_Text2", resourceCulture);
            }
        }

        public static string Blog_EITPS_Text3 {
            get {
                return ResourceManager.GetString("Blog_EITPS_Text3", resourceCulture);
            }
        }

        public static string Blog_EITPS_Title {
            get {
                return ResourceManager.GetString("Blog_EITPS_Title", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H1_Text1", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H1_Text10 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H1_Text10", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H1_Text11 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H1_Text11", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H1_Text12 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H1_Text12", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H1_Text13 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H1_Text13", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H1_Text14 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H1_Text14", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H1_Text2", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H1_Text3", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H1_Text4", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H1_Text5 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H1_Text5", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H1_Text6 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H1_Text6", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H1_Text7 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H1_Text7", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H1_Text8 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H1_Text8", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H1_Text9 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H1_Text9", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H2_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H2_SH1_Text1", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H2_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H2_SH1_Text2", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H2_SH1_Text3 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H2_SH1_Text3", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H2_SH1_Text4 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H2_SH1_Text4", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H2_SH1_Text5 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H2_SH1_Text5", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H2_SH1_Text6 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H2_SH1_Text6", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H2_SH1_Text7 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H2_SH1_Text7", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H2_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H2_SH2_Text1", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H2_SH2_Text2 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H2_SH2_Text2", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H2_SH2_Text3 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H2_SH2_Text3", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H2_SH2_Text4 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H2_SH2_Text4", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H2_SH2_Text5 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H2_SH2_Text5", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H2_SH2_Text6 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H2_SH2_Text6", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H2_SH2_Text7 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H2_SH2_Text7", resourceCulture);
            }
        }

        public static string Blog_EODAGDFWBES_H2_SH2_Text8 {
            get {
                return ResourceManager.GetString("Blog_EODAGDFWBES_H2_SH2_Text8", resourceCulture);
            }
        }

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
    }
}
