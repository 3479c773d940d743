namespace CyveZo.Content;

public partial class Resource
{
	public static string Blog_WPRIDHTS_H3_Text15 => ResourceManager.GetString("Blog_WPRIDHTS_H3_Text15", resourceCulture);

	public static string Blog_WPRIDHTS_H3_Text16 => ResourceManager.GetString("Blog_WPRIDHTS_H3_Text16", resourceCulture);

	public static string Blog_WPRIDHTS_H3_Text17 => ResourceManager.GetString("Blog_WPRIDHTS_H3_Text17", resourceCulture);

	public static string Blog_WPRIDHTS_H3_Text18 => ResourceManager.GetString("Blog_WPRIDHTS_H3_Text18", resourceCulture);

	public static string Blog_WPRIDHTS_H3_Text19 => ResourceManager.GetString("Blog_WPRIDHTS_H3_Text19", resourceCulture);

	public static string Blog_WPRIDHTS_H3_Text2 => ResourceManager.GetString("Blog_WPRIDHTS_H3_Text2", resourceCulture);

	public static string Blog_WPRIDHTS_H3_Text20 => ResourceManager.GetString("Blog_WPRIDHTS_H3_Text20", resourceCulture);

	public static string Blog_WPRIDHTS_H3_Text21 => ResourceManager.GetString("Blog_WPRIDHTS_H3_Text21", resourceCulture);

	public static string Blog_WPRIDHTS_H3_Text22 => ResourceManager.GetString("Blog_WPRIDHTS_H3_Text22", resourceCulture);

	public static string Blog_WPRIDHTS_H3_Text23 => ResourceManager.GetString("Blog_WPRIDHTS_H3_Text23", resourceCulture);

	public static string Blog_WPRIDHTS_H3_Text24 => ResourceManager.GetString("Blog_WPRIDHTS_H3_Text24", resourceCulture);

	public static string Blog_WPRIDHTS_H3_Text25 => ResourceManager.GetString("Blog_WPRIDHTS_H3_Text25", resourceCulture);

	public static string Blog_WPRIDHTS_H3_Text3 => ResourceManager.GetString("Blog_WPRIDHTS_H3_Text3", resourceCulture);

	public static string Blog_WPRIDHTS_H3_Text4 => ResourceManager.GetString("Blog_WPRIDHTS_H3_Text4", resourceCulture);

	public static string Blog_WPRIDHTS_H3_Text5 => ResourceManager.GetString("Blog_WPRIDHTS_H3_Text5", resourceCulture);

	public static string Blog_WPRIDHTS_H3_Text6 => ResourceManager.GetString("Blog_WPRIDHTS_H3_Text6", resourceCulture);

	public static string Blog_WPRIDHTS_H3_Text7 => ResourceManager.GetString("Blog_WPRIDHTS_H3_Text7", resourceCulture);

	public static string Blog_WPRIDHTS_H3_Text8 => ResourceManager.GetString("Blog_WPRIDHTS_H3_Text8", resourceCulture);

	public static string Blog_WPRIDHTS_H3_Text9 => ResourceManager.GetString("Blog_WPRIDHTS_H3_Text9", resourceCulture);

	public static string Blog_WPRIDHTS_H4_Text1 => ResourceManager.GetString("Blog_WPRIDHTS_H4_Text1", resourceCulture);

	public static string Blog_WPRIDHTS_H4_Text2 => ResourceManager.GetString("Blog_WPRIDHTS_H4_Text2", resourceCulture);

	public static string Blog_WPRIDHTS_H4_Text3 => ResourceManager.GetString("Blog_WPRIDHTS_H4_Text3", resourceCulture);

	public static string Blog_WPRIDHTS_H4_Text4 => ResourceManager.GetString("Blog_WPRIDHTS_H4_Text4", resourceCulture);

	public static string Blog_WPRIDHTS_H4_Text5 => ResourceManager.GetString("Blog_WPRIDHTS_H4_Text5", resourceCulture);

	public static string Blog_WPRIDHTS_H4_Text6 => ResourceManager.GetString("Blog_WPRIDHTS_H4_Text6", resourceCulture);

	public static string Blog_WPRIDHTS_H4_Text7 => ResourceManager.GetString("Blog_WPRIDHTS_H4_Text7", resourceCulture);

	public static string Blog_WPRIDHTS_H4_Text8 => ResourceManager.GetString("Blog_WPRIDHTS_H4_Text8", resourceCulture);

	public static string Blog_WPRIDHTS_H4_Text9 => ResourceManager.GetString("Blog_WPRIDHTS_H4_Text9", resourceCulture);

	public static string Blog_WPRIDHTS_H5_Text1 => ResourceManager.GetString("Blog_WPRIDHTS_H5_Text1", resourceCulture);

	public static string Blog_WPRIDHTS_H5_Text2 => ResourceManager.GetString("Blog_WPRIDHTS_H5_Text2", resourceCulture);

	public static string Blog_WPRIDHTS_H5_Text3 => ResourceManager.GetString("Blog_WPRIDHTS_H5_Text3", resourceCulture);

	public static string Blog_WPRIDHTS_H5_Text4 => ResourceManager.GetString("Blog_WPRIDHTS_H5_Text4", resourceCulture);

	public static string Blog_WPRIDHTS_H5_Text5 => ResourceManager.GetString("Blog_WPRIDHTS_H5_Text5", resourceCulture);

	public static string Blog_WPRIDHTS_H5_Text6 => ResourceManager.GetString("Blog_WPRIDHTS_H5_Text6", resourceCulture);

	public static string Blog_WPRIDHTS_H6_Text1 => ResourceManager.GetString("Blog_WPRIDHTS_H6_Text1", resourceCulture);

	public static string Blog_WPRIDHTS_H6_Text2 => ResourceManager.GetString("Blog_WPRIDHTS_H6_Text2", resourceCulture);

	public static string Blog_WPRIDHTS_H6_Text3 => ResourceManager.GetString("Blog_WPRIDHTS_H6_Text3", resourceCulture);

	public static string Blog_WPRIDHTS_H6_Text4 => ResourceManager.GetString("Blog_WPRIDHTS_H6_Text4", resourceCulture);

	public static string Blog_WPRIDHTS_H6_Text5 => ResourceManager.GetString("Blog_WPRIDHTS_H6_Text5", resourceCulture);

	public static string Blog_WPRIDHTS_H6_Text6 => ResourceManager.GetString("Blog_WPRIDHTS_H6_Text6", resourceCulture);

	public static string Blog_WPRIDHTS_H6_Text7 => ResourceManager.GetString("Blog_WPRIDHTS_H6_Text7", resourceCulture);

	public static string Blog_WPRIDHTS_H6_Text8 => ResourceManager.GetString("Blog_WPRIDHTS_H6_Text8", resourceCulture);

	public static string Blog_WPRIDHTS_H7_Text1 => ResourceManager.GetString("Blog_WPRIDHTS_H7_Text1", resourceCulture);

	public static string Blog_WPRIDHTS_H7_Text2 => ResourceManager.GetString("Blog_WPRIDHTS_H7_Text2", resourceCulture);

	public static string Blog_WPRIDHTS_H7_Text3 => ResourceManager.GetString("Blog_WPRIDHTS_H7_Text3", resourceCulture);

	public static string Blog_WPRIDHTS_H7_Text4 => ResourceManager.GetString("Blog_WPRIDHTS_H7_Text4", resourceCulture);

	public static string Blog_WPRIDHTS_H7_Text5 => ResourceManager.GetString("Blog_WPRIDHTS_H7_Text5", resourceCulture);

	public static string Blog_WPRIDHTS_H7_Text6 => ResourceManager.GetString("Blog_WPRIDHTS_H7_Text6", resourceCulture);

	public static string Blog_WPRIDHTS_Heading1 => ResourceManager.GetString("Blog_WPRIDHTS_Heading1", resourceCulture);

	public static string Blog_WPRIDHTS_Heading2 => ResourceManager.GetString("Blog_WPRIDHTS_Heading2", resourceCulture);

	public static string Blog_WPRIDHTS_Heading3 => ResourceManager.GetString("Blog_WPRIDHTS_Heading3", resourceCulture);

	public static string Blog_WPRIDHTS_Heading4 => ResourceManager.GetString("Blog_WPRIDHTS_Heading4", resourceCulture);

	public static string Blog_WPRIDHTS_Heading5 => ResourceManager.GetString("Blog_WPRIDHTS_Heading5", resourceCulture);

	public static string Blog_WPRIDHTS_Heading6 => ResourceManager.GetString("Blog_WPRIDHTS_Heading6", resourceCulture);

	public static string Blog_WPRIDHTS_Summary => ResourceManager.GetString("Blog_WPRIDHTS_Summary", resourceCulture);

	public static string Blog_WPRIDHTS_Text1 => ResourceManager.GetString("Blog_WPRIDHTS_Text1", resourceCulture);

	public static string Blog_WPRIDHTS_Text2 => ResourceManager.GetString("Blog_WPRIDHTS_Text2", resourceCulture);

	public static string Blog_WPRIDHTS_Text3 => ResourceManager.GetString("Blog_WPRIDHTS_Text3", resourceCulture);

	public static string Blog_WPRIDHTS_Text4 => ResourceManager.GetString("Blog_WPRIDHTS_Text4", resourceCulture);

	public static string Blog_WPRIDHTS_Text5 => ResourceManager.GetString("Blog_WPRIDHTS_Text5", resourceCulture);

	public static string Blog_WPRIDHTS_Text6 => ResourceManager.GetString("Blog_WPRIDHTS_Text6", resourceCulture);

	public static string Blog_WPRIDHTS_Title => ResourceManager.GetString("Blog_WPRIDHTS_Title", resourceCulture);

	public static string Blog_WRDBTUAE_H1_Text1 => ResourceManager.GetString("Blog_WRDBTUAE_H1_Text1", resourceCulture);

	public static string Blog_WRDBTUAE_H1_Text2 => ResourceManager.GetString("Blog_WRDBTUAE_H1_Text2", resourceCulture);

	public static string Blog_WRDBTUAE_H1_Text3 => ResourceManager.GetString("Blog_WRDBTUAE_H1_Text3", resourceCulture);

	public static string Blog_WRDBTUAE_H1_Text4 => ResourceManager.GetString("Blog_WRDBTUAE_H1_Text4", resourceCulture);

	public static string Blog_WRDBTUAE_H1_Text5 => ResourceManager.GetString("Blog_WRDBTUAE_H1_Text5", resourceCulture);

	public static string Blog_WRDBTUAE_H1_Text6 => ResourceManager.GetString("Blog_WRDBTUAE_H1_Text6", resourceCulture);

	public static string Blog_WRDBTUAE_H2_Text1 => ResourceManager.GetString("Blog_WRDBTUAE_H2_Text1", resourceCulture);

	public static string Blog_WRDBTUAE_H2_Text2 => ResourceManager.GetString("Blog_WRDBTUAE_H2_Text2", resourceCulture);

	public static string Blog_WRDBTUAE_H2_Text3 => ResourceManager.GetString("Blog_WRDBTUAE_H2_Text3", resourceCulture);

	public static string Blog_WRDBTUAE_H2_Text4 => ResourceManager.GetString("Blog_WRDBTUAE_H2_Text4", resourceCulture);

	public static string Blog_WRDBTUAE_H2_Text5 => ResourceManager.GetString("Blog_WRDBTUAE_H2_Text5", resourceCulture);

	public static string Blog_WRDBTUAE_H2_Text6 => ResourceManager.GetString("Blog_WRDBTUAE_H2_Text6", resourceCulture);

	public static string Blog_WRDBTUAE_H3_Text1 => ResourceManager.GetString("Blog_WRDBTUAE_H3_Text1", resourceCulture);

	public static string Blog_WRDBTUAE_H3_Text2 => ResourceManager.GetString("Blog_WRDBTUAE_H3_Text2", resourceCulture);

	public static string Blog_WRDBTUAE_H3_Text3 => ResourceManager.GetString("Blog_WRDBTUAE_H3_Text3", resourceCulture);

	public static string Blog_WRDBTUAE_H4_Text1 => ResourceManager.GetString("Blog_WRDBTUAE_H4_Text1", resourceCulture);

	public static string Blog_WRDBTUAE_H4_Text2 => ResourceManager.GetString("Blog_WRDBTUAE_H4_Text2", resourceCulture);

	public static string Blog_WRDBTUAE_H4_Text3 => ResourceManager.GetString("Blog_WRDBTUAE_H4_Text3", resourceCulture);

	public static string Blog_WRDBTUAE_H4_Text4 => ResourceManager.GetString("Blog_WRDBTUAE_H4_Text4", resourceCulture);

	public static string Blog_WRDBTUAE_H4_Text5 => ResourceManager.GetString("Blog_WRDBTUAE_H4_Text5", resourceCulture);

	public static string Blog_WRDBTUAE_H5_Text1 => ResourceManager.GetString("Blog_WRDBTUAE_H5_Text1", resourceCulture);

	public static string Blog_WRDBTUAE_H5_Text2 => ResourceManager.GetString("Blog_WRDBTUAE_H5_Text2", resourceCulture);

	public static string Blog_WRDBTUAE_H5_Text3 => ResourceManager.GetString("Blog_WRDBTUAE_H5_Text3", resourceCulture);

	public static string Blog_WRDBTUAE_H5_Text4 => ResourceManager.GetString("Blog_WRDBTUAE_H5_Text4", resourceCulture);

	public static string Blog_WRDBTUAE_H5_Text5 => ResourceManager.GetString("Blog_WRDBTUAE_H5_Text5", resourceCulture);

	public static string Blog_WRDBTUAE_H5_Text6 => ResourceManager.GetString("Blog_WRDBTUAE_H5_Text6", resourceCulture);

	public static string Blog_WRDBTUAE_H6_Conclusion_Text1 => ResourceManager.GetString("Blog_WRDBTUAE_H6_Conclusion_Text1", resourceCulture);

	public static string Blog_WRDBTUAE_H6_Conclusion_Text2 => ResourceManager.GetString("Blog_WRDBTUAE_H6_Conclusion_Text2", resourceCulture);

	public static string Blog_WRDBTUAE_H6_Conclusion_Text3 => ResourceManager.GetString("Blog_WRDBTUAE_H6_Conclusion_Text3", resourceCulture);

	public static string Blog_WRDBTUAE_Heading1 => ResourceManager.GetString("Blog_WRDBTUAE_Heading1", resourceCulture);

	public static string Blog_WRDBTUAE_Heading2 => ResourceManager.GetString("Blog_WRDBTUAE_Heading2", resourceCulture);

	public static string Blog_WRDBTUAE_Heading3 => ResourceManager.GetString("Blog_WRDBTUAE_Heading3", resourceCulture);

	public static string Blog_WRDBTUAE_Heading4 => ResourceManager.GetString("Blog_WRDBTUAE_Heading4", resourceCulture);

	public static string Blog_WRDBTUAE_Heading5 => ResourceManager.GetString("Blog_WRDBTUAE_Heading5", resourceCulture);

	public static string Blog_WRDBTUAE_Heading6 => ResourceManager.GetString("Blog_WRDBTUAE_Heading6", resourceCulture);

	public static string Blog_WRDBTUAE_Summary => ResourceManager.GetString("Blog_WRDBTUAE_Summary", resourceCulture);

	public static string Blog_WRDBTUAE_Text1 => ResourceManager.GetString("Blog_WRDBTUAE_Text1", resourceCulture);

	public static string Blog_WRDBTUAE_Text2 => ResourceManager.GetString("Blog_WRDBTUAE_Text2", resourceCulture);

	public static string Blog_WRDBTUAE_Text3 => ResourceManager.GetString("Blog_WRDBTUAE_Text3", resourceCulture);

	public static string Blog_WRDBTUAE_Tittle => ResourceManager.GetString("Blog_WRDBTUAE_Tittle", resourceCulture);

	public static string Blog_WSPPI_H1_Text1 => ResourceManager.GetString("Blog_WSPPI_H1_Text1", resourceCulture);

	public static string Blog_WSPPI_H1_Text2 => ResourceManager.GetString("Blog_WSPPI_H1_Text2", resourceCulture);

	public static string Blog_WSPPI_H1_Text3 => ResourceManager.GetString("Blog_WSPPI_H1_Text3", resourceCulture);

	public static string Blog_WSPPI_H2_Text1 => ResourceManager.GetString("Blog_WSPPI_H2_Text1", resourceCulture);

	public static string Blog_WSPPI_H2_Text2 => ResourceManager.GetString("Blog_WSPPI_H2_Text2", resourceCulture);

	public static string Blog_WSPPI_H2_Text3 => ResourceManager.GetString("Blog_WSPPI_H2_Text3", resourceCulture);

	public static string Blog_WSPPI_H3_Text1 => ResourceManager.GetString("Blog_WSPPI_H3_Text1", resourceCulture);

	public static string Blog_WSPPI_H3_Text2 => ResourceManager.GetString("Blog_WSPPI_H3_Text2", resourceCulture);

	public static string Blog_WSPPI_H4_Text1 => ResourceManager.GetString("Blog_WSPPI_H4_Text1", resourceCulture);

	public static string Blog_WSPPI_H4_Text2 => ResourceManager.GetString("Blog_WSPPI_H4_Text2", resourceCulture);

	public static string Blog_WSPPI_H4_Text3 => ResourceManager.GetString("Blog_WSPPI_H4_Text3", resourceCulture);

	public static string Blog_WSPPI_H4_Text4 => ResourceManager.GetString("Blog_WSPPI_H4_Text4", resourceCulture);

	public static string Blog_WSPPI_H5_Text1 => ResourceManager.GetString("Blog_WSPPI_H5_Text1", resourceCulture);

	public static string Blog_WSPPI_Heading1 => ResourceManager.GetString("Blog_WSPPI_Heading1", resourceCulture);

	public static string Blog_WSPPI_Heading2 => ResourceManager.GetString("Blog_WSPPI_Heading2", resourceCulture);

	public static string Blog_WSPPI_Heading3 => ResourceManager.GetString("Blog_WSPPI_Heading3", resourceCulture);

	public static string Blog_WSPPI_Heading4 => ResourceManager.GetString("Blog_WSPPI_Heading4", resourceCulture);

	public static string Blog_WSPPI_Heading5 => ResourceManager.GetString("Blog_WSPPI_Heading5", resourceCulture);

	public static string Blog_WSPPI_Summary => ResourceManager.GetString("Blog_WSPPI_Summary", resourceCulture);

	public static string Blog_WSPPI_Text1 => ResourceManager.GetString("Blog_WSPPI_Text1", resourceCulture);

	public static string Blog_WSPPI_Title => ResourceManager.GetString("Blog_WSPPI_Title", resourceCulture);

	public static string Blog_WTPI_Conclusion_Text1 => ResourceManager.GetString("Blog_WTPI_Conclusion_Text1", resourceCulture);

	public static string Blog_WTPI_Conclusion_Text2 => ResourceManager.GetString("Blog_WTPI_Conclusion_Text2", resourceCulture);

	public static string Blog_WTPI_Conclusion_Text3 => ResourceManager.GetString("Blog_WTPI_Conclusion_Text3", resourceCulture);

	public static string Blog_WTPI_Conclusion_Text4 => ResourceManager.GetString("Blog_WTPI_Conclusion_Text4", resourceCulture);

	public static string Blog_WTPI_H1_Text1 => ResourceManager.GetString("Blog_WTPI_H1_Text1", resourceCulture);

	public static string Blog_WTPI_H1_Text2 => ResourceManager.GetString("Blog_WTPI_H1_Text2", resourceCulture);

	public static string Blog_WTPI_H1_Text3 => ResourceManager.GetString("Blog_WTPI_H1_Text3", resourceCulture);

	public static string Blog_WTPI_H1_Text4 => ResourceManager.GetString("Blog_WTPI_H1_Text4", resourceCulture);

	public static string Blog_WTPI_H1_Text5 => ResourceManager.GetString("Blog_WTPI_H1_Text5", resourceCulture);

	public static string Blog_WTPI_H2_Text1 => ResourceManager.GetString("Blog_WTPI_H2_Text1", resourceCulture);

	public static string Blog_WTPI_H2_Text2 => ResourceManager.GetString("Blog_WTPI_H2_Text2", resourceCulture);

	public static string Blog_WTPI_H2_Text3 => ResourceManager.GetString("Blog_WTPI_H2_Text3", resourceCulture);

	public static string Blog_WTPI_H2_Text4 => ResourceManager.GetString("Blog_WTPI_H2_Text4", resourceCulture);

	public static string Blog_WTPI_H2_Text5 => ResourceManager.GetString("Blog_WTPI_H2_Text5", resourceCulture);

	public static string Blog_WTPI_Heading1 => ResourceManager.GetString("Blog_WTPI_Heading1", resourceCulture);

	public static string Blog_WTPI_Heading2 => ResourceManager.GetString("Blog_WTPI_Heading2", resourceCulture);

	public static string Blog_WTPI_Summary => ResourceManager.GetString("Blog_WTPI_Summary", resourceCulture);

	public static string Blog_WTPI_Title => ResourceManager.GetString("Blog_WTPI_Title", resourceCulture);

	public static string Blog_WUE_H1_Text1 => ResourceManager.GetString("Blog_WUE_H1_Text1", resourceCulture);

	public static string Blog_WUE_H1_Text2 => ResourceManager.GetString("Blog_WUE_H1_Text2", resourceCulture);

	public static string Blog_WUE_H2_Text1 => ResourceManager.GetString("Blog_WUE_H2_Text1", resourceCulture);

	public static string Blog_WUE_H2_Text2 => ResourceManager.GetString("Blog_WUE_H2_Text2", resourceCulture);

	public static string Blog_WUE_H2_Text3 => ResourceManager.GetString("Blog_WUE_H2_Text3", resourceCulture);

	public static string Blog_WUE_H3_Text1 => ResourceManager.GetString("Blog_WUE_H3_Text1", resourceCulture);

	public static string Blog_WUE_H4_Text1 => ResourceManager.GetString("Blog_WUE_H4_Text1", resourceCulture);

	public static string Blog_WUE_H5_Text1 => ResourceManager.GetString("Blog_WUE_H5_Text1", resourceCulture);

	public static string Blog_WUE_Heading1 => ResourceManager.GetString("Blog_WUE_Heading1", resourceCulture);

	public static string Blog_WUE_Heading2 => ResourceManager.GetString("Blog_WUE_Heading2", resourceCulture);

	public static string Blog_WUE_Heading3 => ResourceManager.GetString("Blog_WUE_Heading3", resourceCulture);

	public static string Blog_WUE_Heading4 => ResourceManager.GetString("Blog_WUE_Heading4", resourceCulture);

	public static string Blog_WUE_Heading5 => ResourceManager.GetString("Blog_WUE_Heading5", resourceCulture);

	public static string Blog_WUE_Summary => ResourceManager.GetString("Blog_WUE_Summary", resourceCulture);

	public static string Blog_WUE_Title => ResourceManager.GetString("Blog_WUE_Title", resourceCulture);

	public static string Blog_WYCBEIAE_Conclusion_Heading => ResourceManager.GetString("Blog_WYCBEIAE_Conclusion_Heading", resourceCulture);

	public static string Blog_WYCBEIAE_Conclusion_Text1 => ResourceManager.GetString("Blog_WYCBEIAE_Conclusion_Text1", resourceCulture);

	public static string Blog_WYCBEIAE_Conclusion_Text2 => ResourceManager.GetString("Blog_WYCBEIAE_Conclusion_Text2", resourceCulture);

	public static string Blog_WYCBEIAE_Conclusion_Text3 => ResourceManager.GetString("Blog_WYCBEIAE_Conclusion_Text3", resourceCulture);

	public static string Blog_WYCBEIAE_H1_Text1 => ResourceManager.GetString("Blog_WYCBEIAE_H1_Text1", resourceCulture);

	public static string Blog_WYCBEIAE_H1_Text2 => ResourceManager.GetString("Blog_WYCBEIAE_H1_Text2", resourceCulture);

	public static string Blog_WYCBEIAE_H1_Text3 => ResourceManager.GetString("Blog_WYCBEIAE_H1_Text3", resourceCulture);

	public static string Blog_WYCBEIAE_H1_Text4 => ResourceManager.GetString("Blog_WYCBEIAE_H1_Text4", resourceCulture);

	public static string Blog_WYCBEIAE_H1_Text5 => ResourceManager.GetString("Blog_WYCBEIAE_H1_Text5", resourceCulture);

	public static string Blog_WYCBEIAE_H2_Text1 => ResourceManager.GetString("Blog_WYCBEIAE_H2_Text1", resourceCulture);

	public static string Blog_WYCBEIAE_H2_Text2 => ResourceManager.GetString("Blog_WYCBEIAE_H2_Text2", resourceCulture);

	public static string Blog_WYCBEIAE_H2_Text3 => ResourceManager.GetString("Blog_WYCBEIAE_H2_Text3", resourceCulture);

	public static string Blog_WYCBEIAE_H2_Text4 => ResourceManager.GetString("Blog_WYCBEIAE_H2_Text4", resourceCulture);

	public static string Blog_WYCBEIAE_H2_Text5 => ResourceManager.GetString("Blog_WYCBEIAE_H2_Text5", resourceCulture);

	public static string Blog_WYCBEIAE_H2_Text6 => ResourceManager.GetString("Blog_WYCBEIAE_H2_Text6", resourceCulture);

	public static string Blog_WYCBEIAE_H2_Text7 => ResourceManager.GetString("Blog_WYCBEIAE_H2_Text7", resourceCulture);

	public static string Blog_WYCBEIAE_H2_Text8 => ResourceManager.GetString("Blog_WYCBEIAE_H2_Text8", resourceCulture);

	public static string Blog_WYCBEIAE_H2_Text9 => ResourceManager.GetString("Blog_WYCBEIAE_H2_Text9", resourceCulture);

	public static string Blog_WYCBEIAE_H3_Text1 => ResourceManager.GetString("Blog_WYCBEIAE_H3_Text1", resourceCulture);

	public static string Blog_WYCBEIAE_H3_Text10 => ResourceManager.GetString("Blog_WYCBEIAE_H3_Text10", resourceCulture);

	public static string Blog_WYCBEIAE_H3_Text11 => ResourceManager.GetString("Blog_WYCBEIAE_H3_Text11", resourceCulture);

	public static string Blog_WYCBEIAE_H3_Text12 => ResourceManager.GetString("Blog_WYCBEIAE_H3_Text12", resourceCulture);
}
