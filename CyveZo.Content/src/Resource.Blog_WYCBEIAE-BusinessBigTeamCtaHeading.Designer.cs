namespace CyveZo.Content {
    
    public partial class Resource {
        
        public static string Blog_WYCBEIAE_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_H3_Text3", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_H3_Text4", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_H3_Text5 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_H3_Text5", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_H3_Text6 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_H3_Text6", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_H3_Text7 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_H3_Text7", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_H3_Text8 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_H3_Text8", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_H3_Text9 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_H3_Text9", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_H4_Text10 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_H4_Text10", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_H4_Text2 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_H4_Text2", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_H4_Text3 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_H4_Text3", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_H4_Text4 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_H4_Text4", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_H4_Text5 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_H4_Text5", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_H4_Text6 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_H4_Text6", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_H4_Text7 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_H4_Text7", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_H4_Text8 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_H4_Text8", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_H4_Text9 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_H4_Text9", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_H5_Text1 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_H5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_H6_Text1 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_H6_Text1", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_H7_Text1 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_H7_Text1", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_H7_Text2 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_H7_Text2", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_H7_Text3 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_H7_Text3", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_H7_Text4 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_H7_Text4", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_H7_Text5 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_H7_Text5", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_H7_Text6 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_H7_Text6", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_Heading1 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_Heading2 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_Heading3 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_Heading4 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_Heading5 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_Heading5", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_Heading6 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_Heading6", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_Heading7 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_Heading7", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_Summary {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_Summary", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_Text1 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_Text1", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_Text10 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_Text10", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_Text11 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_Text11", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_Text2 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_Text2", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_Text3 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_Text3", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_Text4 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_Text4", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_Text5 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_Text5", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_Text6 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_Text6", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_Text7 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_Text7", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_Text8 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_Text8", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_Text9 {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_Text9", resourceCulture);
            }
        }
        
        public static string Blog_WYCBEIAE_Title {
            get {
                return ResourceManager.GetString("Blog_WYCBEIAE_Title", resourceCulture);
            }
        }
        
        public static string Blog_WYONTABE_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_WYONTABE_Conclusion_Heading", resourceCulture);
            }
        }
        
        public static string Blog_WYONTABE_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_WYONTABE_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_WYONTABE_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_WYONTABE_Conclusion_Text2", resourceCulture);
            }
        }
        
        public static string Blog_WYONTABE_Conclusion_Text3 {
            get {
                return ResourceManager.GetString("Blog_WYONTABE_Conclusion_Text3", resourceCulture);
            }
        }
        
        public static string Blog_WYONTABE_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_WYONTABE_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_WYONTABE_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_WYONTABE_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_WYONTABE_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_WYONTABE_H1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_WYONTABE_H1_Text4 {
            get {
                return ResourceManager.GetString("Blog_WYONTABE_H1_Text4", resourceCulture);
            }
        }
        
        public static string Blog_WYONTABE_H1_Text5 {
            get {
                return ResourceManager.GetString("Blog_WYONTABE_H1_Text5", resourceCulture);
            }
        }
        
        public static string Blog_WYONTABE_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_WYONTABE_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_WYONTABE_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_WYONTABE_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_WYONTABE_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_WYONTABE_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_WYONTABE_H2_Text4 {
            get {
                return ResourceManager.GetString("Blog_WYONTABE_H2_Text4", resourceCulture);
            }
        }
        
        public static string Blog_WYONTABE_H2_Text5 {
            get {
                return ResourceManager.GetString("Blog_WYONTABE_H2_Text5", resourceCulture);
            }
        }
        
        public static string Blog_WYONTABE_H2_Text6 {
            get {
                return ResourceManager.GetString("Blog_WYONTABE_H2_Text6", resourceCulture);
            }
        }
        
        public static string Blog_WYONTABE_H2_Text7 {
            get {
                return ResourceManager.GetString("Blog_WYONTABE_H2_Text7", resourceCulture);
            }
        }
        
        public static string Blog_WYONTABE_H2_Text8 {
            get {
                return ResourceManager.GetString("Blog_WYONTABE_H2_Text8", resourceCulture);
            }
        }
        
        public static string Blog_WYONTABE_H2_Text9 {
            get {
                return ResourceManager.GetString("Blog_WYONTABE_H2_Text9", resourceCulture);
            }
        }
        
        public static string Blog_WYONTABE_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_WYONTABE_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_WYONTABE_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_WYONTABE_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_WYONTABE_Heading1 {
            get {
                return ResourceManager.GetString("Blog_WYONTABE_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_WYONTABE_Heading2 {
            get {
                return ResourceManager.GetString("Blog_WYONTABE_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_WYONTABE_Heading3 {
            get {
                return ResourceManager.GetString("Blog_WYONTABE_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_WYONTABE_Heading4 {
            get {
                return ResourceManager.GetString("Blog_WYONTABE_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_WYONTABE_Summary {
            get {
                return ResourceManager.GetString("Blog_WYONTABE_Summary", resourceCulture);
            }
        }
        
        public static string Blog_WYONTABE_Text1 {
            get {
                return ResourceManager.GetString("Blog_WYONTABE_Text1", resourceCulture);
            }
        }
        
        public static string Blog_WYONTABE_Text2 {
            get {
                return ResourceManager.GetString("Blog_WYONTABE_Text2", resourceCulture);
            }
        }
        
        public static string Blog_WYONTABE_Title {
            get {
                return ResourceManager.GetString("Blog_WYONTABE_Title", resourceCulture);
            }
        }
        
        public static string Blog_WYSASDF_Summary {
            get {
                return ResourceManager.GetString("Blog_WYSASDF_Summary", resourceCulture);
            }
        }
        
        public static string Blog_WYSASDF_Text1 {
            get {
                return ResourceManager.GetString("Blog_WYSASDF_Text1", resourceCulture);
            }
        }
        
        public static string Blog_WYSASDF_Text10 {
            get {
                return ResourceManager.GetString("Blog_WYSASDF_Text10", resourceCulture);
            }
        }
        
        public static string Blog_WYSASDF_Text11 {
            get {
                return ResourceManager.GetString("Blog_WYSASDF_Text11", resourceCulture);
            }
        }
        
        public static string Blog_WYSASDF_Text12 {
            get {
                return ResourceManager.GetString("Blog_WYSASDF_Text12", resourceCulture);
            }
        }
        
        public static string Blog_WYSASDF_Text13 {
            get {
                return ResourceManager.GetString("Blog_WYSASDF_Text13", resourceCulture);
            }
        }
        
        public static string Blog_WYSASDF_Text14 {
            get {
                return ResourceManager.GetString("Blog_WYSASDF_Text14", resourceCulture);
            }
        }
        
        public static string Blog_WYSASDF_Text15 {
            get {
                return ResourceManager.GetString("Blog_WYSASDF_Text15", resourceCulture);
            }
        }
        
        public static string Blog_WYSASDF_Text16 {
            get {
                return ResourceManager.GetString("Blog_WYSASDF_Text16", resourceCulture);
            }
        }
        
        public static string Blog_WYSASDF_Text2 {
            get {
                return ResourceManager.GetString("Blog_WYSASDF_Text2", resourceCulture);
            }
        }
        
        public static string Blog_WYSASDF_Text3 {
            get {
                return ResourceManager.GetString("Blog_WYSASDF_Text3", resourceCulture);
            }
        }
        
        public static string Blog_WYSASDF_Text4 {
            get {
                return ResourceManager.GetString("Blog_WYSASDF_Text4", resourceCulture);
            }
        }
        
        public static string Blog_WYSASDF_Text5 {
            get {
                return ResourceManager.GetString("Blog_WYSASDF_Text5", resourceCulture);
            }
        }
        
        public static string Blog_WYSASDF_Text6 {
            get {
                return ResourceManager.GetString("Blog_WYSASDF_Text6", resourceCulture);
            }
        }
        
        public static string Blog_WYSASDF_Text7 {
            get {
                return ResourceManager.GetString("Blog_WYSASDF_Text7", resourceCulture);
            }
        }
        
        public static string Blog_WYSASDF_Text8 {
            get {
                return ResourceManager.GetString("Blog_WYSASDF_Text8", resourceCulture);
            }
        }
        
        public static string Blog_WYSASDF_Text9 {
            get {
                return ResourceManager.GetString("Blog_WYSASDF_Text9", resourceCulture);
            }
        }
        
        public static string Blog_WYSASDF_Title {
            get {
                return ResourceManager.GetString("Blog_WYSASDF_Title", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_Conclusion_Heading {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_Conclusion_Heading", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_Conclusion_Text2", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_Conclusion_Text3 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_Conclusion_Text3", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_H1_Text2 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_H1_Text2", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_H1_Text3 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_H1_Text3", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_H2_Text2 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_H2_Text2", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_H2_Text3 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_H2_Text3", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_H3_Text10 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_H3_Text10", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_H3_Text11 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_H3_Text11", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_H3_Text12 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_H3_Text12", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_H3_Text13 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_H3_Text13", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_H3_Text3 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_H3_Text3", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_H3_Text4 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_H3_Text4", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_H3_Text5 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_H3_Text5", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_H3_Text6 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_H3_Text6", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_H3_Text7 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_H3_Text7", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_H3_Text8 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_H3_Text8", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_H3_Text9 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_H3_Text9", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_H4_Text1 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_H4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_H5_Text1 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_H5_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_H5_Text2 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_H5_Text2", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_Heading1 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_Heading2 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_Heading3 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_Heading4 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_Heading4", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_Summary {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_Summary", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_Text1 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_Text2 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_Text2", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_Text3 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_Text3", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_Text4 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_Text4", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_Text5 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_Text5", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_Text6 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_Text6", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_Text7 {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_Text7", resourceCulture);
            }
        }
        
        public static string Blog_ZKEEIST_Title {
            get {
                return ResourceManager.GetString("Blog_ZKEEIST_Title", resourceCulture);
            }
        }
        
        public static string Blog_ZTCS_Conclusion_Text1 {
            get {
                return ResourceManager.GetString("Blog_ZTCS_Conclusion_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ZTCS_Conclusion_Text2 {
            get {
                return ResourceManager.GetString("Blog_ZTCS_Conclusion_Text2", resourceCulture);
            }
        }
        
        public static string Blog_ZTCS_Conclusion_Text3 {
            get {
                return ResourceManager.GetString("Blog_ZTCS_Conclusion_Text3", resourceCulture);
            }
        }
        
        public static string Blog_ZTCS_H1_Text1 {
            get {
                return ResourceManager.GetString("Blog_ZTCS_H1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ZTCS_H2_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_ZTCS_H2_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ZTCS_H2_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_ZTCS_H2_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ZTCS_H2_SH3_Text1 {
            get {
                return ResourceManager.GetString("Blog_ZTCS_H2_SH3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ZTCS_H2_SH4_Text1 {
            get {
                return ResourceManager.GetString("Blog_ZTCS_H2_SH4_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ZTCS_H2_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_ZTCS_H2_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_ZTCS_H2_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_ZTCS_H2_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_ZTCS_H2_SubHeading3 {
            get {
                return ResourceManager.GetString("Blog_ZTCS_H2_SubHeading3", resourceCulture);
            }
        }
        
        public static string Blog_ZTCS_H2_SubHeading4 {
            get {
                return ResourceManager.GetString("Blog_ZTCS_H2_SubHeading4", resourceCulture);
            }
        }
        
        public static string Blog_ZTCS_H2_Text1 {
            get {
                return ResourceManager.GetString("Blog_ZTCS_H2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ZTCS_H3_SH1_Text1 {
            get {
                return ResourceManager.GetString("Blog_ZTCS_H3_SH1_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ZTCS_H3_SH2_Text1 {
            get {
                return ResourceManager.GetString("Blog_ZTCS_H3_SH2_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ZTCS_H3_SubHeading1 {
            get {
                return ResourceManager.GetString("Blog_ZTCS_H3_SubHeading1", resourceCulture);
            }
        }
        
        public static string Blog_ZTCS_H3_SubHeading2 {
            get {
                return ResourceManager.GetString("Blog_ZTCS_H3_SubHeading2", resourceCulture);
            }
        }
        
        public static string Blog_ZTCS_H3_Text1 {
            get {
                return ResourceManager.GetString("Blog_ZTCS_H3_Text1", resourceCulture);
            }
        }
        
        public static string Blog_ZTCS_H3_Text2 {
            get {
                return ResourceManager.GetString("Blog_ZTCS_H3_Text2", resourceCulture);
            }
        }
        
        public static string Blog_ZTCS_Heading1 {
            get {
                return ResourceManager.GetString("Blog_ZTCS_Heading1", resourceCulture);
            }
        }
        
        public static string Blog_ZTCS_Heading2 {
            get {
                return ResourceManager.GetString("Blog_ZTCS_Heading2", resourceCulture);
            }
        }
        
        public static string Blog_ZTCS_Heading3 {
            get {
                return ResourceManager.GetString("Blog_ZTCS_Heading3", resourceCulture);
            }
        }
        
        public static string Blog_ZTCS_Summary {
            get {
                return ResourceManager.GetString("Blog_ZTCS_Summary", resourceCulture);
            }
        }
        
        public static string Blog_ZTCS_Title {
            get {
                return ResourceManager.GetString("Blog_ZTCS_Title", resourceCulture);
            }
        }
        
        public static string BlogHeading {
            get {
                return ResourceManager.GetString("BlogHeading", resourceCulture);
            }
        }
        
        public static string BlogIndustryCategory {
            get {
                return ResourceManager.GetString("BlogIndustryCategory", resourceCulture);
            }
        }
        
        public static string BlogInformativeCategory {
            get {
                return ResourceManager.GetString("BlogInformativeCategory", resourceCulture);
            }
        }
        
        public static string BlogLinkLabel {
            get {
                return ResourceManager.GetString("BlogLinkLabel", resourceCulture);
            }
        }
        
        public static string BlogNewsandtrendsCategory {
            get {
                return ResourceManager.GetString("BlogNewsandtrendsCategory", resourceCulture);
            }
        }
        
        public static string BrandingGuidelinesDescription {
            get {
                return ResourceManager.GetString("BrandingGuidelinesDescription", resourceCulture);
            }
        }
        
        public static string BrandingGuidelinesLabel {
            get {
                return ResourceManager.GetString("BrandingGuidelinesLabel", resourceCulture);
            }
        }
        
        public static string BrandToneLabel {
            get {
                return ResourceManager.GetString("BrandToneLabel", resourceCulture);
            }
        }
        
        public static string BringCyveZoBusinessBackText {
            get {
                return ResourceManager.GetString("BringCyveZoBusinessBackText", resourceCulture);
            }
        }
        
        public static string BrowseAndManageFilesDescription {
            get {
                return ResourceManager.GetString("BrowseAndManageFilesDescription", resourceCulture);
            }
        }
        
        public static string BrowseCloudFolderInstruction {
            get {
                return ResourceManager.GetString("BrowseCloudFolderInstruction", resourceCulture);
            }
        }
        
        public static string BrowseFilesText {
            get {
                return ResourceManager.GetString("BrowseFilesText", resourceCulture);
            }
        }
        
        public static string BrowseText {
            get {
                return ResourceManager.GetString("BrowseText", resourceCulture);
            }
        }
        
        public static string BruteForceResistantLabel {
            get {
                return ResourceManager.GetString("BruteForceResistantLabel", resourceCulture);
            }
        }
        
        public static string BruteForceResistantText {
            get {
                return ResourceManager.GetString("BruteForceResistantText", resourceCulture);
            }
        }
        
        public static string BulkActionText {
            get {
                return ResourceManager.GetString("BulkActionText", resourceCulture);
            }
        }
        
        public static string BusinessAcceptInvitationText {
            get {
                return ResourceManager.GetString("BusinessAcceptInvitationText", resourceCulture);
            }
        }
        
        public static string BusinessAccountDescription {
            get {
                return ResourceManager.GetString("BusinessAccountDescription", resourceCulture);
            }
        }
        
        public static string BusinessAccountLabel {
            get {
                return ResourceManager.GetString("BusinessAccountLabel", resourceCulture);
            }
        }
        
        public static string BusinessAddedMailBodyHtml {
            get {
                return ResourceManager.GetString("BusinessAddedMailBodyHtml", resourceCulture);
            }
        }
        
        public static string BusinessAddedMailSubject {
            get {
                return ResourceManager.GetString("BusinessAddedMailSubject", resourceCulture);
            }
        }
        
        public static string BusinessAddedMasterKeyInfoMailBodyHtml {
            get {
                return ResourceManager.GetString("BusinessAddedMasterKeyInfoMailBodyHtml", resourceCulture);
            }
        }
        
        public static string BusinessAdministratorsLabel {
            get {
                return ResourceManager.GetString("BusinessAdministratorsLabel", resourceCulture);
            }
        }
        
        public static string BusinessAfterTrialBodyText {
            get {
                return ResourceManager.GetString("BusinessAfterTrialBodyText", resourceCulture);
            }
        }
        
        public static string BusinessAfterTrialBodyText1 {
            get {
                return ResourceManager.GetString("BusinessAfterTrialBodyText1", resourceCulture);
            }
        }
        
        public static string BusinessAfterTrialBodyText2 {
            get {
                return ResourceManager.GetString("BusinessAfterTrialBodyText2", resourceCulture);
            }
        }
        
        public static string BusinessAfterTrialHeading {
            get {
                return ResourceManager.GetString("BusinessAfterTrialHeading", resourceCulture);
            }
        }
        
        public static string BusinessBenefitsDescription {
            get {
                return ResourceManager.GetString("BusinessBenefitsDescription", resourceCulture);
            }
        }
        
        public static string BusinessBigTeamCtaHeading {
            get {
                return ResourceManager.GetString("BusinessBigTeamCtaHeading", resourceCulture);
            }
        }
    }
}
