namespace CyveZo.Content {
    using System;
    
    
    public partial class Resource {
        
        public static string KeyShareDialogHeader {
            get {
                return ResourceManager.GetString("KeyShareDialogHeader", resourceCulture);
            }
        }

        public static string KeyShareGuideNoteParagraph {
            get {
                return ResourceManager.GetString("KeyShareGuideNoteParagraph", resourceCulture);
            }
        }

        public static string KeyShareGuidesHeadParagraph {
            get {
                return ResourceManager.GetString("KeyShareGuidesHeadParagraph", resourceCulture);
            }
        }

        public static string KeyShareGuidesTitle {
            get {
                return ResourceManager.GetString("KeyShareGuidesTitle", resourceCulture);
            }
        }

        public static string KeyShareGuideWhatsNextHead1 {
            get {
                return ResourceManager.GetString("KeyShareGuideWhatsNextHead1", resourceCulture);
            }
        }

        public static string KeyShareGuideWhatsNextHead2 {
            get {
                return ResourceManager.GetString("KeyShareGuideWhatsNextHead2", resourceCulture);
            }
        }

        public static string KeyShareGuideWhatsNextHead3 {
            get {
                return ResourceManager.GetString("KeyShareGuideWhatsNextHead3", resourceCulture);
            }
        }

        public static string KeyShareGuideWhatsNextText1 {
            get {
                return ResourceManager.GetString("KeyShareGuideWhatsNextText1", resourceCulture);
            }
        }

        public static string KeyShareGuideWhatsNextText2 {
            get {
                return ResourceManager.GetString("KeyShareGuideWhatsNextText2", resourceCulture);
            }
        }

        public static string KeyShareGuideWhatsNextText3 {
            get {
                return ResourceManager.GetString("KeyShareGuideWhatsNextText3", resourceCulture);
            }
        }

        public static string KeyShareInvitationMailSubject {
            get {
                return ResourceManager.GetString("KeyShareInvitationMailSubject", resourceCulture);
            }
        }

        public static string KeyShareInviteUserTextPrompt {
            get {
                return ResourceManager.GetString("KeyShareInviteUserTextPrompt", resourceCulture);
            }
        }

        public static string KeyShareMobileStep7 {
            get {
                return ResourceManager.GetString("KeyShareMobileStep7", resourceCulture);
            }
        }

        public static string KeyShareOverviewParagraph1 {
            get {
                return ResourceManager.GetString("KeyShareOverviewParagraph1", resourceCulture);
            }
        }

        public static string KeyShareOverviewParagraph2 {
            get {
                return ResourceManager.GetString("KeyShareOverviewParagraph2", resourceCulture);
            }
        }

        public static string KeySharingDescription {
            get {
                return ResourceManager.GetString("KeySharingDescription", resourceCulture);
            }
        }

        public static string KeySharingEncryptFileInstruction {
            get {
                return ResourceManager.GetString("KeySharingEncryptFileInstruction", resourceCulture);
            }
        }

        public static string KeySharingExistsToolTip {
            get {
                return ResourceManager.GetString("KeySharingExistsToolTip", resourceCulture);
            }
        }

        public static string KeySharingOffline {
            get {
                return ResourceManager.GetString("KeySharingOffline", resourceCulture);
            }
        }

        public static string KeySharingRecipientEmailInstruction {
            get {
                return ResourceManager.GetString("KeySharingRecipientEmailInstruction", resourceCulture);
            }
        }

        public static string KeySharingRecipientOpenFileInstruction {
            get {
                return ResourceManager.GetString("KeySharingRecipientOpenFileInstruction", resourceCulture);
            }
        }

        public static string KeySharingRemovedInFreeModeWarningText {
            get {
                return ResourceManager.GetString("KeySharingRemovedInFreeModeWarningText", resourceCulture);
            }
        }

        public static string KeySharingSendFileInstruction {
            get {
                return ResourceManager.GetString("KeySharingSendFileInstruction", resourceCulture);
            }
        }

        public static string KeySharingShareKeyInstruction {
            get {
                return ResourceManager.GetString("KeySharingShareKeyInstruction", resourceCulture);
            }
        }

        public static string KeySharingToolTip {
            get {
                return ResourceManager.GetString("KeySharingToolTip", resourceCulture);
            }
        }

        public static string KeySharingWithContactsText {
            get {
                return ResourceManager.GetString("KeySharingWithContactsText", resourceCulture);
            }
        }

        public static string knowmorelinkLabel {
            get {
                return ResourceManager.GetString("knowmorelinkLabel", resourceCulture);
            }
        }
        
        public static string KnownFolderNameDropbox {
            get {
                return ResourceManager.GetString("KnownFolderNameDropbox", resourceCulture);
            }
        }
        
        public static string KnownFolderNameGoogleDrive {
            get {
                return ResourceManager.GetString("KnownFolderNameGoogleDrive", resourceCulture);
            }
        }
        
        public static string KnownFolderNameICloud {
            get {
                return ResourceManager.GetString("KnownFolderNameICloud", resourceCulture);
            }
        }
        
        public static string KnownFolderNameMacDocuments {
            get {
                return ResourceManager.GetString("KnownFolderNameMacDocuments", resourceCulture);
            }
        }
        
        public static string KnownFolderNameOneDrive {
            get {
                return ResourceManager.GetString("KnownFolderNameOneDrive", resourceCulture);
            }
        }
        
        public static string KnownFolderNameWindowsMyDocuments {
            get {
                return ResourceManager.GetString("KnownFolderNameWindowsMyDocuments", resourceCulture);
            }
        }
        
        public static string KoreanLanguageSelection {
            get {
                return ResourceManager.GetString("KoreanLanguageSelection", resourceCulture);
            }
        }
        
        public static string LanguageChangeRestartPrompt {
            get {
                return ResourceManager.GetString("LanguageChangeRestartPrompt", resourceCulture);
            }
        }
        
        public static string LanguageSelectionLabelText {
            get {
                return ResourceManager.GetString("LanguageSelectionLabelText", resourceCulture);
            }
        }
        
        public static string LanguageThemeSecurityText {
            get {
                return ResourceManager.GetString("LanguageThemeSecurityText", resourceCulture);
            }
        }
        
        public static string LargeFileSupportLabel {
            get {
                return ResourceManager.GetString("LargeFileSupportLabel", resourceCulture);
            }
        }
        
        public static string LargeFileSupportText {
            get {
                return ResourceManager.GetString("LargeFileSupportText", resourceCulture);
            }
        }
        
        public static string LastAccessTimeColumnHeaderText {
            get {
                return ResourceManager.GetString("LastAccessTimeColumnHeaderText", resourceCulture);
            }
        }
        
        public static string LastModifiedTimeColumnHeaderText {
            get {
                return ResourceManager.GetString("LastModifiedTimeColumnHeaderText", resourceCulture);
            }
        }
        
        public static string LastNameLabel {
            get {
                return ResourceManager.GetString("LastNameLabel", resourceCulture);
            }
        }
        
        public static string LatestSecurityStandardFeature {
            get {
                return ResourceManager.GetString("LatestSecurityStandardFeature", resourceCulture);
            }
        }
        
        public static string LatestUpdateDescription {
            get {
                return ResourceManager.GetString("LatestUpdateDescription", resourceCulture);
            }
        }
        
        public static string LatestVersionAlreadyPresentText {
            get {
                return ResourceManager.GetString("LatestVersionAlreadyPresentText", resourceCulture);
            }
        }
        
        public static string LauncherPromptHeader {
            get {
                return ResourceManager.GetString("LauncherPromptHeader", resourceCulture);
            }
        }
        
        public static string LavasoftWebCompanionExistenceWarning {
            get {
                return ResourceManager.GetString("LavasoftWebCompanionExistenceWarning", resourceCulture);
            }
        }
        
        public static string LearnMoreaboutFinanceLabel {
            get {
                return ResourceManager.GetString("LearnMoreaboutFinanceLabel", resourceCulture);
            }
        }
        
        public static string LearnMoreaboutHealthLabel {
            get {
                return ResourceManager.GetString("LearnMoreaboutHealthLabel", resourceCulture);
            }
        }
        
        public static string LearnMoreaboutITLabel {
            get {
                return ResourceManager.GetString("LearnMoreaboutITLabel", resourceCulture);
            }
        }
        
        public static string LearnMoreButtonLabel {
            get {
                return ResourceManager.GetString("LearnMoreButtonLabel", resourceCulture);
            }
        }
        
        public static string LearnMoreLinkLabel {
            get {
                return ResourceManager.GetString("LearnMoreLinkLabel", resourceCulture);
            }
        }
        
        public static string LeaveBusinessConfirmationDialogBodyText {
            get {
                return ResourceManager.GetString("LeaveBusinessConfirmationDialogBodyText", resourceCulture);
            }
        }
        
        public static string LeaveBusinessConfirmationDialogHeader {
            get {
                return ResourceManager.GetString("LeaveBusinessConfirmationDialogHeader", resourceCulture);
            }
        }
        
        public static string LeaveBusinessErrorText {
            get {
                return ResourceManager.GetString("LeaveBusinessErrorText", resourceCulture);
            }
        }
        
        public static string LeaveBusinessSuccessText {
            get {
                return ResourceManager.GetString("LeaveBusinessSuccessText", resourceCulture);
            }
        }
        
        public static string LeaveBusinessTitle {
            get {
                return ResourceManager.GetString("LeaveBusinessTitle", resourceCulture);
            }
        }
        
        public static string LeaveButtonText {
            get {
                return ResourceManager.GetString("LeaveButtonText", resourceCulture);
            }
        }
        
        public static string Legacy_verify_Download_Answer {
            get {
                return ResourceManager.GetString("Legacy-verify-Download-Answer", resourceCulture);
            }
        }
        
        public static string Legacy_verify_Download_Question {
            get {
                return ResourceManager.GetString("Legacy-verify-Download-Question", resourceCulture);
            }
        }
        
        public static string Legacy_Version_Heading {
            get {
                return ResourceManager.GetString("Legacy-Version-Heading", resourceCulture);
            }
        }
        
        public static string Legacy_Version_Point1 {
            get {
                return ResourceManager.GetString("Legacy-Version-Point1", resourceCulture);
            }
        }
        
        public static string Legacy_Version_Point2 {
            get {
                return ResourceManager.GetString("Legacy-Version-Point2", resourceCulture);
            }
        }
        
        public static string Legacy_Version_Point3 {
            get {
                return ResourceManager.GetString("Legacy-Version-Point3", resourceCulture);
            }
        }
        
        public static string LegacyCompareCyveZo1Label {
            get {
                return ResourceManager.GetString("LegacyCompareCyveZo1Label", resourceCulture);
            }
        }
        
        public static string LegacyCompareCyveZo1Point1 {
            get {
                return ResourceManager.GetString("LegacyCompareCyveZo1Point1", resourceCulture);
            }
        }
        
        public static string LegacyCompareCyveZo1Point2 {
            get {
                return ResourceManager.GetString("LegacyCompareCyveZo1Point2", resourceCulture);
            }
        }
        
        public static string LegacyCompareCyveZo1Point3 {
            get {
                return ResourceManager.GetString("LegacyCompareCyveZo1Point3", resourceCulture);
            }
        }
        
        public static string LegacyCompareCyveZo1Point4 {
            get {
                return ResourceManager.GetString("LegacyCompareCyveZo1Point4", resourceCulture);
            }
        }
        
        public static string LegacyCompareCyveZo1Setup1644Label {
            get {
                return ResourceManager.GetString("LegacyCompareCyveZo1Setup1644Label", resourceCulture);
            }
        }
        
        public static string LegacyCompareCyveZo1Setup173180Label {
            get {
                return ResourceManager.GetString("LegacyCompareCyveZo1Setup173180Label", resourceCulture);
            }
        }
        
        public static string LegacyCompareCyveZo1Setup173233Label {
            get {
                return ResourceManager.GetString("LegacyCompareCyveZo1Setup173233Label", resourceCulture);
            }
        }
        
        public static string LegacyCompareCyveZo1Status {
            get {
                return ResourceManager.GetString("LegacyCompareCyveZo1Status", resourceCulture);
            }
        }
        
        public static string LegacyCompareCyveZo1Summary {
            get {
                return ResourceManager.GetString("LegacyCompareCyveZo1Summary", resourceCulture);
            }
        }
        
        public static string LegacyCompareCyveZo2Label {
            get {
                return ResourceManager.GetString("LegacyCompareCyveZo2Label", resourceCulture);
            }
        }
        
        public static string LegacyCompareCyveZo2MacPackageLabel {
            get {
                return ResourceManager.GetString("LegacyCompareCyveZo2MacPackageLabel", resourceCulture);
            }
        }
        
        public static string LegacyCompareCyveZo2Point1 {
            get {
                return ResourceManager.GetString("LegacyCompareCyveZo2Point1", resourceCulture);
            }
        }
        
        public static string LegacyCompareCyveZo2Point2 {
            get {
                return ResourceManager.GetString("LegacyCompareCyveZo2Point2", resourceCulture);
            }
        }
        
        public static string LegacyCompareCyveZo2Point3 {
            get {
                return ResourceManager.GetString("LegacyCompareCyveZo2Point3", resourceCulture);
            }
        }
        
        public static string LegacyCompareCyveZo2Point4 {
            get {
                return ResourceManager.GetString("LegacyCompareCyveZo2Point4", resourceCulture);
            }
        }
        
        public static string LegacyCompareCyveZo2Status {
            get {
                return ResourceManager.GetString("LegacyCompareCyveZo2Status", resourceCulture);
            }
        }
        
        public static string LegacyCompareCyveZo2Summary {
            get {
                return ResourceManager.GetString("LegacyCompareCyveZo2Summary", resourceCulture);
            }
        }
        
        public static string LegacyCompareCyveZo2WindowsInstallerLabel {
            get {
                return ResourceManager.GetString("LegacyCompareCyveZo2WindowsInstallerLabel", resourceCulture);
            }
        }
        
        public static string LegacyCompareCyveZo2WindowsPortableLabel {
            get {
                return ResourceManager.GetString("LegacyCompareCyveZo2WindowsPortableLabel", resourceCulture);
            }
        }
        
        public static string LegacyCompareCyveZo3DownloadLabel {
            get {
                return ResourceManager.GetString("LegacyCompareCyveZo3DownloadLabel", resourceCulture);
            }
        }
        
        public static string LegacyCompareCyveZo3Label {
            get {
                return ResourceManager.GetString("LegacyCompareCyveZo3Label", resourceCulture);
            }
        }
        
        public static string LegacyCompareCyveZo3Point1 {
            get {
                return ResourceManager.GetString("LegacyCompareCyveZo3Point1", resourceCulture);
            }
        }
        
        public static string LegacyCompareCyveZo3Point2 {
            get {
                return ResourceManager.GetString("LegacyCompareCyveZo3Point2", resourceCulture);
            }
        }
        
        public static string LegacyCompareCyveZo3Point3 {
            get {
                return ResourceManager.GetString("LegacyCompareCyveZo3Point3", resourceCulture);
            }
        }
        
        public static string LegacyCompareCyveZo3Point4 {
            get {
                return ResourceManager.GetString("LegacyCompareCyveZo3Point4", resourceCulture);
            }
        }
        
        public static string LegacyCompareCyveZo3Status {
            get {
                return ResourceManager.GetString("LegacyCompareCyveZo3Status", resourceCulture);
            }
        }
        
        public static string LegacyCompareCyveZo3Summary {
            get {
                return ResourceManager.GetString("LegacyCompareCyveZo3Summary", resourceCulture);
            }
        }
        
        public static string LegacyCompareDecisionArchiveDescription {
            get {
                return ResourceManager.GetString("LegacyCompareDecisionArchiveDescription", resourceCulture);
            }
        }
        
        public static string LegacyCompareDecisionArchiveLabel {
            get {
                return ResourceManager.GetString("LegacyCompareDecisionArchiveLabel", resourceCulture);
            }
        }
        
        public static string LegacyCompareDecisionArchiveTitle {
            get {
                return ResourceManager.GetString("LegacyCompareDecisionArchiveTitle", resourceCulture);
            }
        }
        
        public static string LegacyCompareDecisionCompatibilityDescription {
            get {
                return ResourceManager.GetString("LegacyCompareDecisionCompatibilityDescription", resourceCulture);
            }
        }
        
        public static string LegacyCompareDecisionCompatibilityLabel {
            get {
                return ResourceManager.GetString("LegacyCompareDecisionCompatibilityLabel", resourceCulture);
            }
        }
        
        public static string LegacyCompareDecisionCompatibilityTitle {
            get {
                return ResourceManager.GetString("LegacyCompareDecisionCompatibilityTitle", resourceCulture);
            }
        }
        
        public static string LegacyCompareDecisionMostUsersDescription {
            get {
                return ResourceManager.GetString("LegacyCompareDecisionMostUsersDescription", resourceCulture);
            }
        }
        
        public static string LegacyCompareDecisionMostUsersLabel {
            get {
                return ResourceManager.GetString("LegacyCompareDecisionMostUsersLabel", resourceCulture);
            }
        }
        
        public static string LegacyCompareDecisionMostUsersTitle {
            get {
                return ResourceManager.GetString("LegacyCompareDecisionMostUsersTitle", resourceCulture);
            }
        }
        
        public static string LegacyCompareIntro {
            get {
                return ResourceManager.GetString("LegacyCompareIntro", resourceCulture);
            }
        }
        
        public static string LegacyCompareKicker {
            get {
                return ResourceManager.GetString("LegacyCompareKicker", resourceCulture);
            }
        }
        
        public static string LegacyCompareOlderFileSupportCyveZo1 {
            get {
                return ResourceManager.GetString("LegacyCompareOlderFileSupportCyveZo1", resourceCulture);
            }
        }
        
        public static string LegacyCompareOlderFileSupportCyveZo2 {
            get {
                return ResourceManager.GetString("LegacyCompareOlderFileSupportCyveZo2", resourceCulture);
            }
        }
        
        public static string LegacyCompareOlderFileSupportCyveZo3 {
            get {
                return ResourceManager.GetString("LegacyCompareOlderFileSupportCyveZo3", resourceCulture);
            }
        }
        
        public static string LegacyCompareOlderFileSupportLabel {
            get {
                return ResourceManager.GetString("LegacyCompareOlderFileSupportLabel", resourceCulture);
            }
        }
        
        public static string LegacyComparePlatformFitCyveZo1 {
            get {
                return ResourceManager.GetString("LegacyComparePlatformFitCyveZo1", resourceCulture);
            }
        }
        
        public static string LegacyComparePlatformFitCyveZo2 {
            get {
                return ResourceManager.GetString("LegacyComparePlatformFitCyveZo2", resourceCulture);
            }
        }
        
        public static string LegacyComparePlatformFitCyveZo3 {
            get {
                return ResourceManager.GetString("LegacyComparePlatformFitCyveZo3", resourceCulture);
            }
        }
        
        public static string LegacyComparePlatformFitLabel {
            get {
                return ResourceManager.GetString("LegacyComparePlatformFitLabel", resourceCulture);
            }
        }

        public static string LegacyCompareQuickComparisonTitle {
            get {
                return ResourceManager.GetString("LegacyCompareQuickComparisonTitle", resourceCulture);
            }
        }

        public static string LegacyCompareRecommendedUseCyveZo1 {
            get {
                return ResourceManager.GetString("LegacyCompareRecommendedUseCyveZo1", resourceCulture);
            }
        }
        
        public static string LegacyCompareRecommendedUseCyveZo2 {
            get {
                return ResourceManager.GetString("LegacyCompareRecommendedUseCyveZo2", resourceCulture);
            }
        }
        
        public static string LegacyCompareRecommendedUseCyveZo3 {
            get {
                return ResourceManager.GetString("LegacyCompareRecommendedUseCyveZo3", resourceCulture);
            }
        }
        
        public static string LegacyCompareRecommendedUseLabel {
            get {
                return ResourceManager.GetString("LegacyCompareRecommendedUseLabel", resourceCulture);
            }
        }
        
        public static string LegacyCompareSupportStatusCyveZo1 {
            get {
                return ResourceManager.GetString("LegacyCompareSupportStatusCyveZo1", resourceCulture);
            }
        }
        
        public static string LegacyCompareSupportStatusCyveZo2 {
            get {
                return ResourceManager.GetString("LegacyCompareSupportStatusCyveZo2", resourceCulture);
            }
        }
        
        public static string LegacyCompareSupportStatusCyveZo3 {
            get {
                return ResourceManager.GetString("LegacyCompareSupportStatusCyveZo3", resourceCulture);
            }
        }
        
        public static string LegacyCompareSupportStatusLabel {
            get {
                return ResourceManager.GetString("LegacyCompareSupportStatusLabel", resourceCulture);
            }
        }
        
        public static string LegacyCompareTitle {
            get {
                return ResourceManager.GetString("LegacyCompareTitle", resourceCulture);
            }
        }
        
        public static string LegacyConversionVerificationPrompt {
            get {
                return ResourceManager.GetString("LegacyConversionVerificationPrompt", resourceCulture);
            }
        }
        
        public static string LegacyDownloadsComparisonDescription {
            get {
                return ResourceManager.GetString("LegacyDownloadsComparisonDescription", resourceCulture);
            }
        }
        
        public static string LegacyDownloadsComparisonTitle {
            get {
                return ResourceManager.GetString("LegacyDownloadsComparisonTitle", resourceCulture);
            }
        }
        
        public static string LegacyDownloadsDescription {
            get {
                return ResourceManager.GetString("LegacyDownloadsDescription", resourceCulture);
            }
        }
        
        public static string LegacyDownloadsGuidanceKicker {
            get {
                return ResourceManager.GetString("LegacyDownloadsGuidanceKicker", resourceCulture);
            }
        }
        
        public static string LegacyDownloadsIntro {
            get {
                return ResourceManager.GetString("LegacyDownloadsIntro", resourceCulture);
            }
        }
        
        public static string LegacyDownloadsKicker {
            get {
                return ResourceManager.GetString("LegacyDownloadsKicker", resourceCulture);
            }
        }
        
        public static string LegacyDownloadsPrimaryCta {
            get {
                return ResourceManager.GetString("LegacyDownloadsPrimaryCta", resourceCulture);
            }
        }
        
        public static string LegacyDownloadsQuestionsKicker {
            get {
                return ResourceManager.GetString("LegacyDownloadsQuestionsKicker", resourceCulture);
            }
        }
        
        public static string LegacyDownloadsRecommendedBadge {
            get {
                return ResourceManager.GetString("LegacyDownloadsRecommendedBadge", resourceCulture);
            }
        }
        
        public static string LegacyDownloadsRecommendedPoint1 {
            get {
                return ResourceManager.GetString("LegacyDownloadsRecommendedPoint1", resourceCulture);
            }
        }
        
        public static string LegacyDownloadsRecommendedPoint2 {
            get {
                return ResourceManager.GetString("LegacyDownloadsRecommendedPoint2", resourceCulture);
            }
        }
        
        public static string LegacyDownloadsRecommendedPoint3 {
            get {
                return ResourceManager.GetString("LegacyDownloadsRecommendedPoint3", resourceCulture);
            }
        }
        
        public static string LegacyDownloadsRecommendedPoint4 {
            get {
                return ResourceManager.GetString("LegacyDownloadsRecommendedPoint4", resourceCulture);
            }
        }
        
        public static string LegacyDownloadsRecommendedTitle {
            get {
                return ResourceManager.GetString("LegacyDownloadsRecommendedTitle", resourceCulture);
            }
        }
        
        public static string LegacyDownloadsSafetyKicker {
            get {
                return ResourceManager.GetString("LegacyDownloadsSafetyKicker", resourceCulture);
            }
        }
        
        public static string LegacyDownloadsSecondaryCta {
            get {
                return ResourceManager.GetString("LegacyDownloadsSecondaryCta", resourceCulture);
            }
        }
        
        public static string LegacyDownloadsTitle {
            get {
                return ResourceManager.GetString("LegacyDownloadsTitle", resourceCulture);
            }
        }
        
        public static string LegacyFaq1 {
            get {
                return ResourceManager.GetString("LegacyFaq1", resourceCulture);
            }
        }
        
        public static string LegacyFaq1Ans {
            get {
                return ResourceManager.GetString("LegacyFaq1Ans", resourceCulture);
            }
        }
        
        public static string LegacyFaq2 {
            get {
                return ResourceManager.GetString("LegacyFaq2", resourceCulture);
            }
        }
        
        public static string LegacyFaq2Ans {
            get {
                return ResourceManager.GetString("LegacyFaq2Ans", resourceCulture);
            }
        }
        
        public static string LegacyFaq3 {
            get {
                return ResourceManager.GetString("LegacyFaq3", resourceCulture);
            }
        }
        
        public static string LegacyFaq3Ans {
            get {
                return ResourceManager.GetString("LegacyFaq3Ans", resourceCulture);
            }
        }
        
        public static string LegacyFaq4 {
            get {
                return ResourceManager.GetString("LegacyFaq4", resourceCulture);
            }
        }
        
        public static string LegacyFaq4Ans {
            get {
                return ResourceManager.GetString("LegacyFaq4Ans", resourceCulture);
            }
        }
        
        public static string LegacyFaq5 {
            get {
                return ResourceManager.GetString("LegacyFaq5", resourceCulture);
            }
        }
        
        public static string LegacyFaq5Ans {
            get {
                return ResourceManager.GetString("LegacyFaq5Ans", resourceCulture);
            }
        }
        
        public static string LegacyFaq6 {
            get {
                return ResourceManager.GetString("LegacyFaq6", resourceCulture);
            }
        }
        
        public static string LegacyFaq6Ans {
            get {
                return ResourceManager.GetString("LegacyFaq6Ans", resourceCulture);
            }
        }
        
        public static string LegacyFaq7 {
            get {
                return ResourceManager.GetString("LegacyFaq7", resourceCulture);
            }
        }
        
        public static string LegacyFaq7Ans {
            get {
                return ResourceManager.GetString("LegacyFaq7Ans", resourceCulture);
            }
        }
        
        public static string LegacyFaq8 {
            get {
                return ResourceManager.GetString("LegacyFaq8", resourceCulture);
            }
        }
        
        public static string LegacyFaq8Ans {
            get {
                return ResourceManager.GetString("LegacyFaq8Ans", resourceCulture);
            }
        }
        
        public static string LegacyFaq9 {
            get {
                return ResourceManager.GetString("LegacyFaq9", resourceCulture);
            }
        }
        
        public static string LegacyFaq9Ans {
            get {
                return ResourceManager.GetString("LegacyFaq9Ans", resourceCulture);
            }
        }
        
        public static string LegacyOpenMessage {
            get {
                return ResourceManager.GetString("LegacyOpenMessage", resourceCulture);
            }
        }
        
        public static string LegacyType {
            get {
                return ResourceManager.GetString("LegacyType", resourceCulture);
            }
        }
        
        public static string LegacyTypeSummary {
            get {
                return ResourceManager.GetString("LegacyTypeSummary", resourceCulture);
            }
        }
        
        public static string LegacyVersionBtn {
            get {
                return ResourceManager.GetString("LegacyVersionBtn", resourceCulture);
            }
        }
        
        public static string LegacyVsCyveZo3Faq1Answer {
            get {
                return ResourceManager.GetString("LegacyVsCyveZo3Faq1Answer", resourceCulture);
            }
        }
        
        public static string LegacyVsCyveZo3Faq1Question {
            get {
                return ResourceManager.GetString("LegacyVsCyveZo3Faq1Question", resourceCulture);
            }
        }
        
        public static string LegacyVsCyveZo3Faq2Answer {
            get {
                return ResourceManager.GetString("LegacyVsCyveZo3Faq2Answer", resourceCulture);
            }
        }
        
        public static string LegacyVsCyveZo3Faq2Question {
            get {
                return ResourceManager.GetString("LegacyVsCyveZo3Faq2Question", resourceCulture);
            }
        }
        
        public static string LegacyVsCyveZo3Faq3Answer {
            get {
                return ResourceManager.GetString("LegacyVsCyveZo3Faq3Answer", resourceCulture);
            }
        }
        
        public static string LegacyVsCyveZo3Faq3Question {
            get {
                return ResourceManager.GetString("LegacyVsCyveZo3Faq3Question", resourceCulture);
            }
        }
        
        public static string LegacyVsCyveZo3Faq4Answer {
            get {
                return ResourceManager.GetString("LegacyVsCyveZo3Faq4Answer", resourceCulture);
            }
        }
        
        public static string LegacyVsCyveZo3Faq4Question {
            get {
                return ResourceManager.GetString("LegacyVsCyveZo3Faq4Question", resourceCulture);
            }
        }
        
        public static string LegacyVsCyveZo3Faq5Answer {
            get {
                return ResourceManager.GetString("LegacyVsCyveZo3Faq5Answer", resourceCulture);
            }
        }
        
        public static string LegacyVsCyveZo3Faq5Question {
            get {
                return ResourceManager.GetString("LegacyVsCyveZo3Faq5Question", resourceCulture);
            }
        }
        
        public static string LegacyWarning {
            get {
                return ResourceManager.GetString("LegacyWarning", resourceCulture);
            }
        }
        
        public static string LegalIndusLinkLabel {
            get {
                return ResourceManager.GetString("LegalIndusLinkLabel", resourceCulture);
            }
        }
        
        public static string LegalLinkLabel {
            get {
                return ResourceManager.GetString("LegalLinkLabel", resourceCulture);
            }
        }
        
        public static string LetsExploreOurText {
            get {
                return ResourceManager.GetString("LetsExploreOurText", resourceCulture);
            }
        }
        
        public static string LetsGetStartedTitle {
            get {
                return ResourceManager.GetString("LetsGetStartedTitle", resourceCulture);
            }
        }
        
        public static string LetsStartOurJourneyText {
            get {
                return ResourceManager.GetString("LetsStartOurJourneyText", resourceCulture);
            }
        }
        
        public static string LicenseBusinessNameText {
            get {
                return ResourceManager.GetString("LicenseBusinessNameText", resourceCulture);
            }
        }
        
        public static string LicenseFreeNameText {
            get {
                return ResourceManager.GetString("LicenseFreeNameText", resourceCulture);
            }
        }
        
        public static string LicensePremiumNameText {
            get {
                return ResourceManager.GetString("LicensePremiumNameText", resourceCulture);
            }
        }
        
        public static string LicenseViewerNameText {
            get {
                return ResourceManager.GetString("LicenseViewerNameText", resourceCulture);
            }
        }
        
        public static string LightweightLabel {
            get {
                return ResourceManager.GetString("LightweightLabel", resourceCulture);
            }
        }
        
        public static string LightweightText {
            get {
                return ResourceManager.GetString("LightweightText", resourceCulture);
            }
        }
        
        public static string LimitNextBatchToText {
            get {
                return ResourceManager.GetString("LimitNextBatchToText", resourceCulture);
            }
        }
        
        public static string LimitText {
            get {
                return ResourceManager.GetString("LimitText", resourceCulture);
            }
        }
        
        public static string LinkCopiedLabel {
            get {
                return ResourceManager.GetString("LinkCopiedLabel", resourceCulture);
            }
        }
        
        public static string LinkReadyMessage {
            get {
                return ResourceManager.GetString("LinkReadyMessage", resourceCulture);
            }
        }

        public static string LinkTextBackToMainSite {
            get {
                return ResourceManager.GetString("LinkTextBackToMainSite", resourceCulture);
            }
        }

        public static string LinkToCyveZoPremiumPurchasePage {
            get {
                return ResourceManager.GetString("LinkToCyveZoPremiumPurchasePage", resourceCulture);
            }
        }
        
        public static string LinkToBusinessSupportPage {
            get {
                return ResourceManager.GetString("LinkToBusinessSupportPage", resourceCulture);
            }
        }
        
        public static string LinkToBusinessTopupPage {
            get {
                return ResourceManager.GetString("LinkToBusinessTopupPage", resourceCulture);
            }
        }
        
        public static string LinktoChangePassword {
            get {
                return ResourceManager.GetString("LinktoChangePassword", resourceCulture);
            }
        }
        
        public static string LinkToFeedbackWebPage {
            get {
                return ResourceManager.GetString("LinkToFeedbackWebPage", resourceCulture);
            }
        }
        
        public static string LinkToGettingStarted {
            get {
                return ResourceManager.GetString("LinkToGettingStarted", resourceCulture);
            }
        }
        
        public static string LinkToLoginUrl {
            get {
                return ResourceManager.GetString("LinkToLoginUrl", resourceCulture);
            }
        }
        
        public static string LinkToManageAccountText {
            get {
                return ResourceManager.GetString("LinkToManageAccountText", resourceCulture);
            }
        }
    }
}
