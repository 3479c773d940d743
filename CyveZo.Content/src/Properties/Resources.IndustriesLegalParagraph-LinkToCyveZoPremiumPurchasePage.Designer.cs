namespace CyveZo.Content.Properties {
    
    
    public partial class Resources {
        
        public static string IndustriesLegalParagraph {
            get {
                return ResourceManager.GetString("IndustriesLegalParagraph", resourceCulture);
            }
        }
        
        public static string IndustriesLegalTitleText {
            get {
                return ResourceManager.GetString("IndustriesLegalTitleText", resourceCulture);
            }
        }
        
        public static string IndustriesLegalTrialInfo {
            get {
                return ResourceManager.GetString("IndustriesLegalTrialInfo", resourceCulture);
            }
        }

        public static string IndustriesLinkLabel {
            get {
                return ResourceManager.GetString("IndustriesLinkLabel", resourceCulture);
            }
        }
        
        public static string IndustriesStatistic1 {
            get {
                return ResourceManager.GetString("IndustriesStatistic1", resourceCulture);
            }
        }
        
        public static string IndustriesStatistic2 {
            get {
                return ResourceManager.GetString("IndustriesStatistic2", resourceCulture);
            }
        }
        
        public static string IndustriesStatistic3 {
            get {
                return ResourceManager.GetString("IndustriesStatistic3", resourceCulture);
            }
        }
        
        public static string IndustriesStatistic4 {
            get {
                return ResourceManager.GetString("IndustriesStatistic4", resourceCulture);
            }
        }
        
        public static string IndustriesTechBenefitsText {
            get {
                return ResourceManager.GetString("IndustriesTechBenefitsText", resourceCulture);
            }
        }
        
        public static string IndustriesTechConfidentiality {
            get {
                return ResourceManager.GetString("IndustriesTechConfidentiality", resourceCulture);
            }
        }
        
        public static string IndustriesTechContent1 {
            get {
                return ResourceManager.GetString("IndustriesTechContent1", resourceCulture);
            }
        }
        
        public static string IndustriesTechContent2 {
            get {
                return ResourceManager.GetString("IndustriesTechContent2", resourceCulture);
            }
        }
        
        public static string IndustriesTechHeading {
            get {
                return ResourceManager.GetString("IndustriesTechHeading", resourceCulture);
            }
        }
        
        public static string IndustriesTechHeading1 {
            get {
                return ResourceManager.GetString("IndustriesTechHeading1", resourceCulture);
            }
        }
        
        public static string IndustriesTechHeading2 {
            get {
                return ResourceManager.GetString("IndustriesTechHeading2", resourceCulture);
            }
        }
        
        public static string IndustriesTechParagraph {
            get {
                return ResourceManager.GetString("IndustriesTechParagraph", resourceCulture);
            }
        }
        
        public static string IndustriesTechPowerfulUseCasesContent1 {
            get {
                return ResourceManager.GetString("IndustriesTechPowerfulUseCasesContent1", resourceCulture);
            }
        }
        
        public static string IndustriesTechPowerfulUseCasesContent2 {
            get {
                return ResourceManager.GetString("IndustriesTechPowerfulUseCasesContent2", resourceCulture);
            }
        }
        
        public static string IndustriesTechPowerfulUseCasesContent3 {
            get {
                return ResourceManager.GetString("IndustriesTechPowerfulUseCasesContent3", resourceCulture);
            }
        }
        
        public static string IndustriesTechPowerfulUseCasesHeading {
            get {
                return ResourceManager.GetString("IndustriesTechPowerfulUseCasesHeading", resourceCulture);
            }
        }
        
        public static string IndustriesTechPowerfulUseCasesSubHeading1 {
            get {
                return ResourceManager.GetString("IndustriesTechPowerfulUseCasesSubHeading1", resourceCulture);
            }
        }
        
        public static string IndustriesTechPowerfulUseCasesSubHeading2 {
            get {
                return ResourceManager.GetString("IndustriesTechPowerfulUseCasesSubHeading2", resourceCulture);
            }
        }
        
        public static string IndustriesTechPowerfulUseCasesSubHeading3 {
            get {
                return ResourceManager.GetString("IndustriesTechPowerfulUseCasesSubHeading3", resourceCulture);
            }
        }
        
        public static string IndustriesTechTitleText {
            get {
                return ResourceManager.GetString("IndustriesTechTitleText", resourceCulture);
            }
        }
        
        public static string IndustriesTechTrialInfo {
            get {
                return ResourceManager.GetString("IndustriesTechTrialInfo", resourceCulture);
            }
        }
        
        public static string IndustriesTitle {
            get {
                return ResourceManager.GetString("IndustriesTitle", resourceCulture);
            }
        }
        
        public static string InformationLinkLabel {
            get {
                return ResourceManager.GetString("InformationLinkLabel", resourceCulture);
            }
        }
        
        public static string InformationTitle {
            get {
                return ResourceManager.GetString("InformationTitle", resourceCulture);
            }
        }
        
        public static string InternetNotRequiredInformation {
            get {
                return ResourceManager.GetString("InternetNotRequiredInformation", resourceCulture);
            }
        }
        
        public static string InterviewsLabel {
            get {
                return ResourceManager.GetString("InterviewsLabel", resourceCulture);
            }
        }
        
        public static string Introduction1MailSubject {
            get {
                return ResourceManager.GetString("Introduction1MailSubject", resourceCulture);
            }
        }
        
        public static string Introduction1MailText1 {
            get {
                return ResourceManager.GetString("Introduction1MailText1", resourceCulture);
            }
        }
        
        public static string Introduction1MailText10 {
            get {
                return ResourceManager.GetString("Introduction1MailText10", resourceCulture);
            }
        }
        
        public static string Introduction1MailText11 {
            get {
                return ResourceManager.GetString("Introduction1MailText11", resourceCulture);
            }
        }
        
        public static string Introduction1MailText12 {
            get {
                return ResourceManager.GetString("Introduction1MailText12", resourceCulture);
            }
        }
        
        public static string Introduction1MailText13 {
            get {
                return ResourceManager.GetString("Introduction1MailText13", resourceCulture);
            }
        }
        
        public static string Introduction1MailText14 {
            get {
                return ResourceManager.GetString("Introduction1MailText14", resourceCulture);
            }
        }
        
        public static string Introduction1MailText15 {
            get {
                return ResourceManager.GetString("Introduction1MailText15", resourceCulture);
            }
        }
        
        public static string Introduction1MailText16 {
            get {
                return ResourceManager.GetString("Introduction1MailText16", resourceCulture);
            }
        }
        
        public static string Introduction1MailText17 {
            get {
                return ResourceManager.GetString("Introduction1MailText17", resourceCulture);
            }
        }
        
        public static string Introduction1MailText18 {
            get {
                return ResourceManager.GetString("Introduction1MailText18", resourceCulture);
            }
        }
        
        public static string Introduction1MailText19 {
            get {
                return ResourceManager.GetString("Introduction1MailText19", resourceCulture);
            }
        }
        
        public static string Introduction1MailText2 {
            get {
                return ResourceManager.GetString("Introduction1MailText2", resourceCulture);
            }
        }
        
        public static string Introduction1MailText20 {
            get {
                return ResourceManager.GetString("Introduction1MailText20", resourceCulture);
            }
        }
        
        public static string Introduction1MailText21 {
            get {
                return ResourceManager.GetString("Introduction1MailText21", resourceCulture);
            }
        }
        
        public static string Introduction1MailText22 {
            get {
                return ResourceManager.GetString("Introduction1MailText22", resourceCulture);
            }
        }
        
        public static string Introduction1MailText23 {
            get {
                return ResourceManager.GetString("Introduction1MailText23", resourceCulture);
            }
        }
        
        public static string Introduction1MailText24 {
            get {
                return ResourceManager.GetString("Introduction1MailText24", resourceCulture);
            }
        }
        
        public static string Introduction1MailText25 {
            get {
                return ResourceManager.GetString("Introduction1MailText25", resourceCulture);
            }
        }
        
        public static string Introduction1MailText26 {
            get {
                return ResourceManager.GetString("Introduction1MailText26", resourceCulture);
            }
        }
        
        public static string Introduction1MailText27 {
            get {
                return ResourceManager.GetString("Introduction1MailText27", resourceCulture);
            }
        }
        
        public static string Introduction1MailText28 {
            get {
                return ResourceManager.GetString("Introduction1MailText28", resourceCulture);
            }
        }
        
        public static string Introduction1MailText3 {
            get {
                return ResourceManager.GetString("Introduction1MailText3", resourceCulture);
            }
        }
        
        public static string Introduction1MailText4 {
            get {
                return ResourceManager.GetString("Introduction1MailText4", resourceCulture);
            }
        }
        
        public static string Introduction1MailText5 {
            get {
                return ResourceManager.GetString("Introduction1MailText5", resourceCulture);
            }
        }
        
        public static string Introduction1MailText6 {
            get {
                return ResourceManager.GetString("Introduction1MailText6", resourceCulture);
            }
        }
        
        public static string Introduction1MailText7 {
            get {
                return ResourceManager.GetString("Introduction1MailText7", resourceCulture);
            }
        }
        
        public static string Introduction1MailText8 {
            get {
                return ResourceManager.GetString("Introduction1MailText8", resourceCulture);
            }
        }
        
        public static string Introduction1MailText9 {
            get {
                return ResourceManager.GetString("Introduction1MailText9", resourceCulture);
            }
        }
        
        public static string Introduction2MailSubject {
            get {
                return ResourceManager.GetString("Introduction2MailSubject", resourceCulture);
            }
        }
        
        public static string Introduction2MailText1 {
            get {
                return ResourceManager.GetString("Introduction2MailText1", resourceCulture);
            }
        }
        
        public static string Introduction2MailText10 {
            get {
                return ResourceManager.GetString("Introduction2MailText10", resourceCulture);
            }
        }
        
        public static string Introduction2MailText11 {
            get {
                return ResourceManager.GetString("Introduction2MailText11", resourceCulture);
            }
        }
        
        public static string Introduction2MailText12 {
            get {
                return ResourceManager.GetString("Introduction2MailText12", resourceCulture);
            }
        }
        
        public static string Introduction2MailText13 {
            get {
                return ResourceManager.GetString("Introduction2MailText13", resourceCulture);
            }
        }
        
        public static string Introduction2MailText14 {
            get {
                return ResourceManager.GetString("Introduction2MailText14", resourceCulture);
            }
        }
        
        public static string Introduction2MailText15 {
            get {
                return ResourceManager.GetString("Introduction2MailText15", resourceCulture);
            }
        }
        
        public static string Introduction2MailText16 {
            get {
                return ResourceManager.GetString("Introduction2MailText16", resourceCulture);
            }
        }
        
        public static string Introduction2MailText17 {
            get {
                return ResourceManager.GetString("Introduction2MailText17", resourceCulture);
            }
        }
        
        public static string Introduction2MailText18 {
            get {
                return ResourceManager.GetString("Introduction2MailText18", resourceCulture);
            }
        }
        
        public static string Introduction2MailText19 {
            get {
                return ResourceManager.GetString("Introduction2MailText19", resourceCulture);
            }
        }
        
        public static string Introduction2MailText2 {
            get {
                return ResourceManager.GetString("Introduction2MailText2", resourceCulture);
            }
        }
        
        public static string Introduction2MailText20 {
            get {
                return ResourceManager.GetString("Introduction2MailText20", resourceCulture);
            }
        }
        
        public static string Introduction2MailText21 {
            get {
                return ResourceManager.GetString("Introduction2MailText21", resourceCulture);
            }
        }
        
        public static string Introduction2MailText22 {
            get {
                return ResourceManager.GetString("Introduction2MailText22", resourceCulture);
            }
        }
        
        public static string Introduction2MailText23 {
            get {
                return ResourceManager.GetString("Introduction2MailText23", resourceCulture);
            }
        }
        
        public static string Introduction2MailText24 {
            get {
                return ResourceManager.GetString("Introduction2MailText24", resourceCulture);
            }
        }
        
        public static string Introduction2MailText25 {
            get {
                return ResourceManager.GetString("Introduction2MailText25", resourceCulture);
            }
        }
        
        public static string Introduction2MailText26 {
            get {
                return ResourceManager.GetString("Introduction2MailText26", resourceCulture);
            }
        }
        
        public static string Introduction2MailText3 {
            get {
                return ResourceManager.GetString("Introduction2MailText3", resourceCulture);
            }
        }
        
        public static string Introduction2MailText4 {
            get {
                return ResourceManager.GetString("Introduction2MailText4", resourceCulture);
            }
        }
        
        public static string Introduction2MailText5 {
            get {
                return ResourceManager.GetString("Introduction2MailText5", resourceCulture);
            }
        }
        
        public static string Introduction2MailText6 {
            get {
                return ResourceManager.GetString("Introduction2MailText6", resourceCulture);
            }
        }
        
        public static string Introduction2MailText7 {
            get {
                return ResourceManager.GetString("Introduction2MailText7", resourceCulture);
            }
        }
        
        public static string Introduction2MailText8 {
            get {
                return ResourceManager.GetString("Introduction2MailText8", resourceCulture);
            }
        }
        
        public static string Introduction2MailText9 {
            get {
                return ResourceManager.GetString("Introduction2MailText9", resourceCulture);
            }
        }
        
        public static string Invalid_TimeSpan {
            get {
                return ResourceManager.GetString("Invalid_TimeSpan", resourceCulture);
            }
        }
        
        public static string Invalid_URL {
            get {
                return ResourceManager.GetString("Invalid_URL", resourceCulture);
            }
        }
        
        public static string InvalidDiscountCodeErrorMessage {
            get {
                return ResourceManager.GetString("InvalidDiscountCodeErrorMessage", resourceCulture);
            }
        }
        
        public static string InvalidEmail {
            get {
                return ResourceManager.GetString("InvalidEmail", resourceCulture);
            }
        }

        public static string InvalidKey {
            get {
                return ResourceManager.GetString("InvalidKey", resourceCulture);
            }
        }

        public static string InvalidPath {
            get {
                return ResourceManager.GetString("InvalidPath", resourceCulture);
            }
        }
        
        public static string InvitationMailBodyIntro {
            get {
                return ResourceManager.GetString("InvitationMailBodyIntro", resourceCulture);
            }
        }
        
        public static string InvitationMailBodyIntroPlainText {
            get {
                return ResourceManager.GetString("InvitationMailBodyIntroPlainText", resourceCulture);
            }
        }
        
        public static string InvitationMailBodyPersonalizedMessageTitle {
            get {
                return ResourceManager.GetString("InvitationMailBodyPersonalizedMessageTitle", resourceCulture);
            }
        }
        
        public static string InvitationMailSubject {
            get {
                return ResourceManager.GetString("InvitationMailSubject", resourceCulture);
            }
        }
        
        public static string Invite {
            get {
                return ResourceManager.GetString("Invite", resourceCulture);
            }
        }
        
        public static string InviteUserNotifyEventText {
            get {
                return ResourceManager.GetString("InviteUserNotifyEventText", resourceCulture);
            }
        }
        
        public static string InviteUserPersonalizedMessageTitle {
            get {
                return ResourceManager.GetString("InviteUserPersonalizedMessageTitle", resourceCulture);
            }
        }
        
        public static string InviteUserToolStripMenuItemText {
            get {
                return ResourceManager.GetString("InviteUserToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string Invoice {
            get {
                return ResourceManager.GetString("Invoice", resourceCulture);
            }
        }
        
        public static string InvoiceAppStoreSubscriptionInformation {
            get {
                return ResourceManager.GetString("InvoiceAppStoreSubscriptionInformation", resourceCulture);
            }
        }
        
        public static string InvoiceBeneficiary {
            get {
                return ResourceManager.GetString("InvoiceBeneficiary", resourceCulture);
            }
        }
        
        public static string InvoiceCustomer {
            get {
                return ResourceManager.GetString("InvoiceCustomer", resourceCulture);
            }
        }

        public static string InvoiceDateHeadline {
            get {
                return ResourceManager.GetString("InvoiceDateHeadline", resourceCulture);
            }
        }
        
        public static string InvoiceDateOfIssue {
            get {
                return ResourceManager.GetString("InvoiceDateOfIssue", resourceCulture);
            }
        }

        public static string InvoiceDescriptionHeadline {
            get {
                return ResourceManager.GetString("InvoiceDescriptionHeadline", resourceCulture);
            }
        }
        
        public static string InvoiceHeadline {
            get {
                return ResourceManager.GetString("InvoiceHeadline", resourceCulture);
            }
        }
        
        public static string InvoiceIssuedByCyvezo {
            get {
                return ResourceManager.GetString("InvoiceIssuedByCyvezo", resourceCulture);
            }
        }

        public static string InvoiceLineTotalHeadline {
            get {
                return ResourceManager.GetString("InvoiceLineTotalHeadline", resourceCulture);
            }
        }
        
        public static string InvoiceNumber {
            get {
                return ResourceManager.GetString("InvoiceNumber", resourceCulture);
            }
        }

        public static string InvoiceOrderNr {
            get {
                return ResourceManager.GetString("InvoiceOrderNr", resourceCulture);
            }
        }
        
        public static string InvoiceOurAddress {
            get {
                return ResourceManager.GetString("InvoiceOurAddress", resourceCulture);
            }
        }
        
        public static string InvoicePaidForLabel {
            get {
                return ResourceManager.GetString("InvoicePaidForLabel", resourceCulture);
            }
        }

        public static string InvoiceQuantityHeadline {
            get {
                return ResourceManager.GetString("InvoiceQuantityHeadline", resourceCulture);
            }
        }
        
        public static string InvoiceSubtotalHeadline {
            get {
                return ResourceManager.GetString("InvoiceSubtotalHeadline", resourceCulture);
            }
        }
        
        public static string InvoiceTotalHeadline {
            get {
                return ResourceManager.GetString("InvoiceTotalHeadline", resourceCulture);
            }
        }

        public static string InvoiceUnitPriceHeadline {
            get {
                return ResourceManager.GetString("InvoiceUnitPriceHeadline", resourceCulture);
            }
        }
        
        public static string InvoiceVatChargeHeadline {
            get {
                return ResourceManager.GetString("InvoiceVatChargeHeadline", resourceCulture);
            }
        }

        public static string ItalianLanguageSelection {
            get {
                return ResourceManager.GetString("ItalianLanguageSelection", resourceCulture);
            }
        }
        
        public static string IUnderstandPrompt {
            get {
                return ResourceManager.GetString("IUnderstandPrompt", resourceCulture);
            }
        }
        
        public static string JavaScriptDisabledError {
            get {
                return ResourceManager.GetString("JavaScriptDisabledError", resourceCulture);
            }
        }
        
        public static string JobApplicationLinkLabel {
            get {
                return ResourceManager.GetString("JobApplicationLinkLabel", resourceCulture);
            }
        }
        
        public static string JobPositionLinkLabel {
            get {
                return ResourceManager.GetString("JobPositionLinkLabel", resourceCulture);
            }
        }
        
        public static string JobsLinkLabel {
            get {
                return ResourceManager.GetString("JobsLinkLabel", resourceCulture);
            }
        }
        
        public static string JobTitleLabel {
            get {
                return ResourceManager.GetString("JobTitleLabel", resourceCulture);
            }
        }
        
        public static string JobTitlePlaceholder {
            get {
                return ResourceManager.GetString("JobTitlePlaceholder", resourceCulture);
            }
        }
        
        public static string KeepMeUpdatedLinkLabel {
            get {
                return ResourceManager.GetString("KeepMeUpdatedLinkLabel", resourceCulture);
            }
        }
        
        public static string KeyFileBrowseTitle {
            get {
                return ResourceManager.GetString("KeyFileBrowseTitle", resourceCulture);
            }
        }

        public static string KeyFilePrompt {
            get {
                return ResourceManager.GetString("KeyFilePrompt", resourceCulture);
            }
        }

        public static string KeyManagementToolStripMenuItemText {
            get {
                return ResourceManager.GetString("KeyManagementToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string KeyShareDesktopCarouselParagraph {
            get {
                return ResourceManager.GetString("KeyShareDesktopCarouselParagraph", resourceCulture);
            }
        }
        
        public static string KeyShareDialogHeader {
            get {
                return ResourceManager.GetString("KeyShareDialogHeader", resourceCulture);
            }
        }
        
        public static string KeyShareGuidesTitle {
            get {
                return ResourceManager.GetString("KeyShareGuidesTitle", resourceCulture);
            }
        }

        public static string KeyShareInviteUserTextPrompt {
            get {
                return ResourceManager.GetString("KeyShareInviteUserTextPrompt", resourceCulture);
            }
        }
        
        public static string KeyShareLabelText {
            get {
                return ResourceManager.GetString("KeyShareLabelText", resourceCulture);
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
        
        public static string KeySharingRemovedInFreeModeWarningText {
            get {
                return ResourceManager.GetString("KeySharingRemovedInFreeModeWarningText", resourceCulture);
            }
        }
        
        public static string KeySharingToolTip {
            get {
                return ResourceManager.GetString("KeySharingToolTip", resourceCulture);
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
        
        public static string LegacyConversionVerificationPrompt {
            get {
                return ResourceManager.GetString("LegacyConversionVerificationPrompt", resourceCulture);
            }
        }
        
        public static string LegacyDownloadsDescription {
            get {
                return ResourceManager.GetString("LegacyDownloadsDescription", resourceCulture);
            }
        }
        
        public static string LegacyDownloadsHowToVerifyHeading {
            get {
                return ResourceManager.GetString("LegacyDownloadsHowToVerifyHeading", resourceCulture);
            }
        }
        
        public static string LegacyDownloadsHowToVerifyText {
            get {
                return ResourceManager.GetString("LegacyDownloadsHowToVerifyText", resourceCulture);
            }
        }
        
        public static string LegacyDownloadsLinkLabel {
            get {
                return ResourceManager.GetString("LegacyDownloadsLinkLabel", resourceCulture);
            }
        }
        
        public static string LegacyDownloadsWarning {
            get {
                return ResourceManager.GetString("LegacyDownloadsWarning", resourceCulture);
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
        
        public static string LetsGetStartedTitle {
            get {
                return ResourceManager.GetString("LetsGetStartedTitle", resourceCulture);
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
    }
}
