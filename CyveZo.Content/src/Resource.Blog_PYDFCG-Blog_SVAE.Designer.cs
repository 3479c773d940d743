namespace CyveZo.Content;


public partial class Resource {

    public static string Blog_PYDFCG_Title {
        get {
            return ResourceManager.GetString("Blog_PYDFCG_Title", resourceCulture);
        }
    }

    public static string Blog_Review_CompareCamp {
        get {
            return ResourceManager.GetString("Blog_Review_CompareCamp", resourceCulture);
        }
    }
    
    public static string Blog_ROCP_Conclusion_Text1 {
        get {
            return ResourceManager.GetString("Blog_ROCP_Conclusion_Text1", resourceCulture);
        }
    }
    
    public static string Blog_ROCP_H1_SH1_Text1 {
        get {
            return ResourceManager.GetString("Blog_ROCP_H1_SH1_Text1", resourceCulture);
        }
    }
    
    public static string Blog_ROCP_H1_SH2_Text1 {
        get {
            return ResourceManager.GetString("Blog_ROCP_H1_SH2_Text1", resourceCulture);
        }
    }
    
    public static string Blog_ROCP_H1_SH3_Text1 {
        get {
            return ResourceManager.GetString("Blog_ROCP_H1_SH3_Text1", resourceCulture);
        }
    }
    
    public static string Blog_ROCP_H1_SH4_Text1 {
        get {
            return ResourceManager.GetString("Blog_ROCP_H1_SH4_Text1", resourceCulture);
        }
    }
    
    public static string Blog_ROCP_H1_SH5_Text1 {
        get {
            return ResourceManager.GetString("Blog_ROCP_H1_SH5_Text1", resourceCulture);
        }
    }
    
    public static string Blog_ROCP_H1_SubHeading1 {
        get {
            return ResourceManager.GetString("Blog_ROCP_H1_SubHeading1", resourceCulture);
        }
    }
    
    public static string Blog_ROCP_H1_SubHeading2 {
        get {
            return ResourceManager.GetString("Blog_ROCP_H1_SubHeading2", resourceCulture);
        }
    }
    
    public static string Blog_ROCP_H1_SubHeading3 {
        get {
            return ResourceManager.GetString("Blog_ROCP_H1_SubHeading3", resourceCulture);
        }
    }
    
    public static string Blog_ROCP_H1_SubHeading4 {
        get {
            return ResourceManager.GetString("Blog_ROCP_H1_SubHeading4", resourceCulture);
        }
    }
    
    public static string Blog_ROCP_H1_SubHeading5 {
        get {
            return ResourceManager.GetString("Blog_ROCP_H1_SubHeading5", resourceCulture);
        }
    }
    
    public static string Blog_ROCP_H2_Text1 {
        get {
            return ResourceManager.GetString("Blog_ROCP_H2_Text1", resourceCulture);
        }
    }
    
    public static string Blog_ROCP_Heading1 {
        get {
            return ResourceManager.GetString("Blog_ROCP_Heading1", resourceCulture);
        }
    }
    
    public static string Blog_ROCP_Heading2 {
        get {
            return ResourceManager.GetString("Blog_ROCP_Heading2", resourceCulture);
        }
    }

    public static string Blog_ROCP_Summary {
        get {
            return ResourceManager.GetString("Blog_ROCP_Summary", resourceCulture);
        }
    }

    public static string Blog_ROCP_Text1 {
        get {
            return ResourceManager.GetString("Blog_ROCP_Text1", resourceCulture);
        }
    }

    public static string Blog_ROCP_Text2 {
        get {
            return ResourceManager.GetString("Blog_ROCP_Text2", resourceCulture);
        }
    }

    public static string Blog_ROCP_Title {
        get {
            return ResourceManager.GetString("Blog_ROCP_Title", resourceCulture);
        }
    }
    
    public static string Blog_SamePage_CyvezoRunning {
        get {
            return ResourceManager.GetString("Blog_SamePage_CyvezoRunning", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_Conclusion_Heading {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_Conclusion_Heading", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_Conclusion_Text1 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_Conclusion_Text1", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_Conclusion_Text2 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_Conclusion_Text2", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_Conclusion_Text3 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_Conclusion_Text3", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_Conclusion_Text4 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_Conclusion_Text4", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_Conclusion_Text5 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_Conclusion_Text5", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_Conclusion_Text6 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_Conclusion_Text6", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_FAQ1_Answer {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_FAQ1_Answer", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_FAQ1_Question {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_FAQ1_Question", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_FAQ2_Answer {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_FAQ2_Answer", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_FAQ2_Question {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_FAQ2_Question", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_FAQ3_Answer {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_FAQ3_Answer", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_FAQ3_Question {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_FAQ3_Question", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_FAQ4_Answer {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_FAQ4_Answer", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_FAQ4_Question {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_FAQ4_Question", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_FAQ5_Answer {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_FAQ5_Answer", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_FAQ5_Question {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_FAQ5_Question", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_FAQ6_Answer {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_FAQ6_Answer", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_FAQ6_Question {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_FAQ6_Question", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_FAQ7_Answer {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_FAQ7_Answer", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_FAQ7_Question {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_FAQ7_Question", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_H1_Text1 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_H1_Text1", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_H1_Text2 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_H1_Text2", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_H1_Text3 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_H1_Text3", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_H2_Text1 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_H2_Text1", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_H2_Text2 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_H2_Text2", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_H2_Text3 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_H2_Text3", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_H2_Text4 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_H2_Text4", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_H2_Text5 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_H2_Text5", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_H2_Text6 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_H2_Text6", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_H2_Text7 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_H2_Text7", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_H3_Text1 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_H3_Text1", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_H3_Text2 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_H3_Text2", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_H3_Text3 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_H3_Text3", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_Heading1 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_Heading1", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_Heading2 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_Heading2", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_Heading3 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_Heading3", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_Heading4 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_Heading4", resourceCulture);
        }
    }

    public static string Blog_SCFEYFLDGHN_Summary {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_Summary", resourceCulture);
        }
    }

    public static string Blog_SCFEYFLDGHN_Text1 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_Text1", resourceCulture);
        }
    }

    public static string Blog_SCFEYFLDGHN_Text10 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_Text10", resourceCulture);
        }
    }

    public static string Blog_SCFEYFLDGHN_Text11 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_Text11", resourceCulture);
        }
    }

    public static string Blog_SCFEYFLDGHN_Text12 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_Text12", resourceCulture);
        }
    }

    public static string Blog_SCFEYFLDGHN_Text2 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_Text2", resourceCulture);
        }
    }

    public static string Blog_SCFEYFLDGHN_Text3 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_Text3", resourceCulture);
        }
    }

    public static string Blog_SCFEYFLDGHN_Text4 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_Text4", resourceCulture);
        }
    }

    public static string Blog_SCFEYFLDGHN_Text5 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_Text5", resourceCulture);
        }
    }

    public static string Blog_SCFEYFLDGHN_Text6 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_Text6", resourceCulture);
        }
    }

    public static string Blog_SCFEYFLDGHN_Text7 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_Text7", resourceCulture);
        }
    }

    public static string Blog_SCFEYFLDGHN_Text8 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_Text8", resourceCulture);
        }
    }

    public static string Blog_SCFEYFLDGHN_Text9 {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_Text9", resourceCulture);
        }
    }
    
    public static string Blog_SCFEYFLDGHN_Title {
        get {
            return ResourceManager.GetString("Blog_SCFEYFLDGHN_Title", resourceCulture);
        }
    }
    
    public static string Blog_SCMAE_H1_Text1 {
        get {
            return ResourceManager.GetString("Blog_SCMAE_H1_Text1", resourceCulture);
        }
    }
    
    public static string Blog_SCMAE_H1_Text2 {
        get {
            return ResourceManager.GetString("Blog_SCMAE_H1_Text2", resourceCulture);
        }
    }
    
    public static string Blog_SCMAE_H2_SubHeading1 {
        get {
            return ResourceManager.GetString("Blog_SCMAE_H2_SubHeading1", resourceCulture);
        }
    }
    
    public static string Blog_SCMAE_H2_SubHeading2 {
        get {
            return ResourceManager.GetString("Blog_SCMAE_H2_SubHeading2", resourceCulture);
        }
    }
    
    public static string Blog_SCMAE_H2_SubHeading3 {
        get {
            return ResourceManager.GetString("Blog_SCMAE_H2_SubHeading3", resourceCulture);
        }
    }
    
    public static string Blog_SCMAE_H2_SubHeading4 {
        get {
            return ResourceManager.GetString("Blog_SCMAE_H2_SubHeading4", resourceCulture);
        }
    }
    
    public static string Blog_SCMAE_H2_SubHeading5 {
        get {
            return ResourceManager.GetString("Blog_SCMAE_H2_SubHeading5", resourceCulture);
        }
    }
    public static string Blog_SCMAE_H2_SubHeading6 {
        get {
            return ResourceManager.GetString("Blog_SCMAE_H2_SubHeading6", resourceCulture);
        }
    }
    
    public static string Blog_SCMAE_Heading1 {
        get {
            return ResourceManager.GetString("Blog_SCMAE_Heading1", resourceCulture);
        }
    }
    
    public static string Blog_SCMAE_Heading2 {
        get {
            return ResourceManager.GetString("Blog_SCMAE_Heading2", resourceCulture);
        }
    }
    
    public static string Blog_SCMAE_Summary {
        get {
            return ResourceManager.GetString("Blog_SCMAE_Summary", resourceCulture);
        }
    }

    public static string Blog_SCMAE_Text1 {
        get {
            return ResourceManager.GetString("Blog_SCMAE_Text1", resourceCulture);
        }
    }

    public static string Blog_SCMAE_Text2 {
        get {
            return ResourceManager.GetString("Blog_SCMAE_Text2", resourceCulture);
        }
    }

    public static string Blog_SCMAE_Title {
        get {
            return ResourceManager.GetString("Blog_SCMAE_Title", resourceCulture);
        }
    }
    
    public static string Blog_SD_H1_Text1 {
        get {
            return ResourceManager.GetString("Blog_SD_H1_Text1", resourceCulture);
        }
    }
    
    public static string Blog_SD_H2_Text1 {
        get {
            return ResourceManager.GetString("Blog_SD_H2_Text1", resourceCulture);
        }
    }
    
    public static string Blog_SD_H3_Text1 {
        get {
            return ResourceManager.GetString("Blog_SD_H3_Text1", resourceCulture);
        }
    }
    
    public static string Blog_SD_H4_Text1 {
        get {
            return ResourceManager.GetString("Blog_SD_H4_Text1", resourceCulture);
        }
    }

    public static string Blog_SD_H4_Text2 {
        get {
            return ResourceManager.GetString("Blog_SD_H4_Text2", resourceCulture);
        }
    }
    
    public static string Blog_SD_Heading1 {
        get {
            return ResourceManager.GetString("Blog_SD_Heading1", resourceCulture);
        }
    }
    
    public static string Blog_SD_Heading2 {
        get {
            return ResourceManager.GetString("Blog_SD_Heading2", resourceCulture);
        }
    }
    
    public static string Blog_SD_Heading3 {
        get {
            return ResourceManager.GetString("Blog_SD_Heading3", resourceCulture);
        }
    }
    
    public static string Blog_SD_Heading4 {
        get {
            return ResourceManager.GetString("Blog_SD_Heading4", resourceCulture);
        }
    }

    public static string Blog_SD_Summary {
        get {
            return ResourceManager.GetString("Blog_SD_Summary", resourceCulture);
        }
    }

    public static string Blog_SD_Title {
        get {
            return ResourceManager.GetString("Blog_SD_Title", resourceCulture);
        }
    }
    
    public static string Blog_SSING_H1_SH1_Text1 {
        get {
            return ResourceManager.GetString("Blog_SSING_H1_SH1_Text1", resourceCulture);
        }
    }
    
    public static string Blog_SSING_H1_SH2_Text1 {
        get {
            return ResourceManager.GetString("Blog_SSING_H1_SH2_Text1", resourceCulture);
        }
    }
    
    public static string Blog_SSING_H1_SH3_Text1 {
        get {
            return ResourceManager.GetString("Blog_SSING_H1_SH3_Text1", resourceCulture);
        }
    }
    
    public static string Blog_SSING_H1_SH3_Text2 {
        get {
            return ResourceManager.GetString("Blog_SSING_H1_SH3_Text2", resourceCulture);
        }
    }
    
    public static string Blog_SSING_H1_SH4_Text1 {
        get {
            return ResourceManager.GetString("Blog_SSING_H1_SH4_Text1", resourceCulture);
        }
    }
    
    public static string Blog_SSING_H1_SH5_Text1 {
        get {
            return ResourceManager.GetString("Blog_SSING_H1_SH5_Text1", resourceCulture);
        }
    }
    
    public static string Blog_SSING_H1_SH5_Text2 {
        get {
            return ResourceManager.GetString("Blog_SSING_H1_SH5_Text2", resourceCulture);
        }
    }
    
    public static string Blog_SSING_H1_SubHeading1 {
        get {
            return ResourceManager.GetString("Blog_SSING_H1_SubHeading1", resourceCulture);
        }
    }
    
    public static string Blog_SSING_H1_SubHeading2 {
        get {
            return ResourceManager.GetString("Blog_SSING_H1_SubHeading2", resourceCulture);
        }
    }
    
    public static string Blog_SSING_H1_SubHeading3 {
        get {
            return ResourceManager.GetString("Blog_SSING_H1_SubHeading3", resourceCulture);
        }
    }
    
    public static string Blog_SSING_H1_SubHeading4 {
        get {
            return ResourceManager.GetString("Blog_SSING_H1_SubHeading4", resourceCulture);
        }
    }
    
    public static string Blog_SSING_H1_SubHeading5 {
        get {
            return ResourceManager.GetString("Blog_SSING_H1_SubHeading5", resourceCulture);
        }
    }

    public static string Blog_SSING_Heading1 {
        get {
            return ResourceManager.GetString("Blog_SSING_Heading1", resourceCulture);
        }
    }

    public static string Blog_SSING_Summary {
        get {
            return ResourceManager.GetString("Blog_SSING_Summary", resourceCulture);
        }
    }

    public static string Blog_SSING_Text1 {
        get {
            return ResourceManager.GetString("Blog_SSING_Text1", resourceCulture);
        }
    }

    public static string Blog_SSING_Text2 {
        get {
            return ResourceManager.GetString("Blog_SSING_Text2", resourceCulture);
        }
    }

    public static string Blog_SSING_Title {
        get {
            return ResourceManager.GetString("Blog_SSING_Title", resourceCulture);
        }
    }
    
    public static string Blog_STUCTREDSA_Conclusion_Heading {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_Conclusion_Heading", resourceCulture);
        }
    }
    
    public static string Blog_STUCTREDSA_Conclusion_Text1 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_Conclusion_Text1", resourceCulture);
        }
    }
    
    public static string Blog_STUCTREDSA_Conclusion_Text2 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_Conclusion_Text2", resourceCulture);
        }
    }
    
    public static string Blog_STUCTREDSA_Conclusion_Text3 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_Conclusion_Text3", resourceCulture);
        }
    }
    
    public static string Blog_STUCTREDSA_H1_Text1 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_H1_Text1", resourceCulture);
        }
    }
    
    public static string Blog_STUCTREDSA_H1_Text2 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_H1_Text2", resourceCulture);
        }
    }
    
    public static string Blog_STUCTREDSA_H1_Text3 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_H1_Text3", resourceCulture);
        }
    }
    
    public static string Blog_STUCTREDSA_H1_Text4 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_H1_Text4", resourceCulture);
        }
    }

    public static string Blog_STUCTREDSA_H1_Text5 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_H1_Text5", resourceCulture);
        }
    }
    
    public static string Blog_STUCTREDSA_H2_Text1 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_H2_Text1", resourceCulture);
        }
    }
    
    public static string Blog_STUCTREDSA_H2_Text2 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_H2_Text2", resourceCulture);
        }
    }

    public static string Blog_STUCTREDSA_H2_Text3 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_H2_Text3", resourceCulture);
        }
    }

    public static string Blog_STUCTREDSA_H2_Text4 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_H2_Text4", resourceCulture);
        }
    }

    public static string Blog_STUCTREDSA_H3_SH1_Text1 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_H3_SH1_Text1", resourceCulture);
        }
    }

    public static string Blog_STUCTREDSA_H3_SH1_Text2 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_H3_SH1_Text2", resourceCulture);
        }
    }

    public static string Blog_STUCTREDSA_H3_SH1_Text3 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_H3_SH1_Text3", resourceCulture);
        }
    }

    public static string Blog_STUCTREDSA_H3_SH1_Text4 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_H3_SH1_Text4", resourceCulture);
        }
    }

    public static string Blog_STUCTREDSA_H3_SH1_Text5 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_H3_SH1_Text5", resourceCulture);
        }
    }

    public static string Blog_STUCTREDSA_H3_SH1_Text6 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_H3_SH1_Text6", resourceCulture);
        }
    }

    public static string Blog_STUCTREDSA_H3_SH1_Text7 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_H3_SH1_Text7", resourceCulture);
        }
    }

    public static string Blog_STUCTREDSA_H3_SH1_Text8 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_H3_SH1_Text8", resourceCulture);
        }
    }

    public static string Blog_STUCTREDSA_H3_SH1_Text9 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_H3_SH1_Text9", resourceCulture);
        }
    }

    public static string Blog_STUCTREDSA_H3_SH2_Text1 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_H3_SH2_Text1", resourceCulture);
        }
    }
    
    public static string Blog_STUCTREDSA_H3_SH2_Text2 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_H3_SH2_Text2", resourceCulture);
        }
    }
    
    public static string Blog_STUCTREDSA_H3_SubHeading1 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_H3_SubHeading1", resourceCulture);
        }
    }

    public static string Blog_STUCTREDSA_H3_SubHeading2 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_H3_SubHeading2", resourceCulture);
        }
    }
    
    public static string Blog_STUCTREDSA_H3_Text1 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_H3_Text1", resourceCulture);
        }
    }
    
    public static string Blog_STUCTREDSA_H3_Text2 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_H3_Text2", resourceCulture);
        }
    }
    
    public static string Blog_STUCTREDSA_H3_Text3 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_H3_Text3", resourceCulture);
        }
    }
    
    public static string Blog_STUCTREDSA_H4_Text1 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_H4_Text1", resourceCulture);
        }
    }
    
    public static string Blog_STUCTREDSA_Heading1 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_Heading1", resourceCulture);
        }
    }
    
    public static string Blog_STUCTREDSA_Heading2 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_Heading2", resourceCulture);
        }
    }
    
    public static string Blog_STUCTREDSA_Heading3 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_Heading3", resourceCulture);
        }
    }

    public static string Blog_STUCTREDSA_Summary {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_Summary", resourceCulture);
        }
    }

    public static string Blog_STUCTREDSA_Text1 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_Text1", resourceCulture);
        }
    }

    public static string Blog_STUCTREDSA_Text2 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_Text2", resourceCulture);
        }
    }

    public static string Blog_STUCTREDSA_Text3 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_Text3", resourceCulture);
        }
    }

    public static string Blog_STUCTREDSA_Text4 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_Text4", resourceCulture);
        }
    }

    public static string Blog_STUCTREDSA_Text5 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_Text5", resourceCulture);
        }
    }

    public static string Blog_STUCTREDSA_Text6 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_Text6", resourceCulture);
        }
    }

    public static string Blog_STUCTREDSA_Text7 {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_Text7", resourceCulture);
        }
    }

    public static string Blog_STUCTREDSA_Title {
        get {
            return ResourceManager.GetString("Blog_STUCTREDSA_Title", resourceCulture);
        }
    }
    
    public static string Blog_Support_ContactUs {
        get {
            return ResourceManager.GetString("Blog_Support_ContactUs", resourceCulture);
        }
    }
    
    public static string Blog_SVAE_EX1_Text1 {
        get {
            return ResourceManager.GetString("Blog_SVAE_EX1_Text1", resourceCulture);
        }
    }

    public static string Blog_SVAE_EX1_Text2 {
        get {
            return ResourceManager.GetString("Blog_SVAE_EX1_Text2", resourceCulture);
        }
    }

    public static string Blog_SVAE_Example1 {
        get {
            return ResourceManager.GetString("Blog_SVAE_Example1", resourceCulture);
        }
    }

    public static string Blog_SVAE_FinalWord {
        get {
            return ResourceManager.GetString("Blog_SVAE_FinalWord", resourceCulture);
        }
    }

    public static string Blog_SVAE_FinalWord_Text1 {
        get {
            return ResourceManager.GetString("Blog_SVAE_FinalWord_Text1", resourceCulture);
        }
    }

    public static string Blog_SVAE_FinalWord_Text2 {
        get {
            return ResourceManager.GetString("Blog_SVAE_FinalWord_Text2", resourceCulture);
        }
    }
    
    public static string Blog_SVAE_H1_SH1_Text1 {
        get {
            return ResourceManager.GetString("Blog_SVAE_H1_SH1_Text1", resourceCulture);
        }
    }
    
    public static string Blog_SVAE_H1_SH2_Text1 {
        get {
            return ResourceManager.GetString("Blog_SVAE_H1_SH2_Text1", resourceCulture);
        }
    }
    
    public static string Blog_SVAE_H1_SH3_Text1 {
        get {
            return ResourceManager.GetString("Blog_SVAE_H1_SH3_Text1", resourceCulture);
        }
    }
    
    public static string Blog_SVAE_H1_SH3_Text2 {
        get {
            return ResourceManager.GetString("Blog_SVAE_H1_SH3_Text2", resourceCulture);
        }
    }
    
    public static string Blog_SVAE_H1_SH4_Text1 {
        get {
            return ResourceManager.GetString("Blog_SVAE_H1_SH4_Text1", resourceCulture);
        }
    }
    
    public static string Blog_SVAE_H1_SH4_Text2 {
        get {
            return ResourceManager.GetString("Blog_SVAE_H1_SH4_Text2", resourceCulture);
        }
    }
    
    public static string Blog_SVAE_H1_SubHeading1 {
        get {
            return ResourceManager.GetString("Blog_SVAE_H1_SubHeading1", resourceCulture);
        }
    }
    
    public static string Blog_SVAE_H1_SubHeading2 {
        get {
            return ResourceManager.GetString("Blog_SVAE_H1_SubHeading2", resourceCulture);
        }
    }

    public static string Blog_SVAE_H1_SubHeading3 {
        get {
            return ResourceManager.GetString("Blog_SVAE_H1_SubHeading3", resourceCulture);
        }
    }
}
