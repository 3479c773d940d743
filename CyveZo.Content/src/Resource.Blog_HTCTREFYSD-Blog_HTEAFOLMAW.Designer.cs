using System.Resources;

namespace CyveZo.Content
{
    public partial class Resource {
        
        public static string Blog_HTCTREFYSD_Heading1 {
            get {
                return ResourceManager.GetString("Blog_HTCTREFYSD_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_HTCTREFYSD_Heading2 {
            get {
                return ResourceManager.GetString("Blog_HTCTREFYSD_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_HTCTREFYSD_Heading3 {
            get {
                return ResourceManager.GetString("Blog_HTCTREFYSD_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_HTCTREFYSD_Heading4 {
            get {
                return ResourceManager.GetString("Blog_HTCTREFYSD_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_HTCTREFYSD_Heading5 {
            get {
                return ResourceManager.GetString("Blog_HTCTREFYSD_Heading5", resourceCulture);
            }
        }
        
        public static string Blog_HTCTREFYSD_Heading6 {
            get {
                return ResourceManager.GetString("Blog_HTCTREFYSD_Heading6", resourceCulture);
            }
        }
        
        public static string Blog_HTCTREFYSD_Summary {
            get {
                return ResourceManager.GetString("Blog_HTCTREFYSD_Summary", resourceCulture);
            }
        }
        
        public static string Blog_HTCTREFYSD_Title {
            get {
                return ResourceManager.GetString("Blog_HTCTREFYSD_Title", resourceCulture);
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
        
        public static string Blog_HTEAFOLMAW_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_Conclusion_Heading", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_Conclusion_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_Conclusion_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_Conclusion_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_Conclusion_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_Conclusion_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_Conclusion_Text5 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_Conclusion_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_Conclusion_Text6 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_Conclusion_Text6", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_Conclusion_Text8 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_Conclusion_Text8", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_FAQ1_Answer {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_FAQ1_Answer", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_FAQ1_Question {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_FAQ1_Question", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_FAQ2_Answer {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_FAQ2_Answer", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_FAQ2_Question {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_FAQ2_Question", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_FAQ3_Answer {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_FAQ3_Answer", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_FAQ3_Question {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_FAQ3_Question", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_FAQ4_Answer {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_FAQ4_Answer", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_FAQ4_Question {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_FAQ4_Question", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_FAQ5_Answer {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_FAQ5_Answer", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_FAQ5_Question {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_FAQ5_Question", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_FAQ6_Answer {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_FAQ6_Answer", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_FAQ6_Question {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_FAQ6_Question", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_FAQ7_Answer {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_FAQ7_Answer", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_FAQ7_Final {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_FAQ7_Final", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_FAQ7_Question {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_FAQ7_Question", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_FAQ7_Step1 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_FAQ7_Step1", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_FAQ7_Step2 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_FAQ7_Step2", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_FAQ7_Step3 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_FAQ7_Step3", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H1_Text10 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H1_Text10", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H1_Text11 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H1_Text11", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H1_Text12 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H1_Text12", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H1_Text5 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H1_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H1_Text6 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H1_Text6", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H1_Text7 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H1_Text7", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H1_Text8 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H1_Text8", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H1_Text9 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H1_Text9", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H3_Text10 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H3_Text10", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H3_Text11 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H3_Text11", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H3_Text12 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H3_Text12", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H3_Text13 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H3_Text13", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H3_Text14 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H3_Text14", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H3_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H3_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H3_Text5 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H3_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H3_Text6 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H3_Text6", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H3_Text7 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H3_Text7", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H3_Text8 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H3_Text8", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H3_Text9 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H3_Text9", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H4_Text10 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H4_Text10", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H4_Text11 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H4_Text11", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H4_Text12 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H4_Text12", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H4_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H4_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H4_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H4_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H4_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H4_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H4_Text5 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H4_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H4_Text6 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H4_Text6", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H4_Text7 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H4_Text7", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H4_Text8 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H4_Text8", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H4_Text9 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H4_Text9", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H5_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H5_Text10 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H5_Text10", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H5_Text11 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H5_Text11", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H5_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H5_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H5_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H5_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H5_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H5_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H5_Text5 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H5_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H5_Text6 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H5_Text6", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H5_Text7 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H5_Text7", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H5_Text8 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H5_Text8", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H5_Text9 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H5_Text9", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H6_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H6_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H6_Text10 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H6_Text10", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H6_Text11 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H6_Text11", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H6_Text12 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H6_Text12", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H6_Text13 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H6_Text13", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H6_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H6_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H6_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H6_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H6_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H6_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H6_Text5 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H6_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H6_Text6 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H6_Text6", resourceCulture);
            }
        }
        
        public static string Blog_HTEAFOLMAW_H6_Text7 {
            get {
                return ResourceManager.GetString("Blog_HTEAFOLMAW_H6_Text7", resourceCulture);
            }
        }
    }
}
