namespace CyveZo.Content.Properties {
    public partial class Resources {
       
        public static string Blog_HTEFIGDSBSI2_Title {
            get {
                return ResourceManager.GetString("Blog_HTEFIGDSBSI2_Title", resourceCulture);
            }
        }

        public static string Blog_HTEFOWAWA_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_Conclusion_Heading", resourceCulture);
            }
        }
        
        public static string Blog_HTEFOWAWA_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTEFOWAWA_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_Conclusion_Text2", resourceCulture);
            }
        }

        public static string Blog_HTEFOWAWA_Conclusion_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_Conclusion_Text3", resourceCulture);
            }
        }

        public static string Blog_HTEFOWAWA_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTEFOWAWA_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_H1_Text2", resourceCulture);
            }
        }
        

        public static string Blog_HTEFOWAWA_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_H2_Text1", resourceCulture);
            }
        }

        public static string Blog_HTEFOWAWA_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTEFOWAWA_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_H2_Text3", resourceCulture);
            }
        }

        public static string Blog_HTEFOWAWA_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTEFOWAWA_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_H3_Text2", resourceCulture);
            }
        }

        public static string Blog_HTEFOWAWA_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_H3_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTEFOWAWA_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_H3_Text4", resourceCulture);
            }
        }


        public static string Blog_HTEFOWAWA_H4_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_H4_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTEFOWAWA_H4_SH1_Text10 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_H4_SH1_Text10", resourceCulture);
            }
        }

        public static string Blog_HTEFOWAWA_H4_SH1_Text11 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_H4_SH1_Text11", resourceCulture);
            }
        }
        
        public static string Blog_HTEFOWAWA_H4_SH1_Text12 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_H4_SH1_Text12", resourceCulture);
            }
        }
        
        public static string Blog_HTEFOWAWA_H4_SH1_Text13 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_H4_SH1_Text13", resourceCulture);
            }
        }
                
        public static string Blog_HTEFOWAWA_H4_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_H4_SH1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTEFOWAWA_H4_SH1_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_H4_SH1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTEFOWAWA_H4_SH1_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_H4_SH1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HTEFOWAWA_H4_SH1_Text5 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_H4_SH1_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HTEFOWAWA_H4_SH1_Text6 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_H4_SH1_Text6", resourceCulture);
            }
        }
        
        public static string Blog_HTEFOWAWA_H4_SH1_Text7 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_H4_SH1_Text7", resourceCulture);
            }
        }
        
        public static string Blog_HTEFOWAWA_H4_SH1_Text8 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_H4_SH1_Text8", resourceCulture);
            }
        }
        
        public static string Blog_HTEFOWAWA_H4_SH1_Text9 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_H4_SH1_Text9", resourceCulture);
            }
        }
      
        public static string Blog_HTEFOWAWA_H4_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_H4_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_HTEFOWAWA_H5_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_H5_Text1", resourceCulture);
            }
        }

        public static string Blog_HTEFOWAWA_H5_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_H5_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTEFOWAWA_Heading1 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_HTEFOWAWA_Heading2 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_Heading2", resourceCulture);
            }
        }

        public static string Blog_HTEFOWAWA_Heading3 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_HTEFOWAWA_Heading4 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_Heading4", resourceCulture);
            }
        }

        public static string Blog_HTEFOWAWA_Heading5 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_Heading5", resourceCulture);
            }
        }
        
        public static string Blog_HTEFOWAWA_Summary {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_Summary", resourceCulture);
            }
        }
        
        public static string Blog_HTEFOWAWA_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTEFOWAWA_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_Text2", resourceCulture);
            }
        }

        public static string Blog_HTEFOWAWA_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_Text3", resourceCulture);
            }
        }

        public static string Blog_HTEFOWAWA_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_Text4", resourceCulture);
            }
        }

        public static string Blog_HTEFOWAWA_Title {
            get {
                return ResourceManager.GetString("Blog_HTEFOWAWA_Title", resourceCulture);
            }
        }

        public static string Blog_HTSCER_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTSCER_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTSCER_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTSCER_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTSCER_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTSCER_H1_Text3", resourceCulture);
            }
        }

        public static string Blog_HTSCER_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTSCER_H1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HTSCER_H1_Text5 {
            get {
                return ResourceManager.GetString("Blog_HTSCER_H1_Text5", resourceCulture);
            }
        }

        public static string Blog_HTSCER_H1_Text6 {
            get {
                return ResourceManager.GetString("Blog_HTSCER_H1_Text6", resourceCulture);
            }
        }
        
        public static string Blog_HTSCER_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTSCER_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTSCER_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTSCER_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTSCER_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTSCER_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTSCER_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTSCER_H3_Text2", resourceCulture);
            }
        }

        public static string Blog_HTSCER_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTSCER_H3_Text3", resourceCulture);
            }
        }

        public static string Blog_HTSCER_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTSCER_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTSCER_H4_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTSCER_H4_Text2", resourceCulture);
            }
        }

        public static string Blog_HTSCER_H4_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTSCER_H4_Text3", resourceCulture);
            }
        }

        public static string Blog_HTSCER_H4_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTSCER_H4_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HTSCER_H4_Text5 {
            get {
                return ResourceManager.GetString("Blog_HTSCER_H4_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HTSCER_H4_Text6 {
            get {
                return ResourceManager.GetString("Blog_HTSCER_H4_Text6", resourceCulture);
            }
        }
        
        public static string Blog_HTSCER_H4_Text7 {
            get {
                return ResourceManager.GetString("Blog_HTSCER_H4_Text7", resourceCulture);
            }
        }
        
        public static string Blog_HTSCER_H4_Text8 {
            get {
                return ResourceManager.GetString("Blog_HTSCER_H4_Text8", resourceCulture);
            }
        }
        
        public static string Blog_HTSCER_H4_Text9 {
            get {
                return ResourceManager.GetString("Blog_HTSCER_H4_Text9", resourceCulture);
            }
        }
        
        public static string Blog_HTSCER_Heading1 {
            get {
                return ResourceManager.GetString("Blog_HTSCER_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_HTSCER_Heading2 {
            get {
                return ResourceManager.GetString("Blog_HTSCER_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_HTSCER_Heading3 {
            get {
                return ResourceManager.GetString("Blog_HTSCER_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_HTSCER_Heading4 {
            get {
                return ResourceManager.GetString("Blog_HTSCER_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_HTSCER_Summary {
            get {
                return ResourceManager.GetString("Blog_HTSCER_Summary", resourceCulture);
            }
        }
        
        public static string Blog_HTSCER_Title {
            get {
                return ResourceManager.GetString("Blog_HTSCER_Title", resourceCulture);
            }
        }

        public static string Blog_HTSPWESBSI2_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_Conclusion_Heading", resourceCulture);
            }
        }
        
        public static string Blog_HTSPWESBSI2_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTSPWESBSI2_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_Conclusion_Text2", resourceCulture);
            }
        }

        public static string Blog_HTSPWESBSI2_Conclusion_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_Conclusion_Text3", resourceCulture);
            }
        }

        public static string Blog_HTSPWESBSI2_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTSPWESBSI2_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H1_Text2", resourceCulture);
            }
        }

        public static string Blog_HTSPWESBSI2_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTSPWESBSI2_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H1_Text4", resourceCulture);
            }
        }

        public static string Blog_HTSPWESBSI2_H1_Text5 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H1_Text5", resourceCulture);
            }
        }

        public static string Blog_HTSPWESBSI2_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTSPWESBSI2_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTSPWESBSI2_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTSPWESBSI2_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H2_Text4", resourceCulture);
            }
        }

        public static string Blog_HTSPWESBSI2_H3_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H3_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTSPWESBSI2_H3_SH1_Text10 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H3_SH1_Text10", resourceCulture);
            }
        }

        public static string Blog_HTSPWESBSI2_H3_SH1_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H3_SH1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTSPWESBSI2_H3_SH1_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H3_SH1_Text3", resourceCulture);
            }
        }

        public static string Blog_HTSPWESBSI2_H3_SH1_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H3_SH1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HTSPWESBSI2_H3_SH1_Text5 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H3_SH1_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HTSPWESBSI2_H3_SH1_Text6 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H3_SH1_Text6", resourceCulture);
            }
        }

        public static string Blog_HTSPWESBSI2_H3_SH1_Text7 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H3_SH1_Text7", resourceCulture);
            }
        }
        
        public static string Blog_HTSPWESBSI2_H3_SH1_Text8 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H3_SH1_Text8", resourceCulture);
            }
        }
        
        public static string Blog_HTSPWESBSI2_H3_SH1_Text9 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H3_SH1_Text9", resourceCulture);
            }
        }
        
        public static string Blog_HTSPWESBSI2_H3_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H3_SH2_Text1", resourceCulture);
            }
        }

        public static string Blog_HTSPWESBSI2_H3_SH2_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H3_SH2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTSPWESBSI2_H3_SH2_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H3_SH2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_HTSPWESBSI2_H3_SH2_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H3_SH2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HTSPWESBSI2_H3_SH2_Text5 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H3_SH2_Text5", resourceCulture);
            }
        }

        public static string Blog_HTSPWESBSI2_H3_SH2_Text6 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H3_SH2_Text6", resourceCulture);
            }
        }

        public static string Blog_HTSPWESBSI2_H3_SH2_Text7 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H3_SH2_Text7", resourceCulture);
            }
        }
        
        public static string Blog_HTSPWESBSI2_H3_SH2_Text8 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H3_SH2_Text8", resourceCulture);
            }
        }
        
        public static string Blog_HTSPWESBSI2_H3_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H3_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_HTSPWESBSI2_H3_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H3_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_HTSPWESBSI2_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTSPWESBSI2_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H3_Text2", resourceCulture);
            }
        }

        public static string Blog_HTSPWESBSI2_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_H4_Text1", resourceCulture);
            }
        }

        public static string Blog_HTSPWESBSI2_Heading1 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_HTSPWESBSI2_Heading2 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_HTSPWESBSI2_Heading3 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_HTSPWESBSI2_Heading4 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_HTSPWESBSI2_Summary {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_Summary", resourceCulture);
            }
        }
        
        public static string Blog_HTSPWESBSI2_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTSPWESBSI2_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_Text2", resourceCulture);
            }
        }

        public static string Blog_HTSPWESBSI2_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_Text3", resourceCulture);
            }
        }

        public static string Blog_HTSPWESBSI2_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_Text4", resourceCulture);
            }
        }

        public static string Blog_HTSPWESBSI2_Title {
            get {
                return ResourceManager.GetString("Blog_HTSPWESBSI2_Title", resourceCulture);
            }
        }

        public static string Blog_HTSRWWE_Conclusion_Heading1 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_Conclusion_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_HTSRWWE_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTSRWWE_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_Conclusion_Text2", resourceCulture);
            }
        }

        public static string Blog_HTSRWWE_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTSRWWE_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_H2_Text1", resourceCulture);
            }
        }

        public static string Blog_HTSRWWE_H2_Text10 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_H2_Text10", resourceCulture);
            }
        }
        
        public static string Blog_HTSRWWE_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTSRWWE_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_H2_Text3", resourceCulture);
            }
        }

        public static string Blog_HTSRWWE_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_H2_Text4", resourceCulture);
            }
        }

        public static string Blog_HTSRWWE_H2_Text5 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_H2_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HTSRWWE_H2_Text6 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_H2_Text6", resourceCulture);
            }
        }
        
        public static string Blog_HTSRWWE_H2_Text7 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_H2_Text7", resourceCulture);
            }
        }

        public static string Blog_HTSRWWE_H2_Text8 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_H2_Text8", resourceCulture);
            }
        }
        
        public static string Blog_HTSRWWE_H2_Text9 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_H2_Text9", resourceCulture);
            }
        }
        
        public static string Blog_HTSRWWE_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTSRWWE_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_H3_Text2", resourceCulture);
            }
        }

        public static string Blog_HTSRWWE_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_H3_Text3", resourceCulture);
            }
        }

        public static string Blog_HTSRWWE_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_H3_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HTSRWWE_H3_Text5 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_H3_Text5", resourceCulture);
            }
        }

        public static string Blog_HTSRWWE_H3_Text6 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_H3_Text6", resourceCulture);
            }
        }
        
        public static string Blog_HTSRWWE_H3_Text7 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_H3_Text7", resourceCulture);
            }
        }
        
        public static string Blog_HTSRWWE_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_H4_Text1", resourceCulture);
            }
        }

        public static string Blog_HTSRWWE_H4_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_H4_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTSRWWE_H4_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_H4_Text3", resourceCulture);
            }
        }

        public static string Blog_HTSRWWE_H5_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_H5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTSRWWE_H5_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_H5_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTSRWWE_Heading1 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_HTSRWWE_Heading2 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_HTSRWWE_Heading3 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_HTSRWWE_Heading4 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_Heading4", resourceCulture);
            }
        }

        public static string Blog_HTSRWWE_Heading5 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_Heading5", resourceCulture);
            }
        }
        
        public static string Blog_HTSRWWE_Summary {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_Summary", resourceCulture);
            }
        }
        
        public static string Blog_HTSRWWE_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTSRWWE_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_Text2", resourceCulture);
            }
        }

        public static string Blog_HTSRWWE_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_Text3", resourceCulture);
            }
        }

        public static string Blog_HTSRWWE_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_Text4", resourceCulture);
            }
        }

        public static string Blog_HTSRWWE_Title {
            get {
                return ResourceManager.GetString("Blog_HTSRWWE_Title", resourceCulture);
            }
        }

        public static string Blog_HTSSFWAUA_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_HTSSFWAUA_Conclusion_Heading", resourceCulture);
            }
        }
        
        public static string Blog_HTSSFWAUA_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTSSFWAUA_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_HTSSFWAUA_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTSSFWAUA_Conclusion_Text2", resourceCulture);
            }
        }

        public static string Blog_HTSSFWAUA_Conclusion_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTSSFWAUA_Conclusion_Text3", resourceCulture);
            }
        }

        public static string Blog_HTSSFWAUA_Conclusion_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTSSFWAUA_Conclusion_Text4", resourceCulture);
            }
        }
        
        public static string Blog_HTSSFWAUA_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTSSFWAUA_H1_Text1", resourceCulture);
            }
        }

        public static string Blog_HTSSFWAUA_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTSSFWAUA_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_HTSSFWAUA_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTSSFWAUA_H1_Text3", resourceCulture);
            }
        }

        public static string Blog_HTSSFWAUA_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_HTSSFWAUA_H1_Text4", resourceCulture);
            }
        }

        public static string Blog_HTSSFWAUA_H1_Text5 {
            get {
                return ResourceManager.GetString("Blog_HTSSFWAUA_H1_Text5", resourceCulture);
            }
        }
        
        public static string Blog_HTSSFWAUA_H1_Text6 {
            get {
                return ResourceManager.GetString("Blog_HTSSFWAUA_H1_Text6", resourceCulture);
            }
        }
        
        public static string Blog_HTSSFWAUA_H1_Text7 {
            get {
                return ResourceManager.GetString("Blog_HTSSFWAUA_H1_Text7", resourceCulture);
            }
        }
        
        public static string Blog_HTSSFWAUA_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_HTSSFWAUA_H2_Text1", resourceCulture);
            }
        }

        public static string Blog_HTSSFWAUA_H2_Text10 {
            get {
                return ResourceManager.GetString("Blog_HTSSFWAUA_H2_Text10", resourceCulture);
            }
        }

        public static string Blog_HTSSFWAUA_H2_Text11 {
            get {
                return ResourceManager.GetString("Blog_HTSSFWAUA_H2_Text11", resourceCulture);
            }
        }
        
        public static string Blog_HTSSFWAUA_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_HTSSFWAUA_H2_Text2", resourceCulture);
            }
        }

        public static string Blog_HTSSFWAUA_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_HTSSFWAUA_H2_Text3", resourceCulture);
            }
        }
    }
}
