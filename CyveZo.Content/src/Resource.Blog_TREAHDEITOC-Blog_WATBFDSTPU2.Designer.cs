namespace CyveZo.Content {
    
    
    public partial class Resource {
        
        public static string Blog_TREAHDEITOC_Text9
        {
            get
            {
                return ResourceManager.GetString("Blog_TREAHDEITOC_Text9", resourceCulture);
            }
        }

        public static string Blog_TREAHDEITOC_Title
        {
            get
            {
                return ResourceManager.GetString("Blog_TREAHDEITOC_Title", resourceCulture);
            }
        }

        public static string Blog_Try_Download_Mobile_App_Text
        {
            get
            {
                return ResourceManager.GetString("Blog_Try_Download_Mobile_App_Text", resourceCulture);
            }
        }

        public static string Blog_TSTE_Conclusion_Text1
        {
            get
            {
                return ResourceManager.GetString("Blog_TSTE_Conclusion_Text1", resourceCulture);
            }
        }

        public static string Blog_TSTE_H1_Text1
        {
            get
            {
                return ResourceManager.GetString("Blog_TSTE_H1_Text1", resourceCulture);
            }
        }

        public static string Blog_TSTE_H1_Text2
        {
            get
            {
                return ResourceManager.GetString("Blog_TSTE_H1_Text2", resourceCulture);
            }
        }

        public static string Blog_TSTE_H1_Text3
        {
            get
            {
                return ResourceManager.GetString("Blog_TSTE_H1_Text3", resourceCulture);
            }
        }

        public static string Blog_TSTE_H2_Text1
        {
            get
            {
                return ResourceManager.GetString("Blog_TSTE_H2_Text1", resourceCulture);
            }
        }

        public static string Blog_TSTE_H2_Text2
        {
            get
            {
                return ResourceManager.GetString("Blog_TSTE_H2_Text2", resourceCulture);
            }
        }

        public static string Blog_TSTE_Heading1
        {
            get
            {
                return ResourceManager.GetString("Blog_TSTE_Heading1", resourceCulture);
            }
        }

        public static string Blog_TSTE_Heading2
        {
            get
            {
                return ResourceManager.GetString("Blog_TSTE_Heading2", resourceCulture);
            }
        }

        public static string Blog_TSTE_Summary
        {
            get
            {
                return ResourceManager.GetString("Blog_TSTE_Summary", resourceCulture);
            }
        }

        public static string Blog_TSTE_Text1
        {
            get
            {
                return ResourceManager.GetString("Blog_TSTE_Text1", resourceCulture);
            }
        }

        public static string Blog_TSTE_Title
        {
            get
            {
                return ResourceManager.GetString("Blog_TSTE_Title", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H1_Text1
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H1_Text1", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H1_Text2
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H1_Text2", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H1_Text3
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H1_Text3", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H1_Text4
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H1_Text4", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H1_Text5
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H1_Text5", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H2_Text1
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H2_Text1", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H2_Text2
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H2_Text2", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H2_Text3
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H2_Text3", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H2_Text4
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H2_Text4", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H2_Text5
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H2_Text5", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H2_Text6
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H2_Text6", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H2_Text7
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H2_Text7", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H2_Text8
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H2_Text8", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H3_Text1
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H3_Text1", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H3_Text2
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H3_Text2", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H3_Text3
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H3_Text3", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H3_Text4
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H3_Text4", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H3_Text5
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H3_Text5", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H4_Text1
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H4_Text1", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H4_Text10
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H4_Text10", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H4_Text2
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H4_Text2", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H4_Text3
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H4_Text3", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H4_Text4
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H4_Text4", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H4_Text5
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H4_Text5", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H4_Text6
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H4_Text6", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H4_Text7
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H4_Text7", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H4_Text8
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H4_Text8", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H4_Text9
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H4_Text9", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H5_Text1
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H5_Text1", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H5_Text2
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H5_Text2", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H5_Text3
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H5_Text3", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H6_Conclusion_Text1
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H6_Conclusion_Text1", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H6_Conclusion_Text2
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H6_Conclusion_Text2", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_H6_Conclusion_Text3
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_H6_Conclusion_Text3", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_Heading1
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_Heading1", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_Heading2
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_Heading2", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_Heading3
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_Heading3", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_Heading4
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_Heading4", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_Heading5
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_Heading5", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_Heading6
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_Heading6", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_Summary
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_Summary", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_Text1
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_Text1", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_Text2
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_Text2", resourceCulture);
            }
        }

        public static string Blog_TUGFEDE_Tittle
        {
            get
            {
                return ResourceManager.GetString("Blog_TUGFEDE_Tittle", resourceCulture);
            }
        }

        public static string Blog_UODPCH_Summary
        {
            get
            {
                return ResourceManager.GetString("Blog_UODPCH_Summary", resourceCulture);
            }
        }

        public static string Blog_UODPCH_Text1
        {
            get
            {
                return ResourceManager.GetString("Blog_UODPCH_Text1", resourceCulture);
            }
        }

        public static string Blog_UODPCH_Text2
        {
            get
            {
                return ResourceManager.GetString("Blog_UODPCH_Text2", resourceCulture);
            }
        }

        public static string Blog_UODPCH_Text3
        {
            get
            {
                return ResourceManager.GetString("Blog_UODPCH_Text3", resourceCulture);
            }
        }

        public static string Blog_UODPCH_Text4
        {
            get
            {
                return ResourceManager.GetString("Blog_UODPCH_Text4", resourceCulture);
            }
        }

        public static string Blog_UODPCH_Text5
        {
            get
            {
                return ResourceManager.GetString("Blog_UODPCH_Text5", resourceCulture);
            }
        }

        public static string Blog_UODPCH_Text6
        {
            get
            {
                return ResourceManager.GetString("Blog_UODPCH_Text6", resourceCulture);
            }
        }

        public static string Blog_UODPCH_Text7
        {
            get
            {
                return ResourceManager.GetString("Blog_UODPCH_Text7", resourceCulture);
            }
        }

        public static string Blog_UODPCH_Text8
        {
            get
            {
                return ResourceManager.GetString("Blog_UODPCH_Text8", resourceCulture);
            }
        }

        public static string Blog_UODPCH_Text9
        {
            get
            {
                return ResourceManager.GetString("Blog_UODPCH_Text9", resourceCulture);
            }
        }

        public static string Blog_UODPCH_Title
        {
            get
            {
                return ResourceManager.GetString("Blog_UODPCH_Title", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Conclusion_Heading
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Conclusion_Heading", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Conclusion_Text1
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Conclusion_Text1", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Conclusion_Text2
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Conclusion_Text2", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Conclusion_Text3
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Conclusion_Text3", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Conclusion_Text4
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Conclusion_Text4", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Conclusion_Text5
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Conclusion_Text5", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Conclusion_Text6
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Conclusion_Text6", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_H1_Text1
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_H1_Text1", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_H1_Text10
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_H1_Text10", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_H1_Text11
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_H1_Text11", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_H1_Text2
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_H1_Text2", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_H1_Text3
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_H1_Text3", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_H1_Text4
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_H1_Text4", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_H1_Text5
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_H1_Text5", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_H1_Text6
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_H1_Text6", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_H1_Text7
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_H1_Text7", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_H1_Text8
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_H1_Text8", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_H1_Text9
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_H1_Text9", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_H2_Text1
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_H2_Text1", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_H2_Text2
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_H2_Text2", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_H2_Text3
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_H2_Text3", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_H2_Text4
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_H2_Text4", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_H2_Text5
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_H2_Text5", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_H2_Text6
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_H2_Text6", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Heading1
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Heading1", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Heading2
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Heading2", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Summary
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Summary", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Text1
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Text1", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Text10
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Text10", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Text11
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Text11", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Text12
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Text12", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Text13
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Text13", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Text14
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Text14", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Text15
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Text15", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Text16
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Text16", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Text17
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Text17", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Text18
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Text18", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Text19
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Text19", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Text2
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Text2", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Text20
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Text20", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Text21
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Text21", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Text22
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Text22", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Text3
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Text3", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Text4
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Text4", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Text5
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Text5", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Text6
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Text6", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Text7
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Text7", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Text8
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Text8", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Text9
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Text9", resourceCulture);
            }
        }

        public static string Blog_W4BSSUFOTCAHAFI_Title
        {
            get
            {
                return ResourceManager.GetString("Blog_W4BSSUFOTCAHAFI_Title", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_Conclusion_Heading
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_Conclusion_Heading", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_Conclusion_Text1
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_Conclusion_Text1", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_Conclusion_Text2
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_Conclusion_Text2", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_Conclusion_Text3
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_Conclusion_Text3", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_H1_SH1_Text1
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_H1_SH1_Text1", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_H1_SH1_Text2
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_H1_SH1_Text2", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_H1_SubHeading1
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_H1_SubHeading1", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_H1_Text1
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_H1_Text1", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_H2_Text1
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_H2_Text1", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_H2_Text2
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_H2_Text2", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_H2_Text3
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_H2_Text3", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_H2_Text4
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_H2_Text4", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_H2_Text5
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_H2_Text5", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_H3_SH1_Text1
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_H3_SH1_Text1", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_H3_SH1_Text2
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_H3_SH1_Text2", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_H3_SH4_Text3
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_H3_SH4_Text3", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_H3_SH4_Text4
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_H3_SH4_Text4", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_H3_SH5_Text5
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_H3_SH5_Text5", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_H3_SH6_Text6
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_H3_SH6_Text6", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_H3_SubHeading1
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_H3_SubHeading1", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_H3_SubHeading2
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_H3_SubHeading2", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_H3_SubHeading3
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_H3_SubHeading3", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_H3_SubHeading4
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_H3_SubHeading4", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_H3_SubHeading5
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_H3_SubHeading5", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_H3_SubHeading6
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_H3_SubHeading6", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_Heading1
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_Heading1", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_Heading2
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_Heading2", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_Heading3
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_Heading3", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_Summary
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_Summary", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_Text1
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_Text1", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_Text2
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_Text2", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_Text3
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_Text3", resourceCulture);
            }
        }

        public static string Blog_WAMHIHY_Title
        {
            get
            {
                return ResourceManager.GetString("Blog_WAMHIHY_Title", resourceCulture);
            }
        }

        public static string Blog_WATBFDSTPU2_Conclusion_Heading
        {
            get
            {
                return ResourceManager.GetString("Blog_WATBFDSTPU2_Conclusion_Heading", resourceCulture);
            }
        }

        public static string Blog_WATBFDSTPU2_Conclusion_Text1
        {
            get
            {
                return ResourceManager.GetString("Blog_WATBFDSTPU2_Conclusion_Text1", resourceCulture);
            }
        }

        public static string Blog_WATBFDSTPU2_Conclusion_Text2
        {
            get
            {
                return ResourceManager.GetString("Blog_WATBFDSTPU2_Conclusion_Text2", resourceCulture);
            }
        }

        public static string Blog_WATBFDSTPU2_Conclusion_Text3
        {
            get
            {
                return ResourceManager.GetString("Blog_WATBFDSTPU2_Conclusion_Text3", resourceCulture);
            }
        }

        public static string Blog_WATBFDSTPU2_Conclusion_Text4
        {
            get
            {
                return ResourceManager.GetString("Blog_WATBFDSTPU2_Conclusion_Text4", resourceCulture);
            }
        }

        public static string Blog_WATBFDSTPU2_Conclusion_Text5
        {
            get
            {
                return ResourceManager.GetString("Blog_WATBFDSTPU2_Conclusion_Text5", resourceCulture);
            }
        }

        public static string Blog_WATBFDSTPU2_Conclusion_Text6
        {
            get
            {
                return ResourceManager.GetString("Blog_WATBFDSTPU2_Conclusion_Text6", resourceCulture);
            }
        }

        public static string Blog_WATBFDSTPU2_Conclusion_Text7
        {
            get
            {
                return ResourceManager.GetString("Blog_WATBFDSTPU2_Conclusion_Text7", resourceCulture);
            }
        }

        public static string Blog_WATBFDSTPU2_Conclusion_Text8
        {
            get
            {
                return ResourceManager.GetString("Blog_WATBFDSTPU2_Conclusion_Text8", resourceCulture);
            }
        }

        public static string Blog_WATBFDSTPU2_FAQ1_Answer
        {
            get
            {
                return ResourceManager.GetString("Blog_WATBFDSTPU2_FAQ1_Answer", resourceCulture);
            }
        }

        public static string Blog_WATBFDSTPU2_FAQ1_Question
        {
            get
            {
                return ResourceManager.GetString("Blog_WATBFDSTPU2_FAQ1_Question", resourceCulture);
            }
        }

        public static string Blog_WATBFDSTPU2_FAQ2_Answer
        {
            get
            {
                return ResourceManager.GetString("Blog_WATBFDSTPU2_FAQ2_Answer", resourceCulture);
            }
        }

        public static string Blog_WATBFDSTPU2_FAQ2_Question
        {
            get
            {
                return ResourceManager.GetString("Blog_WATBFDSTPU2_FAQ2_Question", resourceCulture);
            }
        }

        public static string Blog_WATBFDSTPU2_FAQ3_Answer
        {
            get
            {
                return ResourceManager.GetString("Blog_WATBFDSTPU2_FAQ3_Answer", resourceCulture);
            }
        }
    }
}
