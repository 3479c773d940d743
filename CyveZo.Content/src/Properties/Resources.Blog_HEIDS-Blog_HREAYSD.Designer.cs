namespace CyveZo.Content.Properties {
    public partial class Resources {
        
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

        public static string Blog_HEIDS_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HEIDS_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HEIDS_H10_Text1 {
            get {
                return ResourceManager.GetString("Blog_HEIDS_H10_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HEIDS_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_HEIDS_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HEIDS_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_HEIDS_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HEIDS_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_HEIDS_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HEIDS_H5_Text1 {
            get {
                return ResourceManager.GetString("Blog_HEIDS_H5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HEIDS_H6_Text1 {
            get {
                return ResourceManager.GetString("Blog_HEIDS_H6_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HEIDS_H7_Text1 {
            get {
                return ResourceManager.GetString("Blog_HEIDS_H7_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HEIDS_H8_Text1 {
            get {
                return ResourceManager.GetString("Blog_HEIDS_H8_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HEIDS_H9_Text1 {
            get {
                return ResourceManager.GetString("Blog_HEIDS_H9_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HEIDS_Heading1 {
            get {
                return ResourceManager.GetString("Blog_HEIDS_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_HEIDS_Heading10 {
            get {
                return ResourceManager.GetString("Blog_HEIDS_Heading10", resourceCulture);
            }
        }
        
        public static string Blog_HEIDS_Heading2 {
            get {
                return ResourceManager.GetString("Blog_HEIDS_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_HEIDS_Heading3 {
            get {
                return ResourceManager.GetString("Blog_HEIDS_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_HEIDS_Heading4 {
            get {
                return ResourceManager.GetString("Blog_HEIDS_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_HEIDS_Heading5 {
            get {
                return ResourceManager.GetString("Blog_HEIDS_Heading5", resourceCulture);
            }
        }
        
        public static string Blog_HEIDS_Heading6 {
            get {
                return ResourceManager.GetString("Blog_HEIDS_Heading6", resourceCulture);
            }
        }
        
        public static string Blog_HEIDS_Heading7 {
            get {
                return ResourceManager.GetString("Blog_HEIDS_Heading7", resourceCulture);
            }
        }
        
        public static string Blog_HEIDS_Heading8 {
            get {
                return ResourceManager.GetString("Blog_HEIDS_Heading8", resourceCulture);
            }
        }
        
        public static string Blog_HEIDS_Heading9 {
            get {
                return ResourceManager.GetString("Blog_HEIDS_Heading9", resourceCulture);
            }
        }
        
        public static string Blog_HEIDS_Summary {
            get {
                return ResourceManager.GetString("Blog_HEIDS_Summary", resourceCulture);
            }
        }

        public static string Blog_HEIDS_Text1 {
            get {
                return ResourceManager.GetString("Blog_HEIDS_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HEIDS_Text2 {
            get {
                return ResourceManager.GetString("Blog_HEIDS_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HEIDS_Text3 {
            get {
                return ResourceManager.GetString("Blog_HEIDS_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HEIDS_Title {
            get {
                return ResourceManager.GetString("Blog_HEIDS_Title", resourceCulture);
            }
        }

        public static string Blog_HFMICTETP_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HFMICTETP_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HFMICTETP_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_HFMICTETP_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HFMICTETP_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_HFMICTETP_H1_Text3", resourceCulture);
            }
        }

        public static string Blog_HFMICTETP_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_HFMICTETP_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HFMICTETP_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_HFMICTETP_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HFMICTETP_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_HFMICTETP_H3_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HFMICTETP_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_HFMICTETP_H3_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HFMICTETP_H3_Text5 {
            get {
                return ResourceManager.GetString("Blog_HFMICTETP_H3_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HFMICTETP_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_HFMICTETP_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HFMICTETP_H4_Text2 {
            get {
                return ResourceManager.GetString("Blog_HFMICTETP_H4_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HFMICTETP_H5_Text1 {
            get {
                return ResourceManager.GetString("Blog_HFMICTETP_H5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HFMICTETP_H5_Text2 {
            get {
                return ResourceManager.GetString("Blog_HFMICTETP_H5_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HFMICTETP_H5_Text3 {
            get {
                return ResourceManager.GetString("Blog_HFMICTETP_H5_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HFMICTETP_H5_Text4 {
            get {
                return ResourceManager.GetString("Blog_HFMICTETP_H5_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HFMICTETP_H6_Text1 {
            get {
                return ResourceManager.GetString("Blog_HFMICTETP_H6_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HFMICTETP_H6_Text2 {
            get {
                return ResourceManager.GetString("Blog_HFMICTETP_H6_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HFMICTETP_Heading1 {
            get {
                return ResourceManager.GetString("Blog_HFMICTETP_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_HFMICTETP_Heading3 {
            get {
                return ResourceManager.GetString("Blog_HFMICTETP_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_HFMICTETP_Heading4 {
            get {
                return ResourceManager.GetString("Blog_HFMICTETP_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_HFMICTETP_Heading5 {
            get {
                return ResourceManager.GetString("Blog_HFMICTETP_Heading5", resourceCulture);
            }
        }
        
        public static string Blog_HFMICTETP_Heading6 {
            get {
                return ResourceManager.GetString("Blog_HFMICTETP_Heading6", resourceCulture);
            }
        }
        
        public static string Blog_HFMICTETP_Summary {
            get {
                return ResourceManager.GetString("Blog_HFMICTETP_Summary", resourceCulture);
            }
        }
        
        public static string Blog_HFMICTETP_Text1 {
            get {
                return ResourceManager.GetString("Blog_HFMICTETP_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HFMICTETP_Text2 {
            get {
                return ResourceManager.GetString("Blog_HFMICTETP_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HFMICTETP_Text3 {
            get {
                return ResourceManager.GetString("Blog_HFMICTETP_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HFMICTETP_Text4 {
            get {
                return ResourceManager.GetString("Blog_HFMICTETP_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HFMICTETP_Title {
            get {
                return ResourceManager.GetString("Blog_HFMICTETP_Title", resourceCulture);
            }
        }

        public static string Blog_HOA_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HOA_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HOA_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_HOA_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HOA_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_HOA_H3_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HOA_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_HOA_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HOA_Heading1 {
            get {
                return ResourceManager.GetString("Blog_HOA_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_HOA_Heading2 {
            get {
                return ResourceManager.GetString("Blog_HOA_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_HOA_Heading3 {
            get {
                return ResourceManager.GetString("Blog_HOA_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_HOA_Heading4 {
            get {
                return ResourceManager.GetString("Blog_HOA_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_HOA_Summary {
            get {
                return ResourceManager.GetString("Blog_HOA_Summary", resourceCulture);
            }
        }
        
        public static string Blog_HOA_Text1 {
            get {
                return ResourceManager.GetString("Blog_HOA_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HOA_Text2 {
            get {
                return ResourceManager.GetString("Blog_HOA_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HOA_Text3 {
            get {
                return ResourceManager.GetString("Blog_HOA_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HOA_Text4 {
            get {
                return ResourceManager.GetString("Blog_HOA_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HOA_Title {
            get {
                return ResourceManager.GetString("Blog_HOA_Title", resourceCulture);
            }
        }

        public static string Blog_HPDYMP_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_HPDYMP_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HPDYMP_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HPDYMP_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HPDYMP_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_HPDYMP_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HPDYMP_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_HPDYMP_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HPDYMP_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_HPDYMP_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HPDYMP_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_HPDYMP_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HPDYMP_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_HPDYMP_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HPDYMP_Heading1 {
            get {
                return ResourceManager.GetString("Blog_HPDYMP_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_HPDYMP_Heading2 {
            get {
                return ResourceManager.GetString("Blog_HPDYMP_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_HPDYMP_Heading3 {
            get {
                return ResourceManager.GetString("Blog_HPDYMP_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_HPDYMP_Summary {
            get {
                return ResourceManager.GetString("Blog_HPDYMP_Summary", resourceCulture);
            }
        }
        
        public static string Blog_HPDYMP_Title {
            get {
                return ResourceManager.GetString("Blog_HPDYMP_Title", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_Conclusion_ContactUs {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_Conclusion_ContactUs", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_Conclusion_Heading", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_Conclusion_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_H3_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_H3_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_H3_Text5 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_H3_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_H3_Text6 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_H3_Text6", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_H3_Text7 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_H3_Text7", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_H3_Text8 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_H3_Text8", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_H4_Text2 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_H4_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_H5_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_H5_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_H5_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_H5_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_H5_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_H5_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_H5_SH3_Text2 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_H5_SH3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_H5_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_H5_SH4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_H5_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_H5_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_H5_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_H5_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_H5_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_H5_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_H5_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_H5_SubHeading4", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_H5_Text1 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_H5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_Heading1 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_Heading2 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_Heading3 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_Heading4 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_Heading5 {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_Heading5", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_Summary {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_Summary", resourceCulture);
            }
        }
        
        public static string Blog_HPYBFC_Title {
            get {
                return ResourceManager.GetString("Blog_HPYBFC_Title", resourceCulture);
            }
        }

        public static string Blog_HQHCYP_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H1_Text10 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H1_Text10", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H1_Text11 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H1_Text11", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H1_Text12 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H1_Text12", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H1_Text13 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H1_Text13", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H1_Text5 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H1_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H1_Text6 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H1_Text6", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H1_Text7 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H1_Text7", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H1_Text8 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H1_Text8", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H1_Text9 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H1_Text9", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H2_Text5 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H2_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H2_Text6 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H2_Text6", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H2_Text7 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H2_Text7", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H3_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H3_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H3_Text5 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H3_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H3_Text6 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H3_Text6", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H3_Text7 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H3_Text7", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H4_Text2 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H4_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H4_Text3 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H4_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H4_Text4 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H4_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H4_Text5 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H4_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H4_Text6 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H4_Text6", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H4_Text7 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H4_Text7", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H4_Text8 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H4_Text8", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H4_Text9 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H4_Text9", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H5_Text1 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H5_Text2 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H5_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H5_Text3 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H5_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H5_Text4 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H5_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H6_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H6_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H6_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H6_Conclusion_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H6_Conclusion_Text3 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H6_Conclusion_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H6_Conclusion_Text4 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H6_Conclusion_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H6_Conclusion_Text5 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H6_Conclusion_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_H6_Conclusion_Text6 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_H6_Conclusion_Text6", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_Heading1 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_Heading2 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_Heading3 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_Heading4 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_Heading5 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_Heading5", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_Heading6 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_Heading6", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_Summary {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_Summary", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_Text1 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_Text2 {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HQHCYP_Tittle {
            get {
                return ResourceManager.GetString("Blog_HQHCYP_Tittle", resourceCulture);
            }
        }

        public static string Blog_HREAYSD_Conclusion {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_Conclusion", resourceCulture);
            }
        }
        
        public static string Blog_HREAYSD_H1_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_H1_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HREAYSD_H1_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_H1_SH1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HREAYSD_H1_SH1_Text3 {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_H1_SH1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HREAYSD_H1_SH1_Text4 {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_H1_SH1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HREAYSD_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_H1_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_HREAYSD_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HREAYSD_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HREAYSD_H2_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_H2_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HREAYSD_H2_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_H2_SH1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HREAYSD_H2_SH1_Text3 {
            get {
                return ResourceManager.GetString("Blog_HREAYSD_H2_SH1_Text3", resourceCulture);
            }
        }
    }
}
