namespace CyveZo.Content.Properties {
   /// <summary>
   ///   A strongly-typed resource class, for looking up localized strings, etc.
   /// </summary>
   public partial class Resources {
      public static string Blog_TUGFEDE_H4_Text9 {
         get {
            return ResourceManager.GetString("Blog_TUGFEDE_H4_Text9", resourceCulture);
         }
      }
      public static string Blog_TUGFEDE_H5_Text1 {
         get {
            return ResourceManager.GetString("Blog_TUGFEDE_H5_Text1", resourceCulture);
         }
      }
      public static string Blog_TUGFEDE_H5_Text2 {
         get {
            return ResourceManager.GetString("Blog_TUGFEDE_H5_Text2", resourceCulture);
         }
      }
      public static string Blog_TUGFEDE_H5_Text3 {
         get {
            return ResourceManager.GetString("Blog_TUGFEDE_H5_Text3", resourceCulture);
         }
      }
      public static string Blog_TUGFEDE_H6_Conclusion_Text1 {
         get {
            return ResourceManager.GetString("Blog_TUGFEDE_H6_Conclusion_Text1", resourceCulture);
         }
      }
      public static string Blog_TUGFEDE_H6_Conclusion_Text2 {
         get {
            return ResourceManager.GetString("Blog_TUGFEDE_H6_Conclusion_Text2", resourceCulture);
         }
      }
      public static string Blog_TUGFEDE_H6_Conclusion_Text3 {
         get {
            return ResourceManager.GetString("Blog_TUGFEDE_H6_Conclusion_Text3", resourceCulture);
         }
      }
      public static string Blog_TUGFEDE_Heading1 {
         get {
            return ResourceManager.GetString("Blog_TUGFEDE_Heading1", resourceCulture);
         }
      }
      public static string Blog_TUGFEDE_Heading2 {
         get {
            return ResourceManager.GetString("Blog_TUGFEDE_Heading2", resourceCulture);
         }
      }
      public static string Blog_TUGFEDE_Heading3 {
         get {
            return ResourceManager.GetString("Blog_TUGFEDE_Heading3", resourceCulture);
         }
      }
      public static string Blog_TUGFEDE_Heading4 {
         get {
            return ResourceManager.GetString("Blog_TUGFEDE_Heading4", resourceCulture);
         }
      }
      public static string Blog_TUGFEDE_Heading5 {
         get {
            return ResourceManager.GetString("Blog_TUGFEDE_Heading5", resourceCulture);
         }
      }
      public static string Blog_TUGFEDE_Heading6 {
         get {
            return ResourceManager.GetString("Blog_TUGFEDE_Heading6", resourceCulture);
         }
      }
      public static string Blog_TUGFEDE_Summary {
         get {
            return ResourceManager.GetString("Blog_TUGFEDE_Summary", resourceCulture);
         }
      }
      public static string Blog_TUGFEDE_Text1 {
         get {
            return ResourceManager.GetString("Blog_TUGFEDE_Text1", resourceCulture);
         }
      }
      public static string Blog_TUGFEDE_Text2 {
         get {
            return ResourceManager.GetString("Blog_TUGFEDE_Text2", resourceCulture);
         }
      }
      public static string Blog_TUGFEDE_Tittle {
         get {
            return ResourceManager.GetString("Blog_TUGFEDE_Tittle", resourceCulture);
         }
      }
      public static string Blog_UODPCH_Summary {
         get {
            return ResourceManager.GetString("Blog_UODPCH_Summary", resourceCulture);
         }
      }
      public static string Blog_UODPCH_Text1 {
         get {
            return ResourceManager.GetString("Blog_UODPCH_Text1", resourceCulture);
         }
      }
      public static string Blog_UODPCH_Text2 {
         get {
            return ResourceManager.GetString("Blog_UODPCH_Text2", resourceCulture);
         }
      }
      public static string Blog_UODPCH_Text3 {
         get {
            return ResourceManager.GetString("Blog_UODPCH_Text3", resourceCulture);
         }
      }
      public static string Blog_UODPCH_Text4 {
         get {
            return ResourceManager.GetString("Blog_UODPCH_Text4", resourceCulture);
         }
      }
      public static string Blog_UODPCH_Text5 {
         get {
            return ResourceManager.GetString("Blog_UODPCH_Text5", resourceCulture);
         }
      }
      public static string Blog_UODPCH_Text6 {
         get {
            return ResourceManager.GetString("Blog_UODPCH_Text6", resourceCulture);
         }
      }
      public static string Blog_UODPCH_Text7 {
         get {
            return ResourceManager.GetString("Blog_UODPCH_Text7", resourceCulture);
         }
      }
      public static string Blog_UODPCH_Text8 {
         get {
            return ResourceManager.GetString("Blog_UODPCH_Text8", resourceCulture);
         }
      }
      public static string Blog_UODPCH_Text9 {
         get {
            return ResourceManager.GetString("Blog_UODPCH_Text9", resourceCulture);
         }
      }
      public static string Blog_UODPCH_Title {
         get {
            return ResourceManager.GetString("Blog_UODPCH_Title", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_Conclusion_Heading {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_Conclusion_Heading", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_Conclusion_Text1 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_Conclusion_Text1", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_Conclusion_Text2 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_Conclusion_Text2", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_Conclusion_Text3 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_Conclusion_Text3", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_H1_SH1_Text1 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_H1_SH1_Text1", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_H1_SH1_Text2 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_H1_SH1_Text2", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_H1_SubHeading1 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_H1_SubHeading1", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_H1_Text1 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_H1_Text1", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_H2_Text1 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_H2_Text1", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_H2_Text2 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_H2_Text2", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_H2_Text3 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_H2_Text3", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_H2_Text4 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_H2_Text4", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_H3_SH1_Text1 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_H3_SH1_Text1", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_H3_SH1_Text2 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_H3_SH1_Text2", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_H3_SH4_Text3 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_H3_SH4_Text3", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_H3_SH4_Text4 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_H3_SH4_Text4", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_H3_SH5_Text5 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_H3_SH5_Text5", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_H3_SH6_Text6 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_H3_SH6_Text6", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_H3_SubHeading1 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_H3_SubHeading1", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_H3_SubHeading2 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_H3_SubHeading2", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_H3_SubHeading3 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_H3_SubHeading3", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_H3_SubHeading4 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_H3_SubHeading4", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_H3_SubHeading5 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_H3_SubHeading5", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_H3_SubHeading6 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_H3_SubHeading6", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_Heading1 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_Heading1", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_Heading2 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_Heading2", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_Heading3 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_Heading3", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_Summary {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_Summary", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_Text1 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_Text1", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_Text2 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_Text2", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_Text3 {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_Text3", resourceCulture);
         }
      }
      public static string Blog_WAMHIHY_Title {
         get {
            return ResourceManager.GetString("Blog_WAMHIHY_Title", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_Conclusion_Text1 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_Conclusion_Text1", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_Conclusion_Text2 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_Conclusion_Text2", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_Conclusion_Text3 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_Conclusion_Text3", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_H1_SH1_Following {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_H1_SH1_Following", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_H1_SH2_Text2 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_H1_SH2_Text2", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_H1_SH3_Text1 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_H1_SH3_Text1", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_H1_SH4_Text1 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_H1_SH4_Text1", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_H1_SH5_Text1 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_H1_SH5_Text1", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_H1_SH6_Text1 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_H1_SH6_Text1", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_H1_SubHeading1 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_H1_SubHeading1", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_H1_SubHeading2 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_H1_SubHeading2", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_H1_SubHeading3 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_H1_SubHeading3", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_H1_SubHeading4 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_H1_SubHeading4", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_H1_SubHeading5 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_H1_SubHeading5", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_H1_SubHeading6 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_H1_SubHeading6", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_H1_Type_Text1 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_H1_Type_Text1", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_H2_SH2_Text1 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_H2_SH2_Text1", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_H2_SH2_Text2 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_H2_SH2_Text2", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_H2_SH2_Text3 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_H2_SH2_Text3", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_H2_SH2_Text4 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_H2_SH2_Text4", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_H2_SH2_Text5 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_H2_SH2_Text5", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_H2_Sh2_Text6 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_H2_Sh2_Text6", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_H2_SubHeading1 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_H2_SubHeading1", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_H2_Text1 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_H2_Text1", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_H2_Text2 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_H2_Text2", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_H2_Text3 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_H2_Text3", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_H2_Text4 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_H2_Text4", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_H2_Text5 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_H2_Text5", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_H2_Text6 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_H2_Text6", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_Heading1 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_Heading1", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_Heading2 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_Heading2", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_Summary {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_Summary", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_Text1 {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_Text1", resourceCulture);
         }
      }
      public static string Blog_WBFAHPI_Title {
         get {
            return ResourceManager.GetString("Blog_WBFAHPI_Title", resourceCulture);
         }
      }
      public static string Blog_WCACT_Conclusion_Text1 {
         get {
            return ResourceManager.GetString("Blog_WCACT_Conclusion_Text1", resourceCulture);
         }
      }
      public static string Blog_WCACT_H1_Text1 {
         get {
            return ResourceManager.GetString("Blog_WCACT_H1_Text1", resourceCulture);
         }
      }
      public static string Blog_WCACT_H1_Text2 {
         get {
            return ResourceManager.GetString("Blog_WCACT_H1_Text2", resourceCulture);
         }
      }
      public static string Blog_WCACT_H2_SH1_Text1 {
         get {
            return ResourceManager.GetString("Blog_WCACT_H2_SH1_Text1", resourceCulture);
         }
      }
      public static string Blog_WCACT_H2_SH2_Text1 {
         get {
            return ResourceManager.GetString("Blog_WCACT_H2_SH2_Text1", resourceCulture);
         }
      }
      public static string Blog_WCACT_H2_SH3_Text1 {
         get {
            return ResourceManager.GetString("Blog_WCACT_H2_SH3_Text1", resourceCulture);
         }
      }
      public static string Blog_WCACT_H2_SH4_Text1 {
         get {
            return ResourceManager.GetString("Blog_WCACT_H2_SH4_Text1", resourceCulture);
         }
      }
      public static string Blog_WCACT_H2_SubHeading1 {
         get {
            return ResourceManager.GetString("Blog_WCACT_H2_SubHeading1", resourceCulture);
         }
      }
      public static string Blog_WCACT_H2_SubHeading2 {
         get {
            return ResourceManager.GetString("Blog_WCACT_H2_SubHeading2", resourceCulture);
         }
      }
      public static string Blog_WCACT_H2_SubHeading3 {
         get {
            return ResourceManager.GetString("Blog_WCACT_H2_SubHeading3", resourceCulture);
         }
      }
      public static string Blog_WCACT_H2_SubHeading4 {
         get {
            return ResourceManager.GetString("Blog_WCACT_H2_SubHeading4", resourceCulture);
         }
      }
      public static string Blog_WCACT_H2_Text1 {
         get {
            return ResourceManager.GetString("Blog_WCACT_H2_Text1", resourceCulture);
         }
      }
      public static string Blog_WCACT_H3_Text1 {
         get {
            return ResourceManager.GetString("Blog_WCACT_H3_Text1", resourceCulture);
         }
      }
      public static string Blog_WCACT_H3_Text2 {
         get {
            return ResourceManager.GetString("Blog_WCACT_H3_Text2", resourceCulture);
         }
      }
      public static string Blog_WCACT_H3_Text3 {
         get {
            return ResourceManager.GetString("Blog_WCACT_H3_Text3", resourceCulture);
         }
      }
      public static string Blog_WCACT_H3_Text4 {
         get {
            return ResourceManager.GetString("Blog_WCACT_H3_Text4", resourceCulture);
         }
      }
      public static string Blog_WCACT_H3_Text5 {
         get {
            return ResourceManager.GetString("Blog_WCACT_H3_Text5", resourceCulture);
         }
      }
      public static string Blog_WCACT_H4_SH1_Text1 {
         get {
            return ResourceManager.GetString("Blog_WCACT_H4_SH1_Text1", resourceCulture);
         }
      }
      public static string Blog_WCACT_H4_SH2_Text1 {
         get {
            return ResourceManager.GetString("Blog_WCACT_H4_SH2_Text1", resourceCulture);
         }
      }
      public static string Blog_WCACT_H4_SH3_Text1 {
         get {
            return ResourceManager.GetString("Blog_WCACT_H4_SH3_Text1", resourceCulture);
         }
      }
      public static string Blog_WCACT_H4_SubHeading1 {
         get {
            return ResourceManager.GetString("Blog_WCACT_H4_SubHeading1", resourceCulture);
         }
      }
      public static string Blog_WCACT_H4_SubHeading2 {
         get {
            return ResourceManager.GetString("Blog_WCACT_H4_SubHeading2", resourceCulture);
         }
      }
      public static string Blog_WCACT_H4_SubHeading3 {
         get {
            return ResourceManager.GetString("Blog_WCACT_H4_SubHeading3", resourceCulture);
         }
      }
      public static string Blog_WCACT_H4_Text1 {
         get {
            return ResourceManager.GetString("Blog_WCACT_H4_Text1", resourceCulture);
         }
      }
      public static string Blog_WCACT_Heading1 {
         get {
            return ResourceManager.GetString("Blog_WCACT_Heading1", resourceCulture);
         }
      }
      public static string Blog_WCACT_Heading2 {
         get {
            return ResourceManager.GetString("Blog_WCACT_Heading2", resourceCulture);
         }
      }
      public static string Blog_WCACT_Heading3 {
         get {
            return ResourceManager.GetString("Blog_WCACT_Heading3", resourceCulture);
         }
      }
      public static string Blog_WCACT_Heading4 {
         get {
            return ResourceManager.GetString("Blog_WCACT_Heading4", resourceCulture);
         }
      }
      public static string Blog_WCACT_Summary {
         get {
            return ResourceManager.GetString("Blog_WCACT_Summary", resourceCulture);
         }
      }
      public static string Blog_WCACT_Title {
         get {
            return ResourceManager.GetString("Blog_WCACT_Title", resourceCulture);
         }
      }
      public static string Blog_WDSPOG_Conclusion_Heading {
         get {
            return ResourceManager.GetString("Blog_WDSPOG_Conclusion_Heading", resourceCulture);
         }
      }
      public static string Blog_WDSPOG_Conclusion_Text3 {
         get {
            return ResourceManager.GetString("Blog_WDSPOG_Conclusion_Text3", resourceCulture);
         }
      }
      public static string Blog_WDSPOG_H1_Text1 {
         get {
            return ResourceManager.GetString("Blog_WDSPOG_H1_Text1", resourceCulture);
         }
      }
      public static string Blog_WDSPOG_H1_Text10 {
         get {
            return ResourceManager.GetString("Blog_WDSPOG_H1_Text10", resourceCulture);
         }
      }
      public static string Blog_WDSPOG_H1_Text11 {
         get {
            return ResourceManager.GetString("Blog_WDSPOG_H1_Text11", resourceCulture);
         }
      }
      public static string Blog_WDSPOG_H1_Text2 {
         get {
            return ResourceManager.GetString("Blog_WDSPOG_H1_Text2", resourceCulture);
         }
      }
      public static string Blog_WDSPOG_H1_Text3 {
         get {
            return ResourceManager.GetString("Blog_WDSPOG_H1_Text3", resourceCulture);
         }
      }
      public static string Blog_WDSPOG_H1_Text4 {
         get {
            return ResourceManager.GetString("Blog_WDSPOG_H1_Text4", resourceCulture);
         }
      }
      public static string Blog_WDSPOG_H1_Text5 {
         get {
            return ResourceManager.GetString("Blog_WDSPOG_H1_Text5", resourceCulture);
         }
      }
      public static string Blog_WDSPOG_H1_Text6 {
         get {
            return ResourceManager.GetString("Blog_WDSPOG_H1_Text6", resourceCulture);
         }
      }
      public static string Blog_WDSPOG_H1_Text7 {
         get {
            return ResourceManager.GetString("Blog_WDSPOG_H1_Text7", resourceCulture);
         }
      }
      public static string Blog_WDSPOG_H1_Text8 {
         get {
            return ResourceManager.GetString("Blog_WDSPOG_H1_Text8", resourceCulture);
         }
      }
      public static string Blog_WDSPOG_H1_Text9 {
         get {
            return ResourceManager.GetString("Blog_WDSPOG_H1_Text9", resourceCulture);
         }
      }
      public static string Blog_WDSPOG_H2_Text1 {
         get {
            return ResourceManager.GetString("Blog_WDSPOG_H2_Text1", resourceCulture);
         }
      }
      public static string Blog_WDSPOG_H2_Text2 {
         get {
            return ResourceManager.GetString("Blog_WDSPOG_H2_Text2", resourceCulture);
         }
      }
      public static string Blog_WDSPOG_H2_Text3 {
         get {
            return ResourceManager.GetString("Blog_WDSPOG_H2_Text3", resourceCulture);
         }
      }
      public static string Blog_WDSPOG_H2_Text4 {
         get {
            return ResourceManager.GetString("Blog_WDSPOG_H2_Text4", resourceCulture);
         }
      }
      public static string Blog_WDSPOG_Heading1 {
         get {
            return ResourceManager.GetString("Blog_WDSPOG_Heading1", resourceCulture);
         }
      }
      public static string Blog_WDSPOG_Heading2 {
         get {
            return ResourceManager.GetString("Blog_WDSPOG_Heading2", resourceCulture);
         }
      }
      public static string Blog_WDSPOG_Summary {
         get {
            return ResourceManager.GetString("Blog_WDSPOG_Summary", resourceCulture);
         }
      }
      public static string Blog_WDSPOG_Text1 {
         get {
            return ResourceManager.GetString("Blog_WDSPOG_Text1", resourceCulture);
         }
      }
      public static string Blog_WDSPOG_Text2 {
         get {
            return ResourceManager.GetString("Blog_WDSPOG_Text2", resourceCulture);
         }
      }
      public static string Blog_WDSPOG_Text3 {
         get {
            return ResourceManager.GetString("Blog_WDSPOG_Text3", resourceCulture);
         }
      }
      public static string Blog_WDSPOG_Text4 {
         get {
            return ResourceManager.GetString("Blog_WDSPOG_Text4", resourceCulture);
         }
      }
      public static string Blog_WDSPOG_Title {
         get {
            return ResourceManager.GetString("Blog_WDSPOG_Title", resourceCulture);
         }
      }
      public static string Blog_WENTI_Conclusion_Text1 {
         get {
            return ResourceManager.GetString("Blog_WENTI_Conclusion_Text1", resourceCulture);
         }
      }
      public static string Blog_WENTI_H1_Text1 {
         get {
            return ResourceManager.GetString("Blog_WENTI_H1_Text1", resourceCulture);
         }
      }
      public static string Blog_WENTI_H2_Text1 {
         get {
            return ResourceManager.GetString("Blog_WENTI_H2_Text1", resourceCulture);
         }
      }
      public static string Blog_WENTI_H3_Text1 {
         get {
            return ResourceManager.GetString("Blog_WENTI_H3_Text1", resourceCulture);
         }
      }
      public static string Blog_WENTI_H4_Text1 {
         get {
            return ResourceManager.GetString("Blog_WENTI_H4_Text1", resourceCulture);
         }
      }
      public static string Blog_WENTI_H4_Text2 {
         get {
            return ResourceManager.GetString("Blog_WENTI_H4_Text2", resourceCulture);
         }
      }
      public static string Blog_WENTI_H4_Text3 {
         get {
            return ResourceManager.GetString("Blog_WENTI_H4_Text3", resourceCulture);
         }
      }
      public static string Blog_WENTI_H4_Text4 {
         get {
            return ResourceManager.GetString("Blog_WENTI_H4_Text4", resourceCulture);
         }
      }
      public static string Blog_WENTI_H4_Text5 {
         get {
            return ResourceManager.GetString("Blog_WENTI_H4_Text5", resourceCulture);
         }
      }
      public static string Blog_WENTI_Heading1 {
         get {
            return ResourceManager.GetString("Blog_WENTI_Heading1", resourceCulture);
         }
      }
      public static string Blog_WENTI_Heading2 {
         get {
            return ResourceManager.GetString("Blog_WENTI_Heading2", resourceCulture);
         }
      }
      public static string Blog_WENTI_Heading3 {
         get {
            return ResourceManager.GetString("Blog_WENTI_Heading3", resourceCulture);
         }
      }
      public static string Blog_WENTI_Heading4 {
         get {
            return ResourceManager.GetString("Blog_WENTI_Heading4", resourceCulture);
         }
      }
      public static string Blog_WENTI_Summary {
         get {
            return ResourceManager.GetString("Blog_WENTI_Summary", resourceCulture);
         }
      }
      public static string Blog_WENTI_Title {
         get {
            return ResourceManager.GetString("Blog_WENTI_Title", resourceCulture);
         }
      }
      public static string Blog_WEROA_Heading1 {
         get {
            return ResourceManager.GetString("Blog_WEROA_Heading1", resourceCulture);
         }
      }
      public static string Blog_WEROA_Summary {
         get {
            return ResourceManager.GetString("Blog_WEROA_Summary", resourceCulture);
         }
      }
      public static string Blog_WEROA_Text1 {
         get {
            return ResourceManager.GetString("Blog_WEROA_Text1", resourceCulture);
         }
      }
      public static string Blog_WEROA_Text10 {
         get {
            return ResourceManager.GetString("Blog_WEROA_Text10", resourceCulture);
         }
      }
      public static string Blog_WEROA_Text11 {
         get {
            return ResourceManager.GetString("Blog_WEROA_Text11", resourceCulture);
         }
      }
      public static string Blog_WEROA_Text12 {
         get {
            return ResourceManager.GetString("Blog_WEROA_Text12", resourceCulture);
         }
      }
      public static string Blog_WEROA_Text13 {
         get {
            return ResourceManager.GetString("Blog_WEROA_Text13", resourceCulture);
         }
      }
      public static string Blog_WEROA_Text14 {
         get {
            return ResourceManager.GetString("Blog_WEROA_Text14", resourceCulture);
         }
      }
      public static string Blog_WEROA_Text2 {
         get {
            return ResourceManager.GetString("Blog_WEROA_Text2", resourceCulture);
         }
      }
      public static string Blog_WEROA_Text3 {
         get {
            return ResourceManager.GetString("Blog_WEROA_Text3", resourceCulture);
         }
      }
      public static string Blog_WEROA_Text4 {
         get {
            return ResourceManager.GetString("Blog_WEROA_Text4", resourceCulture);
         }
      }
      public static string Blog_WEROA_Text5 {
         get {
            return ResourceManager.GetString("Blog_WEROA_Text5", resourceCulture);
         }
      }
      public static string Blog_WEROA_Text6 {
         get {
            return ResourceManager.GetString("Blog_WEROA_Text6", resourceCulture);
         }
      }
      public static string Blog_WEROA_Text7 {
         get {
            return ResourceManager.GetString("Blog_WEROA_Text7", resourceCulture);
         }
      }
      public static string Blog_WEROA_Text8 {
         get {
            return ResourceManager.GetString("Blog_WEROA_Text8", resourceCulture);
         }
      }
      public static string Blog_WEROA_Text9 {
         get {
            return ResourceManager.GetString("Blog_WEROA_Text9", resourceCulture);
         }
      }
   }
}
