namespace CyveZo.Content {
    using System.Diagnostics.CodeAnalysis;

    public partial class Resource {
        
        public static string AxCPMGDBlock2_SH2_Text2 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock2_SH2_Text2", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock2_SH3_Text3 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock2_SH3_Text3", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock2_SH4_Text4 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock2_SH4_Text4", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock2Heading {
            get {
                return ResourceManager.GetString("AxCPMGDBlock2Heading", resourceCulture);
            }
        }

        public static string AxCPMGDBlock2SubHeading1 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock2SubHeading1", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock2SubHeading2 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock2SubHeading2", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock2SubHeading3 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock2SubHeading3", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock2SubHeading4 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock2SubHeading4", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock3B1 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock3B1", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock3B2 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock3B2", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock3B3 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock3B3", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock3Heading {
            get {
                return ResourceManager.GetString("AxCPMGDBlock3Heading", resourceCulture);
            }
        }

        public static string AxCPMGDBlock3Text1 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock3Text1", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock3Text2 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock3Text2", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock3Text3 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock3Text3", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock3Text4 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock3Text4", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock3Text5 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock3Text5", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock3Text6 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock3Text6", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock4Heading {
            get {
                return ResourceManager.GetString("AxCPMGDBlock4Heading", resourceCulture);
            }
        }

        public static string AxCPMGDBlock4Text1 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock4Text1", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock4Text2 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock4Text2", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock4Text3 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock4Text3", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock4Text4 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock4Text4", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock4Text5 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock4Text5", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock4Text6 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock4Text6", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Heading {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Heading", resourceCulture);
            }
        }

        public static string AxCPMGDBlock5Text1 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text1", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text2 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text2", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text2P1 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text2P1", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text2P2 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text2P2", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text2P3 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text2P3", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text2P4 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text2P4", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3CardStep3 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3CardStep3", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3CardStep4 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3CardStep4", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3CardStep5 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3CardStep5", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3CardStepCreate {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3CardStepCreate", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3NoteStep3 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3NoteStep3", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3NoteStep4 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3NoteStep4", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3NoteStep5 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3NoteStep5", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3NoteStepCreate {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3NoteStepCreate", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3P1 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3P1", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3P2 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3P2", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3P2S1 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3P2S1", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3P2S2 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3P2S2", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3P2S3 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3P2S3", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3P3 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3P3", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3P3S1 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3P3S1", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3P4 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3P4", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3P4S1 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3P4S1", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3P5 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3P5", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3P6 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3P6", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3P7 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3P7", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3PasswordStep3 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3PasswordStep3", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3PasswordStep4 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3PasswordStep4", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3PasswordStep5 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3PasswordStep5", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3PasswordStep6 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3PasswordStep6", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3PasswordStepCreate {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3PasswordStepCreate", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3StepOpenManager {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3StepOpenManager", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3TabCard {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3TabCard", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3TabNote {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3TabNote", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text3TabPassword {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text3TabPassword", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text4 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text4", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text4P1 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text4P1", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text4P1S1 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text4P1S1", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text4P1S2 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text4P1S2", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text4P1S3 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text4P1S3", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text4P2 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text4P2", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text5 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text5", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text5P1 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text5P1", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text5P2 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text5P2", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text5P3 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text5P3", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text5P4 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text5P4", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock5Text5P5 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock5Text5P5", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock6Heading {
            get {
                return ResourceManager.GetString("AxCPMGDBlock6Heading", resourceCulture);
            }
        }

        public static string AxCPMGDBlock6Text1 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock6Text1", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock6Text2 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock6Text2", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock6Text3 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock6Text3", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock6Text4 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock6Text4", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock6Text5 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock6Text5", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock7Heading {
            get {
                return ResourceManager.GetString("AxCPMGDBlock7Heading", resourceCulture);
            }
        }

        public static string AxCPMGDBlock7Text1 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock7Text1", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock7Text2 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock7Text2", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock7Text3 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock7Text3", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock7Text4 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock7Text4", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock7Text5 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock7Text5", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock8Heading {
            get {
                return ResourceManager.GetString("AxCPMGDBlock8Heading", resourceCulture);
            }
        }

        public static string AxCPMGDBlock8Text1 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock8Text1", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock8Text2 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock8Text2", resourceCulture);
            }
        }
        
        public static string AxCPMGDBlock8Text3 {
            get {
                return ResourceManager.GetString("AxCPMGDBlock8Text3", resourceCulture);
            }
        }
        
        public static string CyveZoAboutDescription {
            get {
                return ResourceManager.GetString("CyveZoAboutDescription", resourceCulture);
            }
        }
        
        public static string CyveZoAboutDescription1 {
            get {
                return ResourceManager.GetString("CyveZoAboutDescription1", resourceCulture);
            }
        }
        
        public static string CyveZoAboutDescription2 {
            get {
                return ResourceManager.GetString("CyveZoAboutDescription2", resourceCulture);
            }
        }
        
        public static string CyveZoAccountSubscriptionCancellationDescription {
            get {
                return ResourceManager.GetString("CyveZoAccountSubscriptionCancellationDescription", resourceCulture);
            }
        }
        
        public static string CyveZoAffiliateHeading {
            get {
                return ResourceManager.GetString("CyveZoAffiliateHeading", resourceCulture);
            }
        }

        public static string CyveZoAffiliateInfoText {
            get {
                return ResourceManager.GetString("CyveZoAffiliateInfoText", resourceCulture);
            }
        }
        
        public static string CyveZoAwardwinningText {
            get {
                return ResourceManager.GetString("CyveZoAwardwinningText", resourceCulture);
            }
        }

        public static string CyveZoBetaWarning {
            get {
                return ResourceManager.GetString("CyveZoBetaWarning", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock1Heading {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock1Heading", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock1Text1 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock1Text1", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock1Text2 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock1Text2", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock1Text3 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock1Text3", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock1Text4 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock1Text4", resourceCulture);
            }
        }

        public static string CyvezoBusinessBlock1Text5 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock1Text5", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock1Text6 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock1Text6", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock1Text7 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock1Text7", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock2Heading {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock2Heading", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock2Text1 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock2Text1", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock2Text2 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock2Text2", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock2Text3 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock2Text3", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock2Text4 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock2Text4", resourceCulture);
            }
        }

        public static string CyvezoBusinessBlock2Text5 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock2Text5", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock2Text6 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock2Text6", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock3Heading {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock3Heading", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock3Text1 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock3Text1", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock3Text2 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock3Text2", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock3Text3 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock3Text3", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock4Heading {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock4Heading", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock4Text1 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock4Text1", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock4Text2 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock4Text2", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock4Text3 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock4Text3", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock5Heading {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock5Heading", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock5Text1 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock5Text1", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock5Text2 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock5Text2", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock5Text3 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock5Text3", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock5Text4 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock5Text4", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock5Text5 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock5Text5", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock6Heading {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock6Heading", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock6Text1 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock6Text1", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock6Text2 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock6Text2", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock6Text3 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock6Text3", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock6Text4 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock6Text4", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessBlock6Text5 {
            get {
                return ResourceManager.GetString("CyvezoBusinessBlock6Text5", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock1Text1 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock1Text1", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock1Text2 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock1Text2", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock1Text3 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock1Text3", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock1Text4 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock1Text4", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock1Text5 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock1Text5", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock2Text1 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock2Text1", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock2Text2 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock2Text2", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock2Text3 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock2Text3", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock2Text4 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock2Text4", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock2Text5 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock2Text5", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock3Heading {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock3Heading", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock3SubHeading3 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock3SubHeading3", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock3Text1 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock3Text1", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock3Text2 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock3Text2", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock3Text3 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock3Text3", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock3Text4 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock3Text4", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock3Text5 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock3Text5", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock3Text6 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock3Text6", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock4Heading2 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock4Heading2", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock4Heading3 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock4Heading3", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock4Heading4 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock4Heading4", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock4Text1 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock4Text1", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock4Text2 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock4Text2", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock4Text3P1 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock4Text3P1", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock4Text3P2 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock4Text3P2", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock4Text4P1 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock4Text4P1", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock4Text4P2 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock4Text4P2", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock4Text5P1 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock4Text5P1", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock4Text5P2 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock4Text5P2", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock4Text6 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock4Text6", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock5Heading {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock5Heading", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock5Heading1 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock5Heading1", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock5Heading2 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock5Heading2", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock5Text1 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock5Text1", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock5Text3 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock5Text3", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock5Text4 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock5Text4", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock5Text5 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock5Text5", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock5Text6 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock5Text6", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock5Text7 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock5Text7", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock6Heading {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock6Heading", resourceCulture);
            }
        }

        public static string CyvezoBusinessGuideBlock6Text1 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock6Text1", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock6Text2 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock6Text2", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock6Text3 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock6Text3", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock6Text4 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock6Text4", resourceCulture);
            }
        }
        
        public static string CyvezoBusinessGuideBlock7Text1 {
            get {
                return ResourceManager.GetString("CyvezoBusinessGuideBlock7Text1", resourceCulture);
            }
        }

        public static string CyvezoBusinessLinkLabel {
            get {
                return ResourceManager.GetString("CyvezoBusinessLinkLabel", resourceCulture);
            }
        }
        
        public static string CyveZoCopyrightText {
            get {
                return ResourceManager.GetString("CyveZoCopyrightText", resourceCulture);
            }
        }

        public static string CyveZoFileEncryption {
            get {
                return ResourceManager.GetString("CyveZoFileEncryption", resourceCulture);
            }
        }
        
        public static string CyveZoFreeTrialText {
            get {
                return ResourceManager.GetString("CyveZoFreeTrialText", resourceCulture);
            }
        }
    }
}
