namespace CyveZo.Content.Properties
{
    public partial class Resources
    {
        public static string Blog_WEROA_Title {
            get {
                return ResourceManager.GetString("Blog_WEROA_Title", resourceCulture);
            }
        }

        public static string Blog_WIAAI_Summary {
            get {
                return ResourceManager.GetString("Blog_WIAAI_Summary", resourceCulture);
            }
        }

        public static string Blog_WIAAI_Text1 {
            get {
                return ResourceManager.GetString("Blog_WIAAI_Text1", resourceCulture);
            }
        }

        public static string Blog_WIAAI_Text10 {
            get {
                return ResourceManager.GetString("Blog_WIAAI_Text10", resourceCulture);
            }
        }

        public static string Blog_WIAAI_Text11 {
            get {
                return ResourceManager.GetString("Blog_WIAAI_Text11", resourceCulture);
            }
        }

        public static string Blog_WIAAI_Text12 {
            get {
                return ResourceManager.GetString("Blog_WIAAI_Text12", resourceCulture);
            }
        }

        public static string Blog_WIAAI_Text13 {
            get {
                return ResourceManager.GetString("Blog_WIAAI_Text13", resourceCulture);
            }
        }

        public static string Blog_WIAAI_Text14 {
            get {
                return ResourceManager.GetString("Blog_WIAAI_Text14", resourceCulture);
            }
        }

        public static string Blog_WIAAI_Text15 {
            get {
                return ResourceManager.GetString("Blog_WIAAI_Text15", resourceCulture);
            }
        }

        public static string Blog_WIAAI_Text16 {
            get {
                return ResourceManager.GetString("Blog_WIAAI_Text16", resourceCulture);
            }
        }

        public static string Blog_WIAAI_Text17 {
            get {
                return ResourceManager.GetString("Blog_WIAAI_Text17", resourceCulture);
            }
        }

        public static string Blog_WIAAI_Text18 {
            get {
                return ResourceManager.GetString("Blog_WIAAI_Text18", resourceCulture);
            }
        }

        public static string Blog_WIAAI_Text19 {
            get {
                return ResourceManager.GetString("Blog_WIAAI_Text19", resourceCulture);
            }
        }

        public static string Blog_WIAAI_Text2 {
            get {
                return ResourceManager.GetString("Blog_WIAAI_Text2", resourceCulture);
            }
        }

        public static string Blog_WIAAI_Text20 {
            get {
                return ResourceManager.GetString("Blog_WIAAI_Text20", resourceCulture);
            }
        }

        public static string Blog_WIAAI_Text21 {
            get {
                return ResourceManager.GetString("Blog_WIAAI_Text21", resourceCulture);
            }
        }

        public static string Blog_WIAAI_Text22 {
            get {
                return ResourceManager.GetString("Blog_WIAAI_Text22", resourceCulture);
            }
        }

        public static string Blog_WIAAI_Text23 {
            get {
                return ResourceManager.GetString("Blog_WIAAI_Text23", resourceCulture);
            }
        }

        public static string Blog_WIAAI_Text24 {
            get {
                return ResourceManager.GetString("Blog_WIAAI_Text24", resourceCulture);
            }
        }

        public static string Blog_WIAAI_Text25 {
            get {
                return ResourceManager.GetString("Blog_WIAAI_Text25", resourceCulture);
            }
        }

        public static string Blog_WIAAI_Text26 {
            get {
                return ResourceManager.GetString("Blog_WIAAI_Text26", resourceCulture);
            }
        }

        public static string Blog_WIAAI_Text3 {
            get {
                return ResourceManager.GetString("Blog_WIAAI_Text3", resourceCulture);
            }
        }

        public static string Blog_WIAAI_Text4 {
            get {
                return ResourceManager.GetString("Blog_WIAAI_Text4", resourceCulture);
            }
        }

        public static string Blog_WIAAI_Text5 {
            get {
                return ResourceManager.GetString("Blog_WIAAI_Text5", resourceCulture);
            }
        }

        public static string Blog_WIAAI_Text6 {
            get {
                return ResourceManager.GetString("Blog_WIAAI_Text6", resourceCulture);
            }
        }

        public static string Blog_WIAAI_Text7 {
            get {
                return ResourceManager.GetString("Blog_WIAAI_Text7", resourceCulture);
            }
        }

        public static string Blog_WIAAI_Text8 {
            get {
                return ResourceManager.GetString("Blog_WIAAI_Text8", resourceCulture);
            }
        }

        public static string Blog_WIAAI_Text9 {
            get {
                return ResourceManager.GetString("Blog_WIAAI_Text9", resourceCulture);
            }
        }

        public static string Blog_WIAAI_Title {
            get {
                return ResourceManager.GetString("Blog_WIAAI_Title", resourceCulture);
            }
        }

        public static string Blog_WICE_AD_Text1 {
            get {
                return ResourceManager.GetString("Blog_WICE_AD_Text1", resourceCulture);
            }
        }

        public static string Blog_WICE_AD_Text2 {
            get {
                return ResourceManager.GetString("Blog_WICE_AD_Text2", resourceCulture);
            }
        }

        public static string Blog_WICE_AD_Text3 {
            get {
                return ResourceManager.GetString("Blog_WICE_AD_Text3", resourceCulture);
            }
        }

        public static string Blog_WICE_AD_Text4 {
            get {
                return ResourceManager.GetString("Blog_WICE_AD_Text4", resourceCulture);
            }
        }

        public static string Blog_WICE_AD_Text5 {
            get {
                return ResourceManager.GetString("Blog_WICE_AD_Text5", resourceCulture);
            }
        }

        public static string Blog_WICE_AD_Text6 {
            get {
                return ResourceManager.GetString("Blog_WICE_AD_Text6", resourceCulture);
            }
        }

        public static string Blog_WICE_AD_Text7 {
            get {
                return ResourceManager.GetString("Blog_WICE_AD_Text7", resourceCulture);
            }
        }

        public static string Blog_WICE_Advantages {
            get {
                return ResourceManager.GetString("Blog_WICE_Advantages", resourceCulture);
            }
        }

        public static string Blog_WICE_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_WICE_H1_Text1", resourceCulture);
            }
        }

        public static string Blog_WICE_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_WICE_H1_Text2", resourceCulture);
            }
        }

        public static string Blog_WICE_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_WICE_H1_Text3", resourceCulture);
            }
        }

        public static string Blog_WICE_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_WICE_H1_Text4", resourceCulture);
            }
        }

        public static string Blog_WICE_H1_Text5 {
            get {
                return ResourceManager.GetString("Blog_WICE_H1_Text5", resourceCulture);
            }
        }

        public static string Blog_WICE_H1_Text6 {
            get {
                return ResourceManager.GetString("Blog_WICE_H1_Text6", resourceCulture);
            }
        }

        public static string Blog_WICE_H2_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_WICE_H2_SH1_Text1", resourceCulture);
            }
        }

        public static string Blog_WICE_H2_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_WICE_H2_SH2_Text1", resourceCulture);
            }
        }

        public static string Blog_WICE_H2_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_WICE_H2_SH3_Text1", resourceCulture);
            }
        }

        public static string Blog_WICE_H2_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_WICE_H2_SH4_Text1", resourceCulture);
            }
        }

        public static string Blog_WICE_H2_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_WICE_H2_SubHeading1", resourceCulture);
            }
        }

        public static string Blog_WICE_H2_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_WICE_H2_SubHeading2", resourceCulture);
            }
        }

        public static string Blog_WICE_H2_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_WICE_H2_SubHeading3", resourceCulture);
            }
        }

        public static string Blog_WICE_H2_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_WICE_H2_SubHeading4", resourceCulture);
            }
        }

        public static string Blog_WICE_H2_SubHeading5 {
            get {
                return ResourceManager.GetString("Blog_WICE_H2_SubHeading5", resourceCulture);
            }
        }

        public static string Blog_WICE_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_WICE_H2_Text1", resourceCulture);
            }
        }

        public static string Blog_WICE_H2_Text5 {
            get {
                return ResourceManager.GetString("Blog_WICE_H2_Text5", resourceCulture);
            }
        }

        public static string Blog_WICE_Heading1 {
            get {
                return ResourceManager.GetString("Blog_WICE_Heading1", resourceCulture);
            }
        }

        public static string Blog_WICE_Heading2 {
            get {
                return ResourceManager.GetString("Blog_WICE_Heading2", resourceCulture);
            }
        }

        public static string Blog_WICE_Summary {
            get {
                return ResourceManager.GetString("Blog_WICE_Summary", resourceCulture);
            }
        }

        public static string Blog_WICE_Takeaway {
            get {
                return ResourceManager.GetString("Blog_WICE_Takeaway", resourceCulture);
            }
        }

        public static string Blog_WICE_Takeaway_Download_Version {
            get {
                return ResourceManager.GetString("Blog_WICE_Takeaway_Download_Version", resourceCulture);
            }
        }

        public static string Blog_WICE_Takeaway_Text1 {
            get {
                return ResourceManager.GetString("Blog_WICE_Takeaway_Text1", resourceCulture);
            }
        }

        public static string Blog_WICE_Takeaway_Text2 {
            get {
                return ResourceManager.GetString("Blog_WICE_Takeaway_Text2", resourceCulture);
            }
        }

        public static string Blog_WICE_Takeaway_Text3 {
            get {
                return ResourceManager.GetString("Blog_WICE_Takeaway_Text3", resourceCulture);
            }
        }

        public static string Blog_WICE_Takeaway_Text4 {
            get {
                return ResourceManager.GetString("Blog_WICE_Takeaway_Text4", resourceCulture);
            }
        }

        public static string Blog_WICE_Takeaway_Text5 {
            get {
                return ResourceManager.GetString("Blog_WICE_Takeaway_Text5", resourceCulture);
            }
        }

        public static string Blog_WICE_Text1 {
            get {
                return ResourceManager.GetString("Blog_WICE_Text1", resourceCulture);
            }
        }

        public static string Blog_WICE_Text2 {
            get {
                return ResourceManager.GetString("Blog_WICE_Text2", resourceCulture);
            }
        }

        public static string Blog_WICE_Text3 {
            get {
                return ResourceManager.GetString("Blog_WICE_Text3", resourceCulture);
            }
        }

        public static string Blog_WICE_Title {
            get {
                return ResourceManager.GetString("Blog_WICE_Title", resourceCulture);
            }
        }

        public static string Blog_WICS_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_WICS_Conclusion_Text1", resourceCulture);
            }
        }

        public static string Blog_WICS_H1_SH1_steps {
            get {
                return ResourceManager.GetString("Blog_WICS_H1_SH1_steps", resourceCulture);
            }
        }

        public static string Blog_WICS_H1_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_WICS_H1_SubHeading1", resourceCulture);
            }
        }

        public static string Blog_WICS_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_WICS_H1_Text1", resourceCulture);
            }
        }

        public static string Blog_WICS_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_WICS_H1_Text2", resourceCulture);
            }
        }

        public static string Blog_WICS_H2_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_WICS_H2_SH1_Text1", resourceCulture);
            }
        }

        public static string Blog_WICS_H2_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_WICS_H2_SH1_Text2", resourceCulture);
            }
        }

        public static string Blog_WICS_H2_SH1_Text3 {
            get {
                return ResourceManager.GetString("Blog_WICS_H2_SH1_Text3", resourceCulture);
            }
        }

        public static string Blog_WICS_H2_SH1_Text4 {
            get {
                return ResourceManager.GetString("Blog_WICS_H2_SH1_Text4", resourceCulture);
            }
        }

        public static string Blog_WICS_H2_SH1_Text5 {
            get {
                return ResourceManager.GetString("Blog_WICS_H2_SH1_Text5", resourceCulture);
            }
        }

        public static string Blog_WICS_H2_SH2_steps {
            get {
                return ResourceManager.GetString("Blog_WICS_H2_SH2_steps", resourceCulture);
            }
        }

        public static string Blog_WICS_H2_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_WICS_H2_SubHeading1", resourceCulture);
            }
        }

        public static string Blog_WICS_H2_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_WICS_H2_SubHeading2", resourceCulture);
            }
        }

        public static string Blog_WICS_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_WICS_H2_Text1", resourceCulture);
            }
        }

        public static string Blog_WICS_H3_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_WICS_H3_SH1_Text1", resourceCulture);
            }
        }

        public static string Blog_WICS_H3_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_WICS_H3_SH1_Text2", resourceCulture);
            }
        }

        public static string Blog_WICS_H3_SH1_Text3 {
            get {
                return ResourceManager.GetString("Blog_WICS_H3_SH1_Text3", resourceCulture);
            }
        }

        public static string Blog_WICS_H3_SH1_Text4 {
            get {
                return ResourceManager.GetString("Blog_WICS_H3_SH1_Text4", resourceCulture);
            }
        }

        public static string Blog_WICS_H3_SH1_Text5 {
            get {
                return ResourceManager.GetString("Blog_WICS_H3_SH1_Text5", resourceCulture);
            }
        }

        public static string Blog_WICS_H3_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_WICS_H3_SubHeading1", resourceCulture);
            }
        }

        public static string Blog_WICS_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_WICS_H3_Text1", resourceCulture);
            }
        }

        public static string Blog_WICS_Heading1 {
            get {
                return ResourceManager.GetString("Blog_WICS_Heading1", resourceCulture);
            }
        }

        public static string Blog_WICS_Heading2 {
            get {
                return ResourceManager.GetString("Blog_WICS_Heading2", resourceCulture);
            }
        }

        public static string Blog_WICS_Heading3 {
            get {
                return ResourceManager.GetString("Blog_WICS_Heading3", resourceCulture);
            }
        }

        public static string Blog_WICS_Summary {
            get {
                return ResourceManager.GetString("Blog_WICS_Summary", resourceCulture);
            }
        }

        public static string Blog_WICS_Text1 {
            get {
                return ResourceManager.GetString("Blog_WICS_Text1", resourceCulture);
            }
        }

        public static string Blog_WICS_Title {
            get {
                return ResourceManager.GetString("Blog_WICS_Title", resourceCulture);
            }
        }

        public static string Blog_WIFBE_conclusion {
            get {
                return ResourceManager.GetString("Blog_WIFBE_conclusion", resourceCulture);
            }
        }

        public static string Blog_WIFBE_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_WIFBE_H1_Text1", resourceCulture);
            }
        }

        public static string Blog_WIFBE_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_WIFBE_H1_Text2", resourceCulture);
            }
        }

        public static string Blog_WIFBE_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_WIFBE_H1_Text3", resourceCulture);
            }
        }

        public static string Blog_WIFBE_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_WIFBE_H1_Text4", resourceCulture);
            }
        }

        public static string Blog_WIFBE_H1_Text5 {
            get {
                return ResourceManager.GetString("Blog_WIFBE_H1_Text5", resourceCulture);
            }
        }

        public static string Blog_WIFBE_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_WIFBE_H2_Text1", resourceCulture);
            }
        }

        public static string Blog_WIFBE_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_WIFBE_H2_Text2", resourceCulture);
            }
        }

        public static string Blog_WIFBE_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_WIFBE_H2_Text3", resourceCulture);
            }
        }

        public static string Blog_WIFBE_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_WIFBE_H2_Text4", resourceCulture);
            }
        }

        public static string Blog_WIFBE_Heading1 {
            get {
                return ResourceManager.GetString("Blog_WIFBE_Heading1", resourceCulture);
            }
        }

        public static string Blog_WIFBE_Heading2 {
            get {
                return ResourceManager.GetString("Blog_WIFBE_Heading2", resourceCulture);
            }
        }

        public static string Blog_WIFBE_Summary {
            get {
                return ResourceManager.GetString("Blog_WIFBE_Summary", resourceCulture);
            }
        }

        public static string Blog_WIFBE_Text1 {
            get {
                return ResourceManager.GetString("Blog_WIFBE_Text1", resourceCulture);
            }
        }

        public static string Blog_WIFBE_Text2 {
            get {
                return ResourceManager.GetString("Blog_WIFBE_Text2", resourceCulture);
            }
        }

        public static string Blog_WIFBE_Text3 {
            get {
                return ResourceManager.GetString("Blog_WIFBE_Text3", resourceCulture);
            }
        }

        public static string Blog_WIFBE_Title {
            get {
                return ResourceManager.GetString("Blog_WIFBE_Title", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_Conclusion_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_Conclusion_H1_Text1", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_Conclusion_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_Conclusion_H1_Text2", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_Conclusion_Heading", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H1_Text1", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H1_Text2", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H2_Text1", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H2_Text10 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H2_Text10", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H2_Text11 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H2_Text11", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H2_Text12 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H2_Text12", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H2_Text13 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H2_Text13", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H2_Text14 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H2_Text14", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H2_Text15 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H2_Text15", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H2_Text2", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H2_Text3", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H2_Text4", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H2_Text5 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H2_Text5", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H2_Text6 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H2_Text6", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H2_Text7 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H2_Text7", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H2_Text8 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H2_Text8", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H2_Text9 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H2_Text9", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H3_Text1", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H3_Text10 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H3_Text10", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H3_Text11 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H3_Text11", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H3_Text12 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H3_Text12", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H3_Text13 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H3_Text13", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H3_Text14 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H3_Text14", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H3_Text2", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H3_Text3", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H3_Text4", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H3_Text5 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H3_Text5", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H3_Text6 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H3_Text6", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H3_Text7 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H3_Text7", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H3_Text8 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H3_Text8", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H3_Text9 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H3_Text9", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H4_Text1", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H4_Text2 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H4_Text2", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H4_Text3 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H4_Text3", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H4_Text4 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H4_Text4", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H4_Text5 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H4_Text5", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H4_Text6 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H4_Text6", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H4_Text7 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H4_Text7", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H4_Text8 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H4_Text8", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H4_Text9 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H4_Text9", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H5_Text1 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H5_Text1", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H5_Text2 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H5_Text2", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H5_Text3 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H5_Text3", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H5_Text4 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H5_Text4", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H5_Text5 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H5_Text5", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H5_Text6 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H5_Text6", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H6_Text1 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H6_Text1", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_H6_Text2 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_H6_Text2", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_Heading1 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_Heading1", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_Heading2 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_Heading2", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_Heading3 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_Heading3", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_Heading4 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_Heading4", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_Heading5 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_Heading5", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_Heading6 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_Heading6", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_Summary {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_Summary", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_Text1 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_Text1", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_Text2 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_Text2", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_Text3 {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_Text3", resourceCulture);
            }
        }

        public static string Blog_WINAIMCR_Title {
            get {
                return ResourceManager.GetString("Blog_WINAIMCR_Title", resourceCulture);
            }
        }

        public static string Blog_WIPM_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_WIPM_H1_Text1", resourceCulture);
            }
        }

        public static string Blog_WIPM_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_WIPM_H1_Text2", resourceCulture);
            }
        }

        public static string Blog_WIPM_H2_SH7_Text1 {
            get {
                return ResourceManager.GetString("Blog_WIPM_H2_SH7_Text1", resourceCulture);
            }
        }

        public static string Blog_WIPM_H2_SH7_Text2 {
            get {
                return ResourceManager.GetString("Blog_WIPM_H2_SH7_Text2", resourceCulture);
            }
        }

        public static string Blog_WIPM_H2_SH7_Text3 {
            get {
                return ResourceManager.GetString("Blog_WIPM_H2_SH7_Text3", resourceCulture);
            }
        }

        public static string Blog_WIPM_H2_SH7_Text4 {
            get {
                return ResourceManager.GetString("Blog_WIPM_H2_SH7_Text4", resourceCulture);
            }
        }

        public static string Blog_WIPM_H2_SH7_Text5 {
            get {
                return ResourceManager.GetString("Blog_WIPM_H2_SH7_Text5", resourceCulture);
            }
        }

        public static string Blog_WIPM_H2_SH7_Text6 {
            get {
                return ResourceManager.GetString("Blog_WIPM_H2_SH7_Text6", resourceCulture);
            }
        }

        public static string Blog_WIPM_H2_SH7_Text7 {
            get {
                return ResourceManager.GetString("Blog_WIPM_H2_SH7_Text7", resourceCulture);
            }
        }

        public static string Blog_WIPM_H2_SH7_Text8 {
            get {
                return ResourceManager.GetString("Blog_WIPM_H2_SH7_Text8", resourceCulture);
            }
        }

        public static string Blog_WIPM_H2_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_WIPM_H2_SubHeading1", resourceCulture);
            }
        }

        public static string Blog_WIPM_H2_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_WIPM_H2_SubHeading2", resourceCulture);
            }
        }
    }
}
