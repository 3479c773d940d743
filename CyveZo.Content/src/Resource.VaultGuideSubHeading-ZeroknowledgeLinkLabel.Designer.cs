namespace CyveZo.Content {
    using System;
    
    
    public partial class Resource {
        
        /// <summary>
        ///   Looks up a localized string similar to Use the Update button next to each vault to change its name.
        /// </summary>
        public static string VaultGuideSubHeading3 {
            get {
                return ResourceManager.GetString("VaultGuideSubHeading3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can turn your vault into a local folder with the Expand to local folder button.
        /// </summary>
        public static string VaultGuideSubHeading4 {
            get {
                return ResourceManager.GetString("VaultGuideSubHeading4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can delete your vault by clicking the Delete button.
        /// </summary>
        public static string VaultGuideSubHeading5 {
            get {
                return ResourceManager.GetString("VaultGuideSubHeading5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Protect your files from unauthorized access not only in your workspace, but also in other locations such as webor public.
        /// </summary>
        public static string VaultGuideSubHeading6 {
            get {
                return ResourceManager.GetString("VaultGuideSubHeading6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keep your sensitive information secure offline, whenever you need it.
        /// </summary>
        public static string VaultGuideSubHeading7 {
            get {
                return ResourceManager.GetString("VaultGuideSubHeading7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Need to work away from your computer? CyveZo syncs across your different platform and devices, including your CyveZo for Web account.
        /// </summary>
        public static string VaultGuideSubHeading8 {
            get {
                return ResourceManager.GetString("VaultGuideSubHeading8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Share your encrypted files with ease.
        /// </summary>
        public static string VaultGuideSubHeading9 {
            get {
                return ResourceManager.GetString("VaultGuideSubHeading9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatically save changes to encrypted files.
        /// </summary>
        public static string VaultLabelPromptAutoEncypt {
            get {
                return ResourceManager.GetString("VaultLabelPromptAutoEncypt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide the extensions of encrypted files.
        /// </summary>
        public static string VaultLabelPromptHideName {
            get {
                return ResourceManager.GetString("VaultLabelPromptHideName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add &quot;_CyveZo!&quot; at the end of the name of all encrypted files.
        /// </summary>
        public static string VaultLabelPromptSubName {
            get {
                return ResourceManager.GetString("VaultLabelPromptSubName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save the vault to the following location.
        /// </summary>
        public static string VaultLabelPromptVaultPath {
            get {
                return ResourceManager.GetString("VaultLabelPromptVaultPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The vault is configured to prevent automatic encryption and auto-renaming of files.
        ///Please revise your settings before proceeding. To avoid this warning, please unselect
        ///the &quot;Auto-encrypt area&quot; and/or &quot;Use hidden extensions and _CyveZo!&quot; options..
        /// </summary>
        public static string VaultMisConfigured {
            get {
                return ResourceManager.GetString("VaultMisConfigured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encrypted vaults provide a useful way of organizing files and sharing them with other.
        ///It is also easy to disjoin the encryption, reincorporating the files in Windows Explorer..
        /// </summary>
        public static string VaultSettingsDescription {
            get {
                return ResourceManager.GetString("VaultSettingsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vault Settings.
        /// </summary>
        public static string VaultSettingsTitle {
            get {
                return ResourceManager.GetString("VaultSettingsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto-encryption.
        /// </summary>
        public static string VaultStatusAutoEncryption {
            get {
                return ResourceManager.GetString("VaultStatusAutoEncryption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid License, My Vault is a premium feature. Please click &lt;a ID=LICENSE_DIFFERENTIATOR href=CyveZo:?SignInDialog&gt;Go Premium&lt;/a&gt; to access your encrypted files..
        /// </summary>
        public static string VaultStatusPaidText {
            get {
                return ResourceManager.GetString("VaultStatusPaidText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid License, My Vault:{0} is not visible. Create a new vault.
        /// </summary>
        public static string VaultStatusText {
            get {
                return ResourceManager.GetString("VaultStatusText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Then this vault will unlock unlimited vaults..
        /// </summary>
        public static string VaultStatusUnlockUnlimited {
            get {
                return ResourceManager.GetString("VaultStatusUnlockUnlimited", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My Vault.
        /// </summary>
        public static string VaultText {
            get {
                return ResourceManager.GetString("VaultText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adding this vault will result in internal errors due to access denial..
        /// </summary>
        public static string VaultValidationAccessDenied {
            get {
                return ResourceManager.GetString("VaultValidationAccessDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A vault cannot be added to your vault..
        /// </summary>
        public static string VaultValidationCannotAddVaultFldrToVault {
            get {
                return ResourceManager.GetString("VaultValidationCannotAddVaultFldrToVault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The decryption path is invalid, please create a new vault..
        /// </summary>
        public static string VaultValidationDecryptPath {
            get {
                return ResourceManager.GetString("VaultValidationDecryptPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A folder with the same name already exists..
        /// </summary>
        public static string VaultValidationFileDuplication {
            get {
                return ResourceManager.GetString("VaultValidationFileDuplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The decrypted copy of &apos;{0}&apos; will be deleted.
        ///Encrypted documents are synchronised securely with your other devices or computers after changes have been made..
        /// </summary>
        public static string VaultWarningsFileWillBeRemoved {
            get {
                return ResourceManager.GetString("VaultWarningsFileWillBeRemoved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The decrypted copies of files in &apos;{0}&apos; will be deleted.
        ///New files will automatically be encrypted and synchronised securely to your other devices or computers..
        /// </summary>
        public static string VaultWarningsFolderWillBeRemoved {
            get {
                return ResourceManager.GetString("VaultWarningsFolderWillBeRemoved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verification email resent.
        /// </summary>
        public static string VerificationEmailSentTitle {
            get {
                return ResourceManager.GetString("VerificationEmailSentTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your CyveZo verification code.
        /// </summary>
        public static string VerificationMailSubject {
            get {
                return ResourceManager.GetString("VerificationMailSubject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your CyveZo account ({0}).
        /// </summary>
        public static string VerificationMailSubjectText1 {
            get {
                return ResourceManager.GetString("VerificationMailSubjectText1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verify your Account.
        /// </summary>
        public static string VerifyAccountLabel {
            get {
                return ResourceManager.GetString("VerifyAccountLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To maintain your security, Cyvezo requires email verification for premium users. Use the Actions toolbar button, or Main menu to request a verification code (can be done later)..
        /// </summary>
        public static string VerifyEmailDescription {
            get {
                return ResourceManager.GetString("VerifyEmailDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verify your premium Email.
        /// </summary>
        public static string VerifyEmailTitle {
            get {
                return ResourceManager.GetString("VerifyEmailTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CyveZo can verify downloaded CyveZo files even if not encrypted by CyveZo..
        /// </summary>
        public static string VerifyFileDescription {
            get {
                return ResourceManager.GetString("VerifyFileDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verify file...
        /// </summary>
        public static string VerifyFileToolStripMenuItem {
            get {
                return ResourceManager.GetString("VerifyFileToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secure your Smartphone now.
        /// </summary>
        public static string VerifyMFABrandSubTitle {
            get {
                return ResourceManager.GetString("VerifyMFABrandSubTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secure your files and emails on the go with CyveZo for Android..
        /// </summary>
        public static string VerifyMFAOffline {
            get {
                return ResourceManager.GetString("VerifyMFAOffline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Easier to sign in Hosted cloud service..
        /// </summary>
        public static string VerifyMFASecureCloudStorage {
            get {
                return ResourceManager.GetString("VerifyMFASecureCloudStorage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter the verification code you received via email..
        /// </summary>
        public static string VerifyMfaText {
            get {
                return ResourceManager.GetString("VerifyMfaText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Why CyveZo for Smartphone!.
        /// </summary>
        public static string VerifyMFAWhyCyveZoLabel {
            get {
                return ResourceManager.GetString("VerifyMFAWhyCyveZoLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connects to your CyveZo account for easier sign-in. let you open/decrypt websites on the go.
        /// </summary>
        public static string VerifyMFAWorksAcrossDevices {
            get {
                return ResourceManager.GetString("VerifyMFAWorksAcrossDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter the passphrase for your premium account..
        /// </summary>
        public static string VerifyPasswordPrompt {
            get {
                return ResourceManager.GetString("VerifyPasswordPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View all.
        /// </summary>
        public static string ViewAllText {
            get {
                return ResourceManager.GetString("ViewAllText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Permanently remove items added to CyveZo here. The actual files are not removed..
        /// </summary>
        public static string ViewAndManageFileReferencesPopup {
            get {
                return ResourceManager.GetString("ViewAndManageFileReferencesPopup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Card.
        /// </summary>
        public static string ViewCardTitle {
            get {
                return ResourceManager.GetString("ViewCardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Experience fast and easy encryption for all your file types, from documents and videos to audio and photo files. Enjoy the added comfort and protection of our app that is accessible on all your devices..
        /// </summary>
        public static string ViewerDescription {
            get {
                return ResourceManager.GetString("ViewerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Viewer.
        /// </summary>
        public static string ViewerTitle {
            get {
                return ResourceManager.GetString("ViewerTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Note.
        /// </summary>
        public static string ViewNoteTitle {
            get {
                return ResourceManager.GetString("ViewNoteTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        public static string ViewPasswordTitle {
            get {
                return ResourceManager.GetString("ViewPasswordTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View source on GitHub.
        /// </summary>
        public static string ViewSourceOnGitHubText {
            get {
                return ResourceManager.GetString("ViewSourceOnGitHubText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View activity log.
        /// </summary>
        public static string ViewUserActivityLogDescription {
            get {
                return ResourceManager.GetString("ViewUserActivityLogDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visibility.
        /// </summary>
        public static string VisibilityText {
            get {
                return ResourceManager.GetString("VisibilityText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visible Until.
        /// </summary>
        public static string VisibleUntilText {
            get {
                return ResourceManager.GetString("VisibleUntilText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visit our.
        /// </summary>
        public static string VisitOur {
            get {
                return ResourceManager.GetString("VisitOur", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        public static string WarningTitle {
            get {
                return ResourceManager.GetString("WarningTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Folder.
        /// </summary>
        public static string WatchedFolderColumnHeaderText {
            get {
                return ResourceManager.GetString("WatchedFolderColumnHeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open Explorer Here.
        /// </summary>
        public static string WatchedFoldersOpenExplorerHereMenuItemText {
            get {
                return ResourceManager.GetString("WatchedFoldersOpenExplorerHereMenuItemText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove.
        /// </summary>
        public static string WatchedFoldersRemoveMenuItemText {
            get {
                return ResourceManager.GetString("WatchedFoldersRemoveMenuItemText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Watched Folders.
        /// </summary>
        public static string WatchedFoldersTabPageText {
            get {
                return ResourceManager.GetString("WatchedFoldersTabPageText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Watch CyveZo tutorials on.
        /// </summary>
        public static string WatchTutorialsLabel {
            get {
                return ResourceManager.GetString("WatchTutorialsLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized text about watching the tutorials.
        /// </summary>
        public static string WatchTutorialsText {
            get {
                return ResourceManager.GetString("WatchTutorialsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weak Password.
        /// </summary>
        public static string WeakPasswordLabel {
            get {
                return ResourceManager.GetString("WeakPasswordLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Website.
        /// </summary>
        public static string WebsiteLabel {
            get {
                return ResourceManager.GetString("WebsiteLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Welcome Back.
        /// </summary>
        public static string WelcomeBackTitle {
            get {
                return ResourceManager.GetString("WelcomeBackTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hi {0},&lt;br /&gt;
        ///&lt;br /&gt;
        ///Welcome to CyveZo! You will hear from us occasionally, and we will make sure that it will contain information that is useful for you. There&apos;s no unsubscribe link in this mail, because we trust you to unsubscribe on your own terms.&lt;br /&gt;
        ///&lt;br /&gt;
        ///Best Regards,&lt;br /&gt;
        ///by the CyveZo people.
        /// </summary>
        public static string WelcomeMailBody0Html {
            get {
                return ResourceManager.GetString("WelcomeMailBody0Html", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hi {0},&lt;br /&gt;
        ///&lt;br /&gt;
        ///We would like to tell you a few things you may not know about CyveZo, and tips on how to get the best out of it.&lt;br /&gt;
        ///&lt;br /&gt;
        ///Point 1: Share encrypted files as easily as unencrypted: If you encrypt a file, and encounter a colleague or a non-CyveZo friend who want that file, you can have CyveZo generate a readable version of it for them. Just right-click on the file to decrypt, and choose &quot;Re-decrypt as read-only&quot; or &quot;Export as clear text&quot;.&lt;br /&gt;
        ///&lt;br /&gt;
        ///Point 2: Pick your password wisely. Choose one that you r [rest of string was truncated]&quot;;.
        /// </summary>
        public static string WelcomeMailBody1Html {
            get {
                return ResourceManager.GetString("WelcomeMailBody1Html", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hi {0},&lt;br /&gt;
        ///&lt;br /&gt;
        ///We would like to tell you a few things you may not know about CyveZo, and tips on how to get the best out of it.&lt;br /&gt;
        ///&lt;br /&gt;
        ///Point 3: If you decrypt the same file twice, and try to make changes to it, CyveZo opens a dialog. Instead of just closing the second application, switch to the first application you started decrypting it from, and it will be back in focus. Choose to abort the second copy, there&apos;s now no need for it.&lt;br /&gt;
        ///&lt;br /&gt;
        ///Point 4: When a file is locked to you because you have it open for edit, no one else can open it for edit, and neithe [rest of string was truncated]&quot;;.
        /// </summary>
        public static string WelcomeMailBody2Html {
            get {
                return ResourceManager.GetString("WelcomeMailBody2Html", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Getting Connected with CyveZo.
        /// </summary>
        public static string WelcomeMailSubject {
            get {
                return ResourceManager.GetString("WelcomeMailSubject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clearly we&apos;re delighted to have you with us. Watch our tutorial clips and read more to find out about the key features of CyveZo and how to get the best out of them..
        /// </summary>
        public static string WelcomeText {
            get {
                return ResourceManager.GetString("WelcomeText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Welcome
        ///to CyveZo.
        /// </summary>
        public static string WelcomeToCyveZo {
            get {
                return ResourceManager.GetString("WelcomeToCyveZo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This technology has been in use for a decade, and is very secure..
        /// </summary>
        public static string WelcomeToCyveZoForMac {
            get {
                return ResourceManager.GetString("WelcomeToCyveZoForMac", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Welcome to CyveZo.
        /// </summary>
        public static string WelcomeToCyveZoTitle {
            get {
                return ResourceManager.GetString("WelcomeToCyveZoTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to We offer:.
        /// </summary>
        public static string WeOfferLabel {
            get {
                return ResourceManager.GetString("WeOfferLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to What is next.
        /// </summary>
        public static string WhatIsNextText {
            get {
                return ResourceManager.GetString("WhatIsNextText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to What Others Say About Us.
        /// </summary>
        public static string WhatOthersSayAboutUsHeading {
            get {
                return ResourceManager.GetString("WhatOthersSayAboutUsHeading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to What others say about us.
        /// </summary>
        public static string WhatOthersSayAboutUsIndusHeading {
            get {
                return ResourceManager.GetString("WhatOthersSayAboutUsIndusHeading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to What we offer.
        /// </summary>
        public static string WhatsIncludedLabel {
            get {
                return ResourceManager.GetString("WhatsIncludedLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to What&apos;s New.
        /// </summary>
        public static string WhatsNewTitle {
            get {
                return ResourceManager.GetString("WhatsNewTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Important Note : Lost, stolen or forgotten Passwords with no private unix cannot be recovered. Losing your password means losing all the encrypted information with it..
        /// </summary>
        public static string WhatsNextMasterKeyParagraph1 {
            get {
                return ResourceManager.GetString("WhatsNextMasterKeyParagraph1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to What would you like to add?.
        /// </summary>
        public static string WhatWouldYouLikeToAddTitle {
            get {
                return ResourceManager.GetString("WhatWouldYouLikeToAddTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CyveZo Business is available at a special rate for Companies..
        /// </summary>
        public static string WhyCyveZoBusiness {
            get {
                return ResourceManager.GetString("WhyCyveZoBusiness", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Why Become an CyveZo Partner?.
        /// </summary>
        public static string WhyBecomeCyveZoPartnerHeading {
            get {
                return ResourceManager.GetString("WhyBecomeCyveZoPartnerHeading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CyveZo Easy of Use.
        /// </summary>
        public static string WhyBecomeCyveZoPartnerSubHead1 {
            get {
                return ResourceManager.GetString("WhyBecomeCyveZoPartnerSubHead1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Increase your revenue stream.
        /// </summary>
        public static string WhyBecomeCyveZoPartnerSubHead2 {
            get {
                return ResourceManager.GetString("WhyBecomeCyveZoPartnerSubHead2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Boost Your Reputation &amp; Credibility.
        /// </summary>
        public static string WhyBecomeCyveZoPartnerSubHead3 {
            get {
                return ResourceManager.GetString("WhyBecomeCyveZoPartnerSubHead3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Added Value for your customers.
        /// </summary>
        public static string WhyBecomeCyveZoPartnerSubHead4 {
            get {
                return ResourceManager.GetString("WhyBecomeCyveZoPartnerSubHead4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Annual Recurring &amp; Not Usage Based.
        /// </summary>
        public static string WhyBecomeCyveZoPartnerSubHead5 {
            get {
                return ResourceManager.GetString("WhyBecomeCyveZoPartnerSubHead5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Versatile Offering.
        /// </summary>
        public static string WhyBecomeCyveZoPartnerSubHead6 {
            get {
                return ResourceManager.GetString("WhyBecomeCyveZoPartnerSubHead6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CyveZo is easy to buy, install and use providing your customers with the high security products (via a simple product interface) and Safety / Security Guarantee..
        /// </summary>
        public static string WhyBecomeCyveZoPartnerText1 {
            get {
                return ResourceManager.GetString("WhyBecomeCyveZoPartnerText1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CyveZo is an inexpensive high security IT service, yet deliver greater results than many services today, thus expanding your revenue while delivering Security for your customers..
        /// </summary>
        public static string WhyBecomeCyveZoPartnerText2 {
            get {
                return ResourceManager.GetString("WhyBecomeCyveZoPartnerText2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to By selling CyveZo you provide customers with a metric event that demonstrates the real threat high security is today, however the confusion around responsibility for this process has lead to low take–up rates by IT Solutions Providers..
        /// </summary>
        public static string WhyBecomeCyveZoPartnerText3 {
            get {
                return ResourceManager.GetString("WhyBecomeCyveZoPartnerText3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to By offering this service that can be provided incrementally without the need for support staff, you increase your service provider offerings by providing the right security for your customers..
        /// </summary>
        public static string WhyBecomeCyveZoPartnerText4 {
            get {
                return ResourceManager.GetString("WhyBecomeCyveZoPartnerText4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CyveZo is an annual recurring license; create your customer, sell and forget knowing that your client receives the very best security products, implemented by yourselves to protect their sensitive information and reaps the benefits of super-fast turnaround time..
        /// </summary>
        public static string WhyBecomeCyveZoPartnerText5 {
            get {
                return ResourceManager.GetString("WhyBecomeCyveZoPartnerText5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Just by offering IT High Security to your portfolio, you add great value to your offering and in addition to that CyveZo can be offered either in a service package or sold separately; all with the benefit of having IT Security SLA’s..
        /// </summary>
        public static string WhyBecomeCyveZoPartnerText6 {
            get {
                return ResourceManager.GetString("WhyBecomeCyveZoPartnerText6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Why Choose CyveZo.
        /// </summary>
        public static string WhyChooseCyvezo {
            get {
                return ResourceManager.GetString("WhyChooseCyvezo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to I understand that if I forget the password, the data is inaccessible..
        /// </summary>
        public static string WillNotForgetPasswordCheckBoxText {
            get {
                return ResourceManager.GetString("WillNotForgetPasswordCheckBoxText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;p&gt;I understand that if I forget the passphrase, I will lose access to my data forever.&lt;/p&gt;.
        /// </summary>
        public static string WillNotForgetPasswordWarningText {
            get {
                return ResourceManager.GetString("WillNotForgetPasswordWarningText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not show this warning again.
        /// </summary>
        public static string WillNotShowAgainFileOperationErrorWarningText {
            get {
                return ResourceManager.GetString("WillNotShowAgainFileOperationErrorWarningText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Win 7/2008 - 11/2019.
        /// </summary>
        public static string Windows2008_10Label {
            get {
                return ResourceManager.GetString("Windows2008-10Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Windows Compatible.
        /// </summary>
        public static string WindowsCompatibleLabel {
            get {
                return ResourceManager.GetString("WindowsCompatibleLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Both 32-bit and 64-bit. Windows 7, 8, 8.1, 10.
        /// </summary>
        public static string WindowsCompatibleText {
            get {
                return ResourceManager.GetString("WindowsCompatibleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File to shred....
        /// </summary>
        public static string WipeFileSelectFileDialogTitle {
            get {
                return ResourceManager.GetString("WipeFileSelectFileDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to We found a version of CyveZo previously installed. This application will need to uninstall it before being able to run..
        /// </summary>
        public static string WixAxNeedUninstall {
            get {
                return ResourceManager.GetString("WixAxNeedUninstall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This application is only supported on OSR2 (5.1.3, 2600.5512) or later. OS architecture ({0}.{1}.{2}.) ({9}-bit) is not supported by this application..
        /// </summary>
        public static string WixAxOsNotSupported {
            get {
                return ResourceManager.GetString("WixAxOsNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CyveZo.
        /// </summary>
        public static string WixCaption {
            get {
                return ResourceManager.GetString("WixCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to cancel the installation of [WixBundleName]?.
        /// </summary>
        public static string WixConfirmCancelMessage {
            get {
                return ResourceManager.GetString("WixConfirmCancelMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Execute progress action for related bundle [2].
        ///WixStrings.WixExecuteUpgradeRelatedBundleMessage.
        /// </summary>
        public static string WixExecuteUpgradeRelatedBundleMessage {
            get {
                return ResourceManager.GetString("WixExecuteUpgradeRelatedBundleMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        public static string WixFailureCloseButton {
            get {
                return ResourceManager.GetString("WixFailureCloseButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Something went wrong.
        /// </summary>
        public static string WixFailureHeader {
            get {
                return ResourceManager.GetString("WixFailureHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Log.
        /// </summary>
        public static string WixFailureHyperlinkLogText {
            get {
                return ResourceManager.GetString("WixFailureHyperlinkLogText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The CyveZo Installer ran into a problem while installing other required software..
        /// </summary>
        public static string WixFailureInstallHeader {
            get {
                return ResourceManager.GetString("WixFailureInstallHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The CyveZo Installer ran into a problem while repairing other required software..
        /// </summary>
        public static string WixFailureRepairHeader {
            get {
                return ResourceManager.GetString("WixFailureRepairHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restart.
        /// </summary>
        public static string WixFailureRestartButton {
            get {
                return ResourceManager.GetString("WixFailureRestartButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CyveZo successfully installed,however to configure your PC correctly a restart is required..
        /// </summary>
        public static string WixFailureRestartText {
            get {
                return ResourceManager.GetString("WixFailureRestartText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The CyveZo Installer ran into a problem while uninstalling other required software..
        /// </summary>
        public static string WixFailureUninstallHeader {
            get {
                return ResourceManager.GetString("WixFailureUninstallHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string WixFilesInUseCancelButton {
            get {
                return ResourceManager.GetString("WixFilesInUseCancelButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close the applications and attempt to restart them..
        /// </summary>
        public static string WixFilesInUseCloseRadioButton {
            get {
                return ResourceManager.GetString("WixFilesInUseCloseRadioButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not close applications. A reboot will be required..
        /// </summary>
        public static string WixFilesInUseDontCloseRadioButton {
            get {
                return ResourceManager.GetString("WixFilesInUseDontCloseRadioButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some files that need to be updated are currently in use..
        /// </summary>
        public static string WixFilesInUseHeader {
            get {
                return ResourceManager.GetString("WixFilesInUseHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following applications are using files that need to be updated by this setup. Choose &apos;Close the applications and attempt to restart them&apos; to have Setup close these applications before installing. Choose &apos;Do not close applications&apos; to continue installation without closing the applications. A reboot may be required..
        /// </summary>
        public static string WixFilesInUseLabel {
            get {
                return ResourceManager.GetString("WixFilesInUseLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        public static string WixFilesInUseOkButton {
            get {
                return ResourceManager.GetString("WixFilesInUseOkButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        public static string WixHelpCloseButton {
            get {
                return ResourceManager.GetString("WixHelpCloseButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        public static string WixHelpHeader {
            get {
                return ResourceManager.GetString("WixHelpHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;p&gt;Further Help&lt;/p&gt;
        ///&lt;p&gt;Want to see our listing in your 3rd-party guiside store to help you with installation? Send us a tweet at [link] or find us on facebook at [link] and send us a message.&lt;/p&gt;
        ///&lt;p&gt;If you have other questions specific to your experience with CyveZo on Windows or anything else, please see our &lt;a href=&quot;{0}&quot;&gt;Support Center&lt;/a&gt;.&lt;/p&gt;
        ///&lt;p&gt;Think we&apos;re great? Take a second to rate us in the &lt;a href=&quot;{1}&quot;&gt;[Name of Store&gt; Store&lt;/a&gt;!&lt;/p&gt;
        ///&lt;p&gt;Remember &lt;a href=&quot;{2}&quot;&gt;CyveZo&lt;/a&gt; is always Free. You&apos;ll always be able to use th [rest of string was truncated]&quot;;.
        /// </summary>
        public static string WixHelpText {
            get {
                return ResourceManager.GetString("WixHelpText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to I agree to the CyveZo License Agreement..
        /// </summary>
        public static string WixInstallAcceptCheckbox {
            get {
                return ResourceManager.GetString("WixInstallAcceptCheckbox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string WixInstallCloseButton {
            get {
                return ResourceManager.GetString("WixInstallCloseButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Install.
        /// </summary>
        public static string WixInstallInstallButton {
            get {
                return ResourceManager.GetString("WixInstallInstallButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are about to install CyveZo [WixBundleVersion] on your computer..
        /// </summary>
        public static string WixInstallVersion {
            get {
                return ResourceManager.GetString("WixInstallVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string WixModifyCloseButton {
            get {
                return ResourceManager.GetString("WixModifyCloseButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to What would you like to do?.
        /// </summary>
        public static string WixModifyHeader {
            get {
                return ResourceManager.GetString("WixModifyHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Repair.
        /// </summary>
        public static string WixModifyRepairButton {
            get {
                return ResourceManager.GetString("WixModifyRepairButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove.
        /// </summary>
        public static string WixModifyUninstallButton {
            get {
                return ResourceManager.GetString("WixModifyUninstallButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Works as a Cloaked File with Flying Colours.
        /// </summary>
        public static string WixMsiArpComments {
            get {
                return ResourceManager.GetString("WixMsiArpComments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized installer package description.
        /// </summary>
        public static string WixMsiDescription {
            get {
                return ResourceManager.GetString("WixMsiDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not install the 32-bit version of CyveZo on 64-bit platform..
        /// </summary>
        public static string WixMsiDoNotInstall32BitOn64Bit {
            get {
                return ResourceManager.GetString("WixMsiDoNotInstall32BitOn64Bit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click FINISH to exit.
        /// </summary>
        public static string WixMsiExitDialogText {
            get {
                return ResourceManager.GetString("WixMsiExitDialogText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CyveZo.
        /// </summary>
        public static string WixMsiExternalName {
            get {
                return ResourceManager.GetString("WixMsiExternalName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CyveZo Encrypted File.
        /// </summary>
        public static string WixMsiFileTypeName {
            get {
                return ResourceManager.GetString("WixMsiFileTypeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start CyveZo.
        /// </summary>
        public static string WixMsiLaunchCyveZoDescription {
            get {
                return ResourceManager.GetString("WixMsiLaunchCyveZoDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Old CyveZo: {0}.
        /// </summary>
        public static string WixMsiLegacyCyveZo {
            get {
                return ResourceManager.GetString("WixMsiLegacyCyveZo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main executables.
        /// </summary>
        public static string WixMsiMainExecutablesTitle {
            get {
                return ResourceManager.GetString("WixMsiMainExecutablesTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This product requires that .NetFramework v 4.5 be already installed..
        /// </summary>
        public static string WixMsiNet45Required {
            get {
                return ResourceManager.GetString("WixMsiNet45Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You already have a newer version of CyveZo..
        /// </summary>
        public static string WixMsiNoDowngrade {
            get {
                return ResourceManager.GetString("WixMsiNoDowngrade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shell Extensions.
        /// </summary>
        public static string WixMsiShellExtensionTitle {
            get {
                return ResourceManager.GetString("WixMsiShellExtensionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start CyveZo.
        /// </summary>
        public static string WixMsiStartCyveZo {
            get {
                return ResourceManager.GetString("WixMsiStartCyveZo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overall Progress [1]% [3] (Package [2] of [0] ([WixBundleInstalled])).
        /// </summary>
        public static string WixOverallProgressPackageText {
            get {
                return ResourceManager.GetString("WixOverallProgressPackageText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string WixProgressCancelButton {
            get {
                return ResourceManager.GetString("WixProgressCancelButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Installing.
        /// </summary>
        public static string WixProgressHeader {
            get {
                return ResourceManager.GetString("WixProgressHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please wait while the CyveZo Installer installs CyveZo [2] on your computer..
        /// </summary>
        public static string WixProgressLabel {
            get {
                return ResourceManager.GetString("WixProgressLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        public static string WixSuccessCloseButton {
            get {
                return ResourceManager.GetString("WixSuccessCloseButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CyveZo installed successfully!.
        /// </summary>
        public static string WixSuccessHeader {
            get {
                return ResourceManager.GetString("WixSuccessHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Success.
        /// </summary>
        public static string WixSuccessInstallHeader {
            get {
                return ResourceManager.GetString("WixSuccessInstallHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Launch.
        /// </summary>
        public static string WixSuccessLaunchButton {
            get {
                return ResourceManager.GetString("WixSuccessLaunchButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Success.
        /// </summary>
        public static string WixSuccessRepairHeader {
            get {
                return ResourceManager.GetString("WixSuccessRepairHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restart.
        /// </summary>
        public static string WixSuccessRestartButton {
            get {
                return ResourceManager.GetString("WixSuccessRestartButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 
        ///CyveZo successfully installed, but to configure your PC correctly a restart is required..
        /// </summary>
        public static string WixSuccessRestartText {
            get {
                return ResourceManager.GetString("WixSuccessRestartText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Success.
        /// </summary>
        public static string WixSuccessUninstallHeader {
            get {
                return ResourceManager.GetString("WixSuccessUninstallHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Work Email.
        /// </summary>
        public static string WorkemailLabel {
            get {
                return ResourceManager.GetString("WorkemailLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type your Work Email.
        /// </summary>
        public static string WorkemailPlaceholder {
            get {
                return ResourceManager.GetString("WorkemailPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Working....
        /// </summary>
        public static string WorkingFileStatus {
            get {
                return ResourceManager.GetString("WorkingFileStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Works Offline.
        /// </summary>
        public static string WorksOfflineText {
            get {
                return ResourceManager.GetString("WorksOfflineText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file does not have [.txt] CyveZo extension. Are you sure this is an CyveZo file?.
        /// </summary>
        public static string WrongFileExtensionWarning {
            get {
                return ResourceManager.GetString("WrongFileExtensionWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wrong Password.
        /// </summary>
        public static string WrongPassphrase {
            get {
                return ResourceManager.GetString("WrongPassphrase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The verification code is incorrect.
        ///Please try again..
        /// </summary>
        public static string WrongVerificationCode {
            get {
                return ResourceManager.GetString("WrongVerificationCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The correct format is:
        ///       0000-0000-0000-0000-0000-0000-0000-0000.
        /// </summary>
        public static string WrongVerificationCodeFormat {
            get {
                return ResourceManager.GetString("WrongVerificationCodeFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable logging.
        /// </summary>
        public static string XmlFileOption {
            get {
                return ResourceManager.GetString("XmlFileOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2001-2023.
        /// </summary>
        public static string YEAR_2001 {
            get {
                return ResourceManager.GetString("YEAR_2001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2014-2023.
        /// </summary>
        public static string YEAR_2014 {
            get {
                return ResourceManager.GetString("YEAR_2014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2016-2023.
        /// </summary>
        public static string YEAR_2016 {
            get {
                return ResourceManager.GetString("YEAR_2016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2017-2023.
        /// </summary>
        public static string YEAR_2017 {
            get {
                return ResourceManager.GetString("YEAR_2017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2018-2023.
        /// </summary>
        public static string YEAR_2018 {
            get {
                return ResourceManager.GetString("YEAR_2018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2019-2023.
        /// </summary>
        public static string YEAR_2019 {
            get {
                return ResourceManager.GetString("YEAR_2019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2020-2023.
        /// </summary>
        public static string YEAR_2020 {
            get {
                return ResourceManager.GetString("YEAR_2020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2021-2023.
        /// </summary>
        public static string YEAR_2021 {
            get {
                return ResourceManager.GetString("YEAR_2021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2022-2023.
        /// </summary>
        public static string YEAR_2022 {
            get {
                return ResourceManager.GetString("YEAR_2022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2023.
        /// </summary>
        public static string YEAR_2023 {
            get {
                return ResourceManager.GetString("YEAR_2023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2024.
        /// </summary>
        public static string YEAR_2024 {
            get {
                return ResourceManager.GetString("YEAR_2024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2025.
        /// </summary>
        public static string YEAR_2025 {
            get {
                return ResourceManager.GetString("YEAR_2025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discount.
        /// </summary>
        public static string YearlyDiscountLabel {
            get {
                return ResourceManager.GetString("YearlyDiscountLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yearly Subscription.
        /// </summary>
        public static string YearlySubscriptionTitle {
            get {
                return ResourceManager.GetString("YearlySubscriptionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes, Decrypt.
        /// </summary>
        public static string YesDecryptText {
            get {
                return ResourceManager.GetString("YesDecryptText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        public static string YesLabel {
            get {
                return ResourceManager.GetString("YesLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to yet.
        /// </summary>
        public static string YetText {
            get {
                return ResourceManager.GetString("YetText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You also get a lot of cool premium benefits..
        /// </summary>
        public static string YouGetPremiumBenefitsText {
            get {
                return ResourceManager.GetString("YouGetPremiumBenefitsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Optional) Your Business Account..
        /// </summary>
        public static string YourBusinessAccountLabel {
            get {
                return ResourceManager.GetString("YourBusinessAccountLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your email.
        /// </summary>
        public static string YourEmailText {
            get {
                return ResourceManager.GetString("YourEmailText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Your encrypted library. Not yet synced with CyveZo Online..
        /// </summary>
        public static string YourEncryptedLibraryText {
            get {
                return ResourceManager.GetString("YourEncryptedLibraryText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your files. Not encrypted but synced with CyveZo Online..
        /// </summary>
        public static string YourFilesText {
            get {
                return ResourceManager.GetString("YourFilesText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your message.
        /// </summary>
        public static string YourMessageText {
            get {
                return ResourceManager.GetString("YourMessageText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your order:.
        /// </summary>
        public static string YourOrderLabel {
            get {
                return ResourceManager.GetString("YourOrderLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your password.
        /// </summary>
        public static string YourPasswordText {
            get {
                return ResourceManager.GetString("YourPasswordText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your Security Matters.
        /// </summary>
        public static string YourSecurityMattersHeading {
            get {
                return ResourceManager.GetString("YourSecurityMattersHeading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Every week an estimated 2.8 million records in the hands of businesses and employees are exposed through non-encryption of data. If your company data is released, lost or stolen and you including customer data, CYVEZO Data Protection is effective in protecting your data..
        /// </summary>
        public static string YourSecurityMattersText1 {
            get {
                return ResourceManager.GetString("YourSecurityMattersText1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your vault.
        /// </summary>
        public static string YourVaultText {
            get {
                return ResourceManager.GetString("YourVaultText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zero-Knowledge Encryption.
        /// </summary>
        public static string ZeroKnowledgeEncryptionDescription {
            get {
                return ResourceManager.GetString("ZeroKnowledgeEncryptionDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zero-Knowledge Encryption.
        /// </summary>
        public static string ZeroKnowledgeEncryptionLabel {
            get {
                return ResourceManager.GetString("ZeroKnowledgeEncryptionLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zero-Knowledge Encryption.
        /// </summary>
        public static string ZeroKnowledgeEncryptionText {
            get {
                return ResourceManager.GetString("ZeroKnowledgeEncryptionText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zero-knowledge cybersecurity startup for the age of AI data protection..
        /// </summary>
        public static string ZeroknowledgeLinkLabel {
            get {
                return ResourceManager.GetString("ZeroknowledgeLinkLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activate Viewer Account.
        /// </summary>
        public static string ActivateViewerAccountButton {
            get {
                return ResourceManager.GetString("ActivateViewerAccountButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back to Premium.
        /// </summary>
        public static string BackToPremiumButton {
            get {
                return ResourceManager.GetString("BackToPremiumButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Buying for a company? CyveZo Business has seat discounts, central administration, and audit logs..
        /// </summary>
        public static string BuyingForACompanyMessage {
            get {
                return ResourceManager.GetString("BuyingForACompanyMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Continue Free.
        /// </summary>
        public static string ContinueFreeButton {
            get {
                return ResourceManager.GetString("ContinueFreeButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only need to open shared files? Viewer Account is free—no full plan required..
        /// </summary>
        public static string OnlyNeedToOpenSharedFilesMessage {
            get {
                return ResourceManager.GetString("OnlyNeedToOpenSharedFilesMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to See Business.
        /// </summary>
        public static string SeeBusinessButton {
            get {
                return ResourceManager.GetString("SeeBusinessButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If you receive encrypted files from a sender, you can sign up for a free Viewer Account to open those files related to the encrypted files you receive. No credit card is needed and you can check out a paid plan later..
        /// </summary>
        public static string ViewerSignUpNoCardNeededMessage {
            get {
                return ResourceManager.GetString("ViewerSignUpNoCardNeededMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Share keys are not included in your current plan..
        /// </summary>
        public static string ShareKeysNotIncludedInPlanMessage {
            get {
                return ResourceManager.GetString("ShareKeysNotIncludedInPlanMessage", resourceCulture);
            }
        }

    }
}
