namespace CyveZo.Content.Properties {
    public partial class Resources {
        
        public static string Blog_HREAYSD_H2_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_H2_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HREAYSD_H2_SH2_Text2 {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_H2_SH2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HREAYSD_H2_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_H2_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HREAYSD_H2_SH3_Text2 {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_H2_SH3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HREAYSD_H2_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_H2_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_HREAYSD_H2_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_H2_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_HREAYSD_H2_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_H2_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_HREAYSD_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HREAYSD_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HREAYSD_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_H3_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HREAYSD_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_H3_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HREAYSD_Heading1 {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_HREAYSD_Heading2 {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_HREAYSD_Heading3 {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_HREAYSD_Main_Heading1 {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_Main_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_HREAYSD_Main_Text1 {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_Main_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HREAYSD_Main_Text2 {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_Main_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HREAYSD_Summary {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_Summary", resourceCulture);
            }
        }
        
        public static string Blog_HREAYSD_Title {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_Title", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_Conclusion_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_Conclusion_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_Conclusion_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_Conclusion_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_Conclusion_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_Conclusion_H1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_Conclusion_Heading1 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_Conclusion_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H3_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H3_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H3_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H3_SH1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H3_SH1_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H3_SH1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H3_SH1_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H3_SH1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H3_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H3_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H3_SH2_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H3_SH2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H3_SH2_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H3_SH2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H3_SH2_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H3_SH2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H3_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H3_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H3_SH3_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H3_SH3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H3_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H3_SH4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H3_SH4_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H3_SH4_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H3_SH4_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H3_SH4_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H3_SH5_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H3_SH5_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H3_SH5_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H3_SH5_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H3_SH6_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H3_SH6_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H3_SH6_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H3_SH6_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H3_SH7_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H3_SH7_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H3_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H3_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H3_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H3_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H3_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H3_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H3_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H3_SubHeading4", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H3_SubHeading5 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H3_SubHeading5", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H3_SubHeading6 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H3_SubHeading6", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H3_SubHeading7 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H3_SubHeading7", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H4_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H4_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H4_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H4_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H4_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H4_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H5_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H5_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H5_SH10_Text10 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H5_SH10_Text10", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H5_SH11_Text11 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H5_SH11_Text11", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H5_SH12_Text12 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H5_SH12_Text12", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H5_SH2_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H5_SH2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H5_SH3_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H5_SH3_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H5_SH4_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H5_SH4_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H5_SH5_Text5 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H5_SH5_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H5_SH6_Text6 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H5_SH6_Text6", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H5_SH7_Text7 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H5_SH7_Text7", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H5_SH8_Text8 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H5_SH8_Text8", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H5_SH9_Text9 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H5_SH9_Text9", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H5_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H5_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_H5_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_H5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_Heading1 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_Heading2 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_Heading3 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_Heading4 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_Heading5 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_Heading5", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_Summary {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_Summary", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HTCWHER_Title {
            get {
                return ResourceManager.GetString("Blog_HTCWHER_Title", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_Conclusion_Heading", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_Conclusion_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_Conclusion_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_Conclusion_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_H1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_H2_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_H2_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_H2_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_H2_SH1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_H2_SH1_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_H2_SH1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_H2_Subheading1 {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_H2_Subheading1", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_H2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_H3_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_H3_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_H3_Text5 {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_H3_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_H4_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_H4_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_Heading1 {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_Heading2 {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_Heading3 {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_Heading4 {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_Summary {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_Summary", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTEDOYAAIPI2_Title {
            get {
                return ResourceManager.GetString("Blog_HTEDOYAAIPI2_Title", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_Conclusion_Heading", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_Conclusion_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_Conclusion_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_Conclusion_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H2_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H2_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H2_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H2_SH1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H2_SH1_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H2_SH1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H2_SH1_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H2_SH1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H2_SH1_Text5 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H2_SH1_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H2_SH1_Text6 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H2_SH1_Text6", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H2_SH1_Text7 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H2_SH1_Text7", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H2_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H2_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H2_SH2_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H2_SH2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H2_SH2_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H2_SH2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H2_SH2_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H2_SH2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H2_SH2_Text5 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H2_SH2_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H2_SH2_Text6 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H2_SH2_Text6", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H2_SH2_Text7 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H2_SH2_Text7", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H2_SH2_Text8 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H2_SH2_Text8", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H2_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H2_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H2_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H2_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H3_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H3_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H3_Text5 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H3_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_H4_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_H4_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_Heading1 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_Heading2 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_Heading3 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_Heading4 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_Summary {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_Summary", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTEFIGDSBSI2_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_Text3", resourceCulture);
            }
        }
    }
}
