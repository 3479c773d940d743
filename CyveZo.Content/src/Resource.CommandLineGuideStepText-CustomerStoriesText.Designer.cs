namespace CyveZo.Content {
    public partial class Resource {
        
        public static string CommandLineGuideStepText26 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText26", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText27 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText27", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText28 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText28", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText29 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText29", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText3 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText3", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText30 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText30", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText31 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText31", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText32 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText32", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText33 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText33", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText34 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText34", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText35 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText35", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText36 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText36", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText37 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText37", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText38 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText38", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText39 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText39", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText4 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText4", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText40 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText40", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText41 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText41", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText42 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText42", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText43 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText43", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText44 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText44", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText45 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText45", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText46 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText46", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText47 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText47", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText48 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText48", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText49 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText49", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText5 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText5", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText50 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText50", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText6 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText6", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText7 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText7", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText8 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText8", resourceCulture);
            }
        }
        
        public static string CommandLineGuideStepText9 {
            get {
                return ResourceManager.GetString("CommandLineGuideStepText9", resourceCulture);
            }
        }
        
        public static string CommandLineInterFaceLinkLable {
            get {
                return ResourceManager.GetString("CommandLineInterFaceLinkLable", resourceCulture);
            }
        }
        
        public static string CommonIncludedInAllPlansLabel {
            get {
                return ResourceManager.GetString("CommonIncludedInAllPlansLabel", resourceCulture);
            }
        }
        
        public static string CommonMilitaryGradeAes256EncryptionLabel {
            get {
                return ResourceManager.GetString("CommonMilitaryGradeAes256EncryptionLabel", resourceCulture);
            }
        }
        
        public static string CommonPremiumAndBusinessLabel {
            get {
                return ResourceManager.GetString("CommonPremiumAndBusinessLabel", resourceCulture);
            }
        }
        
        public static string CompanyAddressLabel {
            get {
                return ResourceManager.GetString("CompanyAddressLabel", resourceCulture);
            }
        }
        
        public static string CompanyEmailDetectedTitle {
            get {
                return ResourceManager.GetString("CompanyEmailDetectedTitle", resourceCulture);
            }
        }
        
        public static string CompanyInfoLabel {
            get {
                return ResourceManager.GetString("CompanyInfoLabel", resourceCulture);
            }
        }
        
        public static string CompanyInformationLabel {
            get {
                return ResourceManager.GetString("CompanyInformationLabel", resourceCulture);
            }
        }
        
        public static string CompanyNameLabel {
            get {
                return ResourceManager.GetString("CompanyNameLabel", resourceCulture);
            }
        }
        
        public static string CompanyNamePlaceholder {
            get {
                return ResourceManager.GetString("CompanyNamePlaceholder", resourceCulture);
            }
        }
        
        public static string CompanyNameRequiredMessage {
            get {
                return ResourceManager.GetString("CompanyNameRequiredMessage", resourceCulture);
            }
        }
        
        public static string CompanysizeLabel {
            get {
                return ResourceManager.GetString("CompanysizeLabel", resourceCulture);
            }
        }
        
        public static string CompanysizePlaceholder {
            get {
                return ResourceManager.GetString("CompanysizePlaceholder", resourceCulture);
            }
        }
        
        public static string CompareWithPremiumButton {
            get {
                return ResourceManager.GetString("CompareWithPremiumButton", resourceCulture);
            }
        }
        
        public static string CompleteProtectionForIndividualsMessage {
            get {
                return ResourceManager.GetString("CompleteProtectionForIndividualsMessage", resourceCulture);
            }
        }
        
        public static string ComplianceReadyText {
            get {
                return ResourceManager.GetString("ComplianceReadyText", resourceCulture);
            }
        }
        
        public static string ComplianceStandardsDescription {
            get {
                return ResourceManager.GetString("ComplianceStandardsDescription", resourceCulture);
            }
        }
        
        public static string ComplianceStandardsMessage {
            get {
                return ResourceManager.GetString("ComplianceStandardsMessage", resourceCulture);
            }
        }
        
        public static string CompliantLinkLabel {
            get {
                return ResourceManager.GetString("CompliantLinkLabel", resourceCulture);
            }
        }
        
        public static string ConfigurationSuccess {
            get {
                return ResourceManager.GetString("ConfigurationSuccess", resourceCulture);
            }
        }
        
        public static string ConfigureDefaultEncryptionText {
            get {
                return ResourceManager.GetString("ConfigureDefaultEncryptionText", resourceCulture);
            }
        }
        
        public static string ConfigureDefaultEncryptionText1 {
            get {
                return ResourceManager.GetString("ConfigureDefaultEncryptionText1", resourceCulture);
            }
        }
        
        public static string ConfigureVault {
            get {
                return ResourceManager.GetString("ConfigureVault", resourceCulture);
            }
        }
        
        public static string ConfirmAllCheckBoxText {
            get {
                return ResourceManager.GetString("ConfirmAllCheckBoxText", resourceCulture);
            }
        }
        
        public static string ConfirmFilePasswordPlaceholderText {
            get {
                return ResourceManager.GetString("ConfirmFilePasswordPlaceholderText", resourceCulture);
            }
        }
        
        public static string ConfirmMetadataSharingDescription {
            get {
                return ResourceManager.GetString("ConfirmMetadataSharingDescription", resourceCulture);
            }
        }
        
        public static string ConfirmNewEmailText {
            get {
                return ResourceManager.GetString("ConfirmNewEmailText", resourceCulture);
            }
        }
        
        public static string ConfirmNewPasswordText {
            get {
                return ResourceManager.GetString("ConfirmNewPasswordText", resourceCulture);
            }
        }
        
        public static string ConfirmPasswordLabel {
            get {
                return ResourceManager.GetString("ConfirmPasswordLabel", resourceCulture);
            }
        }
        
        public static string ConfirmSignInPasswordDescription {
            get {
                return ResourceManager.GetString("ConfirmSignInPasswordDescription", resourceCulture);
            }
        }
        
        public static string ConfirmSubscriptionCancellationDescription {
            get {
                return ResourceManager.GetString("ConfirmSubscriptionCancellationDescription", resourceCulture);
            }
        }
        
        public static string ConnectCloudDriveDescription {
            get {
                return ResourceManager.GetString("ConnectCloudDriveDescription", resourceCulture);
            }
        }
        
        public static string ConnectCloudDriveQuestion {
            get {
                return ResourceManager.GetString("ConnectCloudDriveQuestion", resourceCulture);
            }
        }
        
        public static string ConnectCloudStorageProviderInstruction {
            get {
                return ResourceManager.GetString("ConnectCloudStorageProviderInstruction", resourceCulture);
            }
        }
        
        public static string ConnectCloudStorageText {
            get {
                return ResourceManager.GetString("ConnectCloudStorageText", resourceCulture);
            }
        }
        
        public static string ConnectInternetToLoadMessagesText {
            get {
                return ResourceManager.GetString("ConnectInternetToLoadMessagesText", resourceCulture);
            }
        }
        
        public static string ContactBusinessInviterMailBodyText {
            get {
                return ResourceManager.GetString("ContactBusinessInviterMailBodyText", resourceCulture);
            }
        }
        
        public static string ContactHeading {
            get {
                return ResourceManager.GetString("ContactHeading", resourceCulture);
            }
        }
        
        public static string ContactInfoEmail {
            get {
                return ResourceManager.GetString("ContactInfoEmail", resourceCulture);
            }
        }
        
        public static string ContactInfoPhone {
            get {
                return ResourceManager.GetString("ContactInfoPhone", resourceCulture);
            }
        }
        
        public static string ContactInfoTitle {
            get {
                return ResourceManager.GetString("ContactInfoTitle", resourceCulture);
            }
        }
        
        public static string ContactUsHeading {
            get {
                return ResourceManager.GetString("ContactUsHeading", resourceCulture);
            }
        }
        
        public static string ContinueLabel {
            get {
                return ResourceManager.GetString("ContinueLabel", resourceCulture);
            }
        }
        
        public static string ContinueToPlanButton {
            get {
                return ResourceManager.GetString("ContinueToPlanButton", resourceCulture);
            }
        }
        
        public static string ContinueWithFreeButton {
            get {
                return ResourceManager.GetString("ContinueWithFreeButton", resourceCulture);
            }
        }
        
        public static string ContinueWithPremiumButton {
            get {
                return ResourceManager.GetString("ContinueWithPremiumButton", resourceCulture);
            }
        }
        
        public static string ConvenientToUseLabel {
            get {
                return ResourceManager.GetString("ConvenientToUseLabel", resourceCulture);
            }
        }
        
        public static string ConvenientToUseText {
            get {
                return ResourceManager.GetString("ConvenientToUseText", resourceCulture);
            }
        }
        
        public static string CookiePolicyBlockedError {
            get {
                return ResourceManager.GetString("CookiePolicyBlockedError", resourceCulture);
            }
        }
        
        public static string CookiePolicycheckboxText {
            get {
                return ResourceManager.GetString("CookiePolicycheckboxText", resourceCulture);
            }
        }
        
        public static string CookiePolicyPageBody {
            get {
                return ResourceManager.GetString("CookiePolicyPageBody", resourceCulture);
            }
        }
        
        public static string CookiePolicyPageTitle {
            get {
                return ResourceManager.GetString("CookiePolicyPageTitle", resourceCulture);
            }
        }
        
        public static string CookiesDisabledError {
            get {
                return ResourceManager.GetString("CookiesDisabledError", resourceCulture);
            }
        }
        
        public static string CopiedMessage {
            get {
                return ResourceManager.GetString("CopiedMessage", resourceCulture);
            }
        }
        
        public static string CopyEncryptedTextToClipboardTooltipText {
            get {
                return ResourceManager.GetString("CopyEncryptedTextToClipboardTooltipText", resourceCulture);
            }
        }
        
        public static string CopyNoteLabel {
            get {
                return ResourceManager.GetString("CopyNoteLabel", resourceCulture);
            }
        }
        
        public static string CopyPasswordText {
            get {
                return ResourceManager.GetString("CopyPasswordText", resourceCulture);
            }
        }
        
        public static string CopyPlainTextClipboardText {
            get {
                return ResourceManager.GetString("CopyPlainTextClipboardText", resourceCulture);
            }
        }
        
        public static string CopyText {
            get {
                return ResourceManager.GetString("CopyText", resourceCulture);
            }
        }
        
        public static string CouldNotCopyToClipboardText {
            get {
                return ResourceManager.GetString("CouldNotCopyToClipboardText", resourceCulture);
            }
        }
        
        public static string CouldNotDetermineFolderPathText {
            get {
                return ResourceManager.GetString("CouldNotDetermineFolderPathText", resourceCulture);
            }
        }
        
        public static string CouldNotLoadPricingMessage {
            get {
                return ResourceManager.GetString("CouldNotLoadPricingMessage", resourceCulture);
            }
        }
        
        public static string CouldNotLoadSharingInformationText {
            get {
                return ResourceManager.GetString("CouldNotLoadSharingInformationText", resourceCulture);
            }
        }
        
        public static string CouldNotOpenWebsiteText {
            get {
                return ResourceManager.GetString("CouldNotOpenWebsiteText", resourceCulture);
            }
        }
        
        public static string CouldntCreateLocalAccountText {
            get {
                return ResourceManager.GetString("CouldntCreateLocalAccountText", resourceCulture);
            }
        }
        
        public static string CouldntResendVerificationCodeText {
            get {
                return ResourceManager.GetString("CouldntResendVerificationCodeText", resourceCulture);
            }
        }
        
        public static string CouldntSendCodeConnectionErrorText {
            get {
                return ResourceManager.GetString("CouldntSendCodeConnectionErrorText", resourceCulture);
            }
        }
        
        public static string CouldntSendVerificationCodeText {
            get {
                return ResourceManager.GetString("CouldntSendVerificationCodeText", resourceCulture);
            }
        }
        
        public static string CountryLabel {
            get {
                return ResourceManager.GetString("CountryLabel", resourceCulture);
            }
        }
        
        public static string CreateAccountDescription {
            get {
                return ResourceManager.GetString("CreateAccountDescription", resourceCulture);
            }
        }
        
        public static string CreateAccountLabel {
            get {
                return ResourceManager.GetString("CreateAccountLabel", resourceCulture);
            }
        }
        
        public static string CreateAccountTitle {
            get {
                return ResourceManager.GetString("CreateAccountTitle", resourceCulture);
            }
        }
        
        public static string CreateAccountToolStripMenuItemText {
            get {
                return ResourceManager.GetString("CreateAccountToolStripMenuItemText", resourceCulture);
            }
        }
        
        public static string CreateAccountToolStripMenuItemToolTipText {
            get {
                return ResourceManager.GetString("CreateAccountToolStripMenuItemToolTipText", resourceCulture);
            }
        }
        
        public static string CreateBusinessSuccess {
            get {
                return ResourceManager.GetString("CreateBusinessSuccess", resourceCulture);
            }
        }
        
        public static string CreateBusinessText {
            get {
                return ResourceManager.GetString("CreateBusinessText", resourceCulture);
            }
        }
        
        public static string CreateBusinessWithOtherPaymentMethodsHelpText {
            get {
                return ResourceManager.GetString("CreateBusinessWithOtherPaymentMethodsHelpText", resourceCulture);
            }
        }
        
        public static string CreateBusinessWithOtherPaymentMethodsSuccess {
            get {
                return ResourceManager.GetString("CreateBusinessWithOtherPaymentMethodsSuccess", resourceCulture);
            }
        }
        
        public static string CreateEncryptedGroupDescription {
            get {
                return ResourceManager.GetString("CreateEncryptedGroupDescription", resourceCulture);
            }
        }
        
        public static string CreateFolderWhenAlreadyExistsConfirmText {
            get {
                return ResourceManager.GetString("CreateFolderWhenAlreadyExistsConfirmText", resourceCulture);
            }
        }
        
        public static string CreateGroupChatTitle {
            get {
                return ResourceManager.GetString("CreateGroupChatTitle", resourceCulture);
            }
        }
        
        public static string CreateGroupInfoTexts {
            get {
                return ResourceManager.GetString("CreateGroupInfoTexts", resourceCulture);
            }
        }
        
        public static string CreateGroupsText {
            get {
                return ResourceManager.GetString("CreateGroupsText", resourceCulture);
            }
        }
        
        public static string CreateGroupText {
            get {
                return ResourceManager.GetString("CreateGroupText", resourceCulture);
            }
        }
        
        public static string CreateLocalAccountText {
            get {
                return ResourceManager.GetString("CreateLocalAccountText", resourceCulture);
            }
        }
        
        public static string CreateManageGroupsHeading {
            get {
                return ResourceManager.GetString("CreateManageGroupsHeading", resourceCulture);
            }
        }
        
        public static string CreateNewFolderText {
            get {
                return ResourceManager.GetString("CreateNewFolderText", resourceCulture);
            }
        }
        
        public static string CreateNewPrompt {
            get {
                return ResourceManager.GetString("CreateNewPrompt", resourceCulture);
            }
        }
        
        public static string CreateOfflineAccountButton {
            get {
                return ResourceManager.GetString("CreateOfflineAccountButton", resourceCulture);
            }
        }
        
        public static string CreateOfflineAccountDescription {
            get {
                return ResourceManager.GetString("CreateOfflineAccountDescription", resourceCulture);
            }
        }
        
        public static string CreateOfflineAccountTitle {
            get {
                return ResourceManager.GetString("CreateOfflineAccountTitle", resourceCulture);
            }
        }
        
        public static string CreateOneText {
            get {
                return ResourceManager.GetString("CreateOneText", resourceCulture);
            }
        }
        
        public static string CreatePasswordManagerSuccess {
            get {
                return ResourceManager.GetString("CreatePasswordManagerSuccess", resourceCulture);
            }
        }
        
        public static string CreatePasswordPrompt {
            get {
                return ResourceManager.GetString("CreatePasswordPrompt", resourceCulture);
            }
        }
        
        public static string CreatePasswordText {
            get {
                return ResourceManager.GetString("CreatePasswordText", resourceCulture);
            }
        }
        
        public static string CreatePremiumSuccess {
            get {
                return ResourceManager.GetString("CreatePremiumSuccess", resourceCulture);
            }
        }
        
        public static string CreateUserGroupsHeading {
            get {
                return ResourceManager.GetString("CreateUserGroupsHeading", resourceCulture);
            }
        }
        
        public static string CreateUserGroupsParagraph {
            get {
                return ResourceManager.GetString("CreateUserGroupsParagraph", resourceCulture);
            }
        }
        
        public static string CreatingAccountMessage {
            get {
                return ResourceManager.GetString("CreatingAccountMessage", resourceCulture);
            }
        }
        
        public static string CreatingYourAccountMessage {
            get {
                return ResourceManager.GetString("CreatingYourAccountMessage", resourceCulture);
            }
        }
        
        public static string CreationFailed {
            get {
                return ResourceManager.GetString("CreationFailed", resourceCulture);
            }
        }
        
        public static string CreationSuccess {
            get {
                return ResourceManager.GetString("CreationSuccess", resourceCulture);
            }
        }
        
        public static string CrossPlatformFileFormatDescription {
            get {
                return ResourceManager.GetString("CrossPlatformFileFormatDescription", resourceCulture);
            }
        }
        
        public static string CryptographicHashesOfFilesLinkLabel {
            get {
                return ResourceManager.GetString("CryptographicHashesOfFilesLinkLabel", resourceCulture);
            }
        }
        
        public static string CryptographicHashesOfFilesSHA256Text {
            get {
                return ResourceManager.GetString("CryptographicHashesOfFilesSHA256Text", resourceCulture);
            }
        }
        
        public static string CryptographicHashesOfFilesSLLText {
            get {
                return ResourceManager.GetString("CryptographicHashesOfFilesSLLText", resourceCulture);
            }
        }
        
        public static string CryptoNameText {
            get {
                return ResourceManager.GetString("CryptoNameText", resourceCulture);
            }
        }
        
        public static string CurrentEmailText {
            get {
                return ResourceManager.GetString("CurrentEmailText", resourceCulture);
            }
        }
        
        public static string CurrentUserText {
            get {
                return ResourceManager.GetString("CurrentUserText", resourceCulture);
            }
        }
        
        public static string CustomerReadHeading {
            get {
                return ResourceManager.GetString("CustomerReadHeading", resourceCulture);
            }
        }
        
        public static string CustomersText {
            get {
                return ResourceManager.GetString("CustomersText", resourceCulture);
            }
        }
        
        public static string CustomerStoriesHead1 {
            get {
                return ResourceManager.GetString("CustomerStoriesHead1", resourceCulture);
            }
        }
        
        public static string CustomerStoriesHead10 {
            get {
                return ResourceManager.GetString("CustomerStoriesHead10", resourceCulture);
            }
        }
        
        public static string CustomerStoriesHead11 {
            get {
                return ResourceManager.GetString("CustomerStoriesHead11", resourceCulture);
            }
        }
        
        public static string CustomerStoriesHead12 {
            get {
                return ResourceManager.GetString("CustomerStoriesHead12", resourceCulture);
            }
        }
        
        public static string CustomerStoriesHead13 {
            get {
                return ResourceManager.GetString("CustomerStoriesHead13", resourceCulture);
            }
        }
        
        public static string CustomerStoriesHead14 {
            get {
                return ResourceManager.GetString("CustomerStoriesHead14", resourceCulture);
            }
        }
        
        public static string CustomerStoriesHead15 {
            get {
                return ResourceManager.GetString("CustomerStoriesHead15", resourceCulture);
            }
        }
        
        public static string CustomerStoriesHead16 {
            get {
                return ResourceManager.GetString("CustomerStoriesHead16", resourceCulture);
            }
        }
        
        public static string CustomerStoriesHead2 {
            get {
                return ResourceManager.GetString("CustomerStoriesHead2", resourceCulture);
            }
        }
        
        public static string CustomerStoriesHead3 {
            get {
                return ResourceManager.GetString("CustomerStoriesHead3", resourceCulture);
            }
        }
        
        public static string CustomerStoriesHead4 {
            get {
                return ResourceManager.GetString("CustomerStoriesHead4", resourceCulture);
            }
        }
        
        public static string CustomerStoriesHead5 {
            get {
                return ResourceManager.GetString("CustomerStoriesHead5", resourceCulture);
            }
        }
        
        public static string CustomerStoriesHead6 {
            get {
                return ResourceManager.GetString("CustomerStoriesHead6", resourceCulture);
            }
        }
        
        public static string CustomerStoriesHead7 {
            get {
                return ResourceManager.GetString("CustomerStoriesHead7", resourceCulture);
            }
        }
        
        public static string CustomerStoriesHead8 {
            get {
                return ResourceManager.GetString("CustomerStoriesHead8", resourceCulture);
            }
        }
        
        public static string CustomerStoriesHead9 {
            get {
                return ResourceManager.GetString("CustomerStoriesHead9", resourceCulture);
            }
        }
        
        public static string CustomerStoriesInfoText {
            get {
                return ResourceManager.GetString("CustomerStoriesInfoText", resourceCulture);
            }
        }
        
        public static string CustomerStoriesName1 {
            get {
                return ResourceManager.GetString("CustomerStoriesName1", resourceCulture);
            }
        }
        
        public static string CustomerStoriesName10 {
            get {
                return ResourceManager.GetString("CustomerStoriesName10", resourceCulture);
            }
        }
        
        public static string CustomerStoriesName11 {
            get {
                return ResourceManager.GetString("CustomerStoriesName11", resourceCulture);
            }
        }
        
        public static string CustomerStoriesName12 {
            get {
                return ResourceManager.GetString("CustomerStoriesName12", resourceCulture);
            }
        }
        
        public static string CustomerStoriesName13 {
            get {
                return ResourceManager.GetString("CustomerStoriesName13", resourceCulture);
            }
        }
        
        public static string CustomerStoriesName14 {
            get {
                return ResourceManager.GetString("CustomerStoriesName14", resourceCulture);
            }
        }
        
        public static string CustomerStoriesName15 {
            get {
                return ResourceManager.GetString("CustomerStoriesName15", resourceCulture);
            }
        }
        
        public static string CustomerStoriesName16 {
            get {
                return ResourceManager.GetString("CustomerStoriesName16", resourceCulture);
            }
        }
        
        public static string CustomerStoriesName2 {
            get {
                return ResourceManager.GetString("CustomerStoriesName2", resourceCulture);
            }
        }
        
        public static string CustomerStoriesName3 {
            get {
                return ResourceManager.GetString("CustomerStoriesName3", resourceCulture);
            }
        }
        
        public static string CustomerStoriesName4 {
            get {
                return ResourceManager.GetString("CustomerStoriesName4", resourceCulture);
            }
        }
        
        public static string CustomerStoriesName5 {
            get {
                return ResourceManager.GetString("CustomerStoriesName5", resourceCulture);
            }
        }
        
        public static string CustomerStoriesName6 {
            get {
                return ResourceManager.GetString("CustomerStoriesName6", resourceCulture);
            }
        }
        
        public static string CustomerStoriesName7 {
            get {
                return ResourceManager.GetString("CustomerStoriesName7", resourceCulture);
            }
        }
        
        public static string CustomerStoriesName8 {
            get {
                return ResourceManager.GetString("CustomerStoriesName8", resourceCulture);
            }
        }
        
        public static string CustomerStoriesName9 {
            get {
                return ResourceManager.GetString("CustomerStoriesName9", resourceCulture);
            }
        }
        
        public static string CustomerStoriesParagraph1 {
            get {
                return ResourceManager.GetString("CustomerStoriesParagraph1", resourceCulture);
            }
        }
        
        public static string CustomerStoriesParagraph10 {
            get {
                return ResourceManager.GetString("CustomerStoriesParagraph10", resourceCulture);
            }
        }
        
        public static string CustomerStoriesParagraph11 {
            get {
                return ResourceManager.GetString("CustomerStoriesParagraph11", resourceCulture);
            }
        }
        
        public static string CustomerStoriesParagraph12 {
            get {
                return ResourceManager.GetString("CustomerStoriesParagraph12", resourceCulture);
            }
        }
        
        public static string CustomerStoriesParagraph13 {
            get {
                return ResourceManager.GetString("CustomerStoriesParagraph13", resourceCulture);
            }
        }
        
        public static string CustomerStoriesParagraph14 {
            get {
                return ResourceManager.GetString("CustomerStoriesParagraph14", resourceCulture);
            }
        }
        
        public static string CustomerStoriesParagraph15 {
            get {
                return ResourceManager.GetString("CustomerStoriesParagraph15", resourceCulture);
            }
        }
        
        public static string CustomerStoriesParagraph16 {
            get {
                return ResourceManager.GetString("CustomerStoriesParagraph16", resourceCulture);
            }
        }
        
        public static string CustomerStoriesParagraph2 {
            get {
                return ResourceManager.GetString("CustomerStoriesParagraph2", resourceCulture);
            }
        }
        
        public static string CustomerStoriesParagraph3 {
            get {
                return ResourceManager.GetString("CustomerStoriesParagraph3", resourceCulture);
            }
        }
        
        public static string CustomerStoriesParagraph4 {
            get {
                return ResourceManager.GetString("CustomerStoriesParagraph4", resourceCulture);
            }
        }
        
        public static string CustomerStoriesParagraph5 {
            get {
                return ResourceManager.GetString("CustomerStoriesParagraph5", resourceCulture);
            }
        }
        
        public static string CustomerStoriesParagraph6 {
            get {
                return ResourceManager.GetString("CustomerStoriesParagraph6", resourceCulture);
            }
        }
        
        public static string CustomerStoriesParagraph7 {
            get {
                return ResourceManager.GetString("CustomerStoriesParagraph7", resourceCulture);
            }
        }
        
        public static string CustomerStoriesParagraph8 {
            get {
                return ResourceManager.GetString("CustomerStoriesParagraph8", resourceCulture);
            }
        }
        
        public static string CustomerStoriesParagraph9 {
            get {
                return ResourceManager.GetString("CustomerStoriesParagraph9", resourceCulture);
            }
        }
        
        public static string CustomerStoriesProffesion1 {
            get {
                return ResourceManager.GetString("CustomerStoriesProffesion1", resourceCulture);
            }
        }
        
        public static string CustomerStoriesProffesion2 {
            get {
                return ResourceManager.GetString("CustomerStoriesProffesion2", resourceCulture);
            }
        }
        
        public static string CustomerStoriesProffesion3 {
            get {
                return ResourceManager.GetString("CustomerStoriesProffesion3", resourceCulture);
            }
        }
        
        public static string CustomerStoriesProffesion4 {
            get {
                return ResourceManager.GetString("CustomerStoriesProffesion4", resourceCulture);
            }
        }
        
        public static string CustomerStoriesProffesion5 {
            get {
                return ResourceManager.GetString("CustomerStoriesProffesion5", resourceCulture);
            }
        }
        
        public static string CustomerStoriesProffesion6 {
            get {
                return ResourceManager.GetString("CustomerStoriesProffesion6", resourceCulture);
            }
        }
        
        public static string CustomerStoriesText1 {
            get {
                return ResourceManager.GetString("CustomerStoriesText1", resourceCulture);
            }
        }
        
        public static string CustomerStoriesText10 {
            get {
                return ResourceManager.GetString("CustomerStoriesText10", resourceCulture);
            }
        }
        
        public static string CustomerStoriesText11 {
            get {
                return ResourceManager.GetString("CustomerStoriesText11", resourceCulture);
            }
        }
        
        public static string CustomerStoriesText12 {
            get {
                return ResourceManager.GetString("CustomerStoriesText12", resourceCulture);
            }
        }
        
        public static string CustomerStoriesText13 {
            get {
                return ResourceManager.GetString("CustomerStoriesText13", resourceCulture);
            }
        }
        
        public static string CustomerStoriesText14 {
            get {
                return ResourceManager.GetString("CustomerStoriesText14", resourceCulture);
            }
        }
        
        public static string CustomerStoriesText15 {
            get {
                return ResourceManager.GetString("CustomerStoriesText15", resourceCulture);
            }
        }
        
        public static string CustomerStoriesText16 {
            get {
                return ResourceManager.GetString("CustomerStoriesText16", resourceCulture);
            }
        }
        
        public static string CustomerStoriesText2 {
            get {
                return ResourceManager.GetString("CustomerStoriesText2", resourceCulture);
            }
        }
        
        public static string CustomerStoriesText3 {
            get {
                return ResourceManager.GetString("CustomerStoriesText3", resourceCulture);
            }
        }
        
        public static string CustomerStoriesText4 {
            get {
                return ResourceManager.GetString("CustomerStoriesText4", resourceCulture);
            }
        }
        
        public static string CustomerStoriesText5 {
            get {
                return ResourceManager.GetString("CustomerStoriesText5", resourceCulture);
            }
        }
        
        public static string CustomerStoriesText6 {
            get {
                return ResourceManager.GetString("CustomerStoriesText6", resourceCulture);
            }
        }
        
        public static string CustomerStoriesText7 {
            get {
                return ResourceManager.GetString("CustomerStoriesText7", resourceCulture);
            }
        }
    }
}
