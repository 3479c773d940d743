namespace CyveZo.Content {

    public partial class Resource {

        /// <summary>
        ///   Looks up a localized string similar to 1. You get access to Anonymous CyveZo for work.
        ///
        ///2. When the student subscription expires, you’ll need to upgrade to CyveZo Premium to keep all the benefits..
        /// </summary>
        public static string StudentDiscountParagraph1 {
            get {
                return ResourceManager.GetString("StudentDiscountParagraph1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3. You’ll get 1 month of CyveZo Premium for free.
        ///
        ///4. When the trial ends, you’ll seamlessly transition to the normal subscription period (NOK 39/mo or NOK 249/year).
        /// </summary>
        public static string StudentDiscountParagraph2 {
            get {
                return ResourceManager.GetString("StudentDiscountParagraph2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Die Einzelheiten zur Kündigung finden Sie unter Kündigung Ihres Premium-Abonnements.
        /// </summary>
        public static string StudentDiscountparagraph {
            get {
                return ResourceManager.GetString("StudentDiscountparagraph", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1. Enter the name of your university / institution in the field below.
        ///
        ///2. Enter the requested proof of your student status in the area below.
        ///
        ///3. Verify the information is correct and then submit it for approval.
        ///
        ///4. Wait for approval of the request.
        ///
        ///5. Enjoy your free student subscription!.
        /// </summary>
        public static string StudentDiscountParagraph3 {
            get {
                return ResourceManager.GetString("StudentDiscountParagraph3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One Month for Free.
        /// </summary>
        public static string StudentDiscountHead2 {
            get {
                return ResourceManager.GetString("StudentDiscountHead2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reduced Yearly Pricing.
        /// </summary>
        public static string StudentDiscountHead3 {
            get {
                return ResourceManager.GetString("StudentDiscountHead3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to University / Institution.
        /// </summary>
        public static string StudentFormUniversityText {
            get {
                return ResourceManager.GetString("StudentFormUniversityText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proof of Status as Student.
        /// </summary>
        public static string StudentFormIdText {
            get {
                return ResourceManager.GetString("StudentFormIdText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Study Course (bachelor/master/ph.d. etc.).
        /// </summary>
        public static string StudentFormCourseText {
            get {
                return ResourceManager.GetString("StudentFormCourseText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ASK FOR A FREE TRIAL.
        /// </summary>
        public static string StudentFreeTrialBannerText {
            get {
                return ResourceManager.GetString("StudentFreeTrialBannerText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Review is normally complete within 30 seconds.
        /// </summary>
        public static string StudentInfoText {
            get {
                return ResourceManager.GetString("StudentInfoText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anytime &amp; Anywhere Availability.
        /// </summary>
        public static string StudentKeyPointHead1 {
            get {
                return ResourceManager.GetString("StudentKeyPointHead1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start with CyveZo for free and enjoy an additional month on the house when you apply with proof of student status..
        /// </summary>
        public static string StudentKeyPointParagraph1 {
            get {
                return ResourceManager.GetString("StudentKeyPointParagraph1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top Encryption.
        /// </summary>
        public static string StudentKeyPointHead2 {
            get {
                return ResourceManager.GetString("StudentKeyPointHead2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CyveZo uses military-grade encryption to secure your files defending against hackers, spammers, and other bad actors..
        /// </summary>
        public static string StudentKeyPointParagraph2 {
            get {
                return ResourceManager.GetString("StudentKeyPointParagraph2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Easy To Use.
        /// </summary>
        public static string StudentKeyPointHead3 {
            get {
                return ResourceManager.GetString("StudentKeyPointHead3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock and store files safely on your device or cloud storage. 
        ///
        ///And share encrypted files with friends - anywhere, anytime..
        /// </summary>
        public static string StudentKeyPointParagraph3 {
            get {
                return ResourceManager.GetString("StudentKeyPointParagraph3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Protect Your Work &amp; Pride.
        /// </summary>
        public static string StudentKeyPointHead4 {
            get {
                return ResourceManager.GetString("StudentKeyPointHead4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Securely share all file types including log files, design prints, exam results, and bank statements among others..
        /// </summary>
        public static string StudentKeyPointParagraph4 {
            get {
                return ResourceManager.GetString("StudentKeyPointParagraph4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trusted &amp; Proven Security.
        /// </summary>
        public static string StudentKeyPointHead5 {
            get {
                return ResourceManager.GetString("StudentKeyPointHead5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CyveZo is open source and independently audited by two international security companies..
        /// </summary>
        public static string StudentKeyPointParagraph5 {
            get {
                return ResourceManager.GetString("StudentKeyPointParagraph5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Using CyveZo for Free!.
        /// </summary>
        public static string StudentLinkLabel {
            get {
                return ResourceManager.GetString("StudentLinkLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confidential files? 
        ///
        ///Encrypt them of course! Get CyveZo Premium with a 50%  discount as a student..
        /// </summary>
        public static string StudentOffText {
            get {
                return ResourceManager.GetString("StudentOffText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set your work papers, notes and research skills on fire with 50%  off on discount for students. Confidential data using easy-to-use CyveZo protection..
        /// </summary>
        public static string StudentPageDescription {
            get {
                return ResourceManager.GetString("StudentPageDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verify Student Status.
        /// </summary>
        public static string StudentVerifyheading {
            get {
                return ResourceManager.GetString("StudentVerifyheading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Why CyveZo Premium?.
        /// </summary>
        public static string StudentWhyCyvezoPremium {
            get {
                return ResourceManager.GetString("StudentWhyCyvezoPremium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Submit feedback.
        /// </summary>
        public static string SubmitFeedbackButton {
            get {
                return ResourceManager.GetString("SubmitFeedbackButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Submit.
        /// </summary>
        public static string SubmitLabel {
            get {
                return ResourceManager.GetString("SubmitLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Submit now.
        /// </summary>
        public static string SubmitNowText {
            get {
                return ResourceManager.GetString("SubmitNowText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscribe for free for full functionality!.
        /// </summary>
        public static string SubscribeForFreeForFullFunctionalityText {
            get {
                return ResourceManager.GetString("SubscribeForFreeForFullFunctionalityText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscribe for free for full security!.
        /// </summary>
        public static string SubscribeForFreeForFullSecurityText {
            get {
                return ResourceManager.GetString("SubscribeForFreeForFullSecurityText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscribe for full functionality.
        /// </summary>
        public static string SubscribeForFullFunctionalityText {
            get {
                return ResourceManager.GetString("SubscribeForFullFunctionalityText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscribe for full security.
        /// </summary>
        public static string SubscribeForFullSecurityText {
            get {
                return ResourceManager.GetString("SubscribeForFullSecurityText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto-Renew On.
        /// </summary>
        public static string SubscriptionAutoRenewOn {
            get {
                return ResourceManager.GetString("SubscriptionAutoRenewOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel at any time.
        /// </summary>
        public static string SubscriptionCancelAtAnyTimeText {
            get {
                return ResourceManager.GetString("SubscriptionCancelAtAnyTimeText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscription Cancelled.
        /// </summary>
        public static string SubscriptionCancelledMailSubject {
            get {
                return ResourceManager.GetString("SubscriptionCancelledMailSubject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your subscription has been cancelled.
        /// </summary>
        public static string SubscriptionCancelledNotifyEventText {
            get {
                return ResourceManager.GetString("SubscriptionCancelledNotifyEventText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your subscription has been deleted. Refreshing status from server.
        /// </summary>
        public static string SubscriptionDeletedText {
            get {
                return ResourceManager.GetString("SubscriptionDeletedText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can find all your subscriptions here as well as the subscription terms and start a new subscription also when your old subscription has expired.
        /// </summary>
        public static string SubscriptionDetailsSubTitle {
            get {
                return ResourceManager.GetString("SubscriptionDetailsSubTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscription Details.
        /// </summary>
        public static string SubscriptionDetailsTitle {
            get {
                return ResourceManager.GetString("SubscriptionDetailsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discount.
        /// </summary>
        public static string SubscriptionDiscountDisplayText {
            get {
                return ResourceManager.GetString("SubscriptionDiscountDisplayText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When your CyveZo subscription expires your account will stay safe since previously unencrypted files remain unencrypted, and previously encrypted files remain encrypted. You will not be able to unencrypt new files or encrypt new files. But there are also several other limitations, please visit CyveZo&apos;s Plans &amp; Pricing webpage.
        ///
        ///Still, you can share encrypted and unencrypted files with all your friends, colleagues, and family, as anyone can still open unencrypted files made with CyveZo and encrypted files shared with them with their CyveZo passphrase.
        /// </summary>
        public static string SubscriptionExpirationDescription {
            get {
                return ResourceManager.GetString("SubscriptionExpirationDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to What happens if my CyveZo Premium subscription expires?.
        /// </summary>
        public static string SubscriptionExpirationQuestion {
            get {
                return ResourceManager.GetString("SubscriptionExpirationQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your subscription has expired.
        /// </summary>
        public static string SubscriptionExpiredNotifyEventText {
            get {
                return ResourceManager.GetString("SubscriptionExpiredNotifyEventText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expired on:.
        /// </summary>
        public static string SubscriptionExpiredOn {
            get {
                return ResourceManager.GetString("SubscriptionExpiredOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expire on:.
        /// </summary>
        public static string SubscriptionExpireOn {
            get {
                return ResourceManager.GetString("SubscriptionExpireOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your subscription expires soon.
        /// </summary>
        public static string SubscriptionExpiresSoonNotifyEventText {
            get {
                return ResourceManager.GetString("SubscriptionExpiresSoonNotifyEventText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Free Trial.
        /// </summary>
        public static string SubscriptionFreeTrialIndicatorText {
            get {
                return ResourceManager.GetString("SubscriptionFreeTrialIndicatorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscription Level.
        /// </summary>
        public static string SubscriptionLevelText {
            get {
                return ResourceManager.GetString("SubscriptionLevelText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plan.
        /// </summary>
        public static string SubscriptionPlanText {
            get {
                return ResourceManager.GetString("SubscriptionPlanText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Plan (valid until {1}).
        /// </summary>
        public static string SubscriptionPlanValidUntilFormat {
            get {
                return ResourceManager.GetString("SubscriptionPlanValidUntilFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscription Selection.
        /// </summary>
        public static string SubscriptionSelectionTitle {
            get {
                return ResourceManager.GetString("SubscriptionSelectionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscription Creation Error: Amount.
        /// </summary>
        public static string SubscriptionsErrorAmount {
            get {
                return ResourceManager.GetString("SubscriptionsErrorAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscription Creation Error: Event Time.
        /// </summary>
        public static string SubscriptionsErrorEventTime {
            get {
                return ResourceManager.GetString("SubscriptionsErrorEventTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscription Creation Error: Expiration Time.
        /// </summary>
        public static string SubscriptionsErrorExpirationTime {
            get {
                return ResourceManager.GetString("SubscriptionsErrorExpirationTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscription Creation Error: Level.
        /// </summary>
        public static string SubscriptionsErrorLevel {
            get {
                return ResourceManager.GetString("SubscriptionsErrorLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscription Creation Error: Level Amount Conflict.
        /// </summary>
        public static string SubscriptionsErrorLevelAmount {
            get {
                return ResourceManager.GetString("SubscriptionsErrorLevelAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscription Creation Error: Start Time.
        /// </summary>
        public static string SubscriptionsErrorStartTime {
            get {
                return ResourceManager.GetString("SubscriptionsErrorStartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscription Creation Error: Type.
        /// </summary>
        public static string SubscriptionsErrorType {
            get {
                return ResourceManager.GetString("SubscriptionsErrorType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscription Creation Error: User Not Found.
        /// </summary>
        public static string SubscriptionsErrorUserNotFound {
            get {
                return ResourceManager.GetString("SubscriptionsErrorUserNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscription Has Been Added.
        /// </summary>
        public static string SubscriptionsSuccessAdd {
            get {
                return ResourceManager.GetString("SubscriptionsSuccessAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscription Has Been Deleted.
        /// </summary>
        public static string SubscriptionsSuccessDelete {
            get {
                return ResourceManager.GetString("SubscriptionsSuccessDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscription Active.
        /// </summary>
        public static string SubscriptionStatusActiveText {
            get {
                return ResourceManager.GetString("SubscriptionStatusActiveText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your subscription is in its trial period.
        /// </summary>
        public static string SubscriptionTrialPrompt {
            get {
                return ResourceManager.GetString("SubscriptionTrialPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid Until.
        /// </summary>
        public static string SubscriptionValidUntilText {
            get {
                return ResourceManager.GetString("SubscriptionValidUntilText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subtotal.
        /// </summary>
        public static string SubtotalLabel {
            get {
                return ResourceManager.GetString("SubtotalLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Success.
        /// </summary>
        public static string SuccessText {
            get {
                return ResourceManager.GetString("SuccessText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Summary.
        /// </summary>
        public static string SummaryTitle {
            get {
                return ResourceManager.GetString("SummaryTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter your request to CyveZo&apos;s support team..
        /// </summary>
        public static string SupportBodyPlaceholderText {
            get {
                return ResourceManager.GetString("SupportBodyPlaceholderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Describe your point in more detail.
        /// </summary>
        public static string SupportBodyPrompt {
            get {
                return ResourceManager.GetString("SupportBodyPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Describe your question.
        /// </summary>
        public static string SupportDescribeLabel {
            get {
                return ResourceManager.GetString("SupportDescribeLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CyveZo is compatible with all major cloud storage providers such as google drive, DropBox, OneDrive, and more.
        /// </summary>
        public static string SupportedCloudStorageProvidersText {
            get {
                return ResourceManager.GetString("SupportedCloudStorageProvidersText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  To learn more about the products and tools from CyveZo we are happy to assist you via the Support FAQs. If you join a subscription you will have access to use emailing support, that will be answered within 2 business days.
        /// 
        ///Visit the Support FAQs now!.
        /// </summary>
        public static string SupportFAQPageText {
            get {
                return ResourceManager.GetString("SupportFAQPageText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Support FAQs.
        /// </summary>
        public static string SupportFAQText {
            get {
                return ResourceManager.GetString("SupportFAQText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get Started Video.
        /// </summary>
        public static string SupportGetStartedVideoText {
            get {
                return ResourceManager.GetString("SupportGetStartedVideoText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Need assistance from CyveZo&apos;s Support?.
        /// </summary>
        public static string SupportLinkLabel {
            get {
                return ResourceManager.GetString("SupportLinkLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not what you’re looking for?.
        /// </summary>
        public static string SupportNotHelpfulText {
            get {
                return ResourceManager.GetString("SupportNotHelpfulText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Support.
        /// </summary>
        public static string SupportPageTitle {
            get {
                return ResourceManager.GetString("SupportPageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Premium subscribers have access to live email support team from CyveZo.
        /// 
        ///CyveZo support is normally replying within just 2 business days.
        ///
        ///Premium Expedited Questions are answered within 4 hours during normal business hours.
        ///(normal business hours are normally between 6am and 10 pm in UTC+1 time zone.).
        /// </summary>
        public static string SupportPremiumIntro {
            get {
                return ResourceManager.GetString("SupportPremiumIntro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Support.
        /// </summary>
        public static string SupportText {
            get {
                return ResourceManager.GetString("SupportText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you an CyveZo Premium subscriber? You will have access to use emailing support, but you have not yet been able to utilize this due to limitations set in our systems. Please restart the application and you will have access to the email support..
        /// </summary>
        public static string SupportWarningOnlyPremium {
            get {
                return ResourceManager.GetString("SupportWarningOnlyPremium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Free user? CyveZo email support is not covered for Free Users. Please visit the CyveZo website for Premium upgrade options.
        /// </summary>
        public static string SupWarningFreeUserText {
            get {
                return ResourceManager.GetString("SupWarningFreeUserText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Surname.
        /// </summary>
        public static string SurnameLabel {
            get {
                return ResourceManager.GetString("SurnameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Svensk (Swedish).
        /// </summary>
        public static string SwedishLanguageToolStripMenuItemText {
            get {
                return ResourceManager.GetString("SwedishLanguageToolStripMenuItemText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Switch To Business.
        /// </summary>
        public static string SwitchToBusinessButton {
            get {
                return ResourceManager.GetString("SwitchToBusinessButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click to use the CyveZo main program window Dark Mode color scheme.
        /// </summary>
        public static string SwitchToDarkActionDescription {
            get {
                return ResourceManager.GetString("SwitchToDarkActionDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Switch To Dark.
        /// </summary>
        public static string SwitchToDarkActionText {
            get {
                return ResourceManager.GetString("SwitchToDarkActionText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Switch To Light.
        /// </summary>
        public static string SwitchToLightActionText {
            get {
                return ResourceManager.GetString("SwitchToLightActionText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Switch Current CyveZo User.
        /// </summary>
        public static string SwitchUserButtonText {
            get {
                return ResourceManager.GetString("SwitchUserButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close the CyveZo Application.
        /// </summary>
        public static string SwitchUserCloseAppText {
            get {
                return ResourceManager.GetString("SwitchUserCloseAppText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To switch the CyveZo User for the CyveZo application window, please close the CyveZo application window and use your Windows Taskbar icons to Switch Current CyveZo User..
        /// </summary>
        public static string SwitchUserPopupText {
            get {
                return ResourceManager.GetString("SwitchUserPopupText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reopen the CyveZo Application.
        /// </summary>
        public static string SwitchUserReopenAppText {
            get {
                return ResourceManager.GetString("SwitchUserReopenAppText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload Your Contact List.
        /// </summary>
        public static string SyncContactsText {
            get {
                return ResourceManager.GetString("SyncContactsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Synthetic words have been activated.
        /// </summary>
        public static string SyntheticWordsSuccessActivate {
            get {
                return ResourceManager.GetString("SyntheticWordsSuccessActivate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Synthetic words have been cleared.
        /// </summary>
        public static string SyntheticWordsSuccessClear {
            get {
                return ResourceManager.GetString("SyntheticWordsSuccessClear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Synthetic words have been updated.
        /// </summary>
        public static string SyntheticWordsSuccessUpdate {
            get {
                return ResourceManager.GetString("SyntheticWordsSuccessUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System folders can not be encrypted..
        /// </summary>
        public static string SystemFolderForbiddenText {
            get {
                return ResourceManager.GetString("SystemFolderForbiddenText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Take a Picture.
        /// </summary>
        public static string TakePhotoText {
            get {
                return ResourceManager.GetString("TakePhotoText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validating the activation code for XX seconds. Please wait...
        ///.
        /// </summary>
        public static string TakingAWhileMessage {
            get {
                return ResourceManager.GetString("TakingAWhileMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account Migration Warning.
        /// </summary>
        public static string TargetAccountExists {
            get {
                return ResourceManager.GetString("TargetAccountExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To migrate the current account with its subscription to an existing account please sign out from CyveZo service and close all CyveZo applications, then reopen the CyveZo application to sign into your account. Once the CyveZo application opens, please see that your account is not the current account and try to migrate this account again..
        /// </summary>
        public static string TargetAccountExistsErrorText {
            get {
                return ResourceManager.GetString("TargetAccountExistsErrorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to retrieve the CyveZo application designated to handle this file..
        /// </summary>
        public static string TargetApplicationNotFoundMessage {
            get {
                return ResourceManager.GetString("TargetApplicationNotFoundMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Team features and Admin features.
        /// </summary>
        public static string TeamAndAdminFeaturesMessage {
            get {
                return ResourceManager.GetString("TeamAndAdminFeaturesMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click to Send Us Email.
        /// </summary>
        public static string TechIndusLinkLabel {
            get {
                return ResourceManager.GetString("TechIndusLinkLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click to Send an Email.
        /// </summary>
        public static string TechLinkLabel {
            get {
                return ResourceManager.GetString("TechLinkLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Several questions asked often regarding CyveZo Technical Papers are answered here for you.
        ///
        ///This page will give you insight about changes in formats, stored information, source code, security design.
        /// </summary>
        public static string TechnicalDetailsDescription {
            get {
                return ResourceManager.GetString("TechnicalDetailsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technical Details.
        /// </summary>
        public static string TechnicalDetailsLinkLabel {
            get {
                return ResourceManager.GetString("TechnicalDetailsLinkLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CyveZo’s Source Code.
        /// </summary>
        public static string TechnicalDetailsSourceCodeHeading {
            get {
                return ResourceManager.GetString("TechnicalDetailsSourceCodeHeading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cyvezo-net and cyvezo-windows-net.
        /// </summary>
        public static string TechnicalDetailsSourceCodeLinkLabel {
            get {
                return ResourceManager.GetString("TechnicalDetailsSourceCodeLinkLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CyveZo’s complete source code is publicly available from our code repos:
        ///.
        /// </summary>
        public static string TechnicalDetailsSourceCodeText1 {
            get {
                return ResourceManager.GetString("TechnicalDetailsSourceCodeText1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Licensed under the GPLv3.
        /// </summary>
        public static string TechnicalDetailsSourceCodeText2 {
            get {
                return ResourceManager.GetString("TechnicalDetailsSourceCodeText2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to What Information is Stored.
        /// </summary>
        public static string TechnicalDetailsStoredOnServerHeading {
            get {
                return ResourceManager.GetString("TechnicalDetailsStoredOnServerHeading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email address.
        /// </summary>
        public static string TechnicalDetailsStoredOnServerListText1 {
            get {
                return ResourceManager.GetString("TechnicalDetailsStoredOnServerListText1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The password is stored only in derivative form, never in plain text.
        /// </summary>
        public static string TechnicalDetailsStoredOnServerListText2 {
            get {
                return ResourceManager.GetString("TechnicalDetailsStoredOnServerListText2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date and time when the user logged in.
        /// </summary>
        public static string TechnicalDetailsStoredOnServerListText3 {
            get {
                return ResourceManager.GetString("TechnicalDetailsStoredOnServerListText3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP address and general geographical location of the client that the user logged in from. Normally, this just identifies the user's internet service provider.
        /// </summary>
        public static string TechnicalDetailsStoredOnServerListText4 {
            get {
                return ResourceManager.GetString("TechnicalDetailsStoredOnServerListText4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last login timestamp.
        /// </summary>
        public static string TechnicalDetailsStoredOnServerListText5 {
            get {
                return ResourceManager.GetString("TechnicalDetailsStoredOnServerListText5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The CyveZo service cloud store information necessary to identify a specific user and whether the account has been tagged as premium. The actual stored information may differ from version to version and from configuration to configuration. The definitive information is always available publicly in the CyveZo source code.
        ///.
        /// </summary>
        public static string TechnicalDetailsStoredOnServerText1 {
            get {
                return ResourceManager.GetString("TechnicalDetailsStoredOnServerText1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Normally, this information is stored for 366 days, duplicate logins are removed to the earliest log-in timestamp.
        ///.
        /// </summary>
        public static string TechnicalDetailsStoredOnServerText2 {
            get {
                return ResourceManager.GetString("TechnicalDetailsStoredOnServerText2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Whether the premium status is tagged or not is a configuration option. Normally, it is not tagged. Premium users may still use free version of the CyveZo software, but with limited access.
        /// </summary>
        public static string TechnicalDetailsStoredOnServerText3 {
            get {
                return ResourceManager.GetString("TechnicalDetailsStoredOnServerText3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CyveZo V1 details.
        /// </summary>
        public static string TechnicalDetailsV1PDFLinkLabel {
            get {
                return ResourceManager.GetString("TechnicalDetailsV1PDFLinkLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CyveZo V2 details.
        /// </summary>
        public static string TechnicalDetailsV2PDFLinkLabel {
            get {
                return ResourceManager.GetString("TechnicalDetailsV2PDFLinkLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fill the following details, and explain your issue. We will contact you within 2 business days with more information and/or further questions -&lt;/br&gt;Have a good day!.
        /// </summary>
        public static string TechnicalOtherText {
            get {
                return ResourceManager.GetString("TechnicalOtherText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technical Support.
        /// </summary>
        public static string TechnicalSupportLabel {
            get {
                return ResourceManager.GetString("TechnicalSupportLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telephone.
        /// </summary>
        public static string TelLabel {
            get {
                return ResourceManager.GetString("TelLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thank you for trying CyveZo. Please take a second to let us know what you think.
        /// </summary>
        public static string TellUsWhatYouThinkText {
            get {
                return ResourceManager.GetString("TellUsWhatYouThinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It temporarily stores a copy of the encrypted file that you are working on.
        /// </summary>
        public static string TemporarilyStoresText {
            get {
                return ResourceManager.GetString("TemporarilyStoresText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temporary File Path.
        /// </summary>
        public static string TemporaryFilePathText {
            get {
                return ResourceManager.GetString("TemporaryFilePathText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terms And Conditions.
        /// </summary>
        public static string TermsAndConditionsLink {
            get {
                return ResourceManager.GetString("TermsAndConditionsLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to By continuing, you are indicating that you accept CyveZo’s.
        /// </summary>
        public static string TermsAndConditionsLinkFirstPart {
            get {
                return ResourceManager.GetString("TermsAndConditionsLinkFirstPart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . Please read them carefully. They limit our responsibility and state how you can expect CyveZo to perform. You also agree that we may send you notices about our services, product key services required to registry CyveZo..
        /// </summary>
        public static string TermsAndConditionsLinkSecondPart {
            get {
                return ResourceManager.GetString("TermsAndConditionsLinkSecondPart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1.1. Standard Form Contract.
        /// </summary>
        public static string TermsOfUseBlock011Heading1 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock011Heading1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have entered into an agreement to access various services CyveZo AB offers its Customers
        ///.
        /// </summary>
        public static string TermsOfUseBlock011Text1 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock011Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1.1 Standard Form Contract.
        /// </summary>
        public static string TermsOfUseBlock0New11Heading {
            get {
                return ResourceManager.GetString("TermsOfUseBlock0New11Heading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 10. Indemnification..
        /// </summary>
        public static string TermsOfUseBlock10Heading {
            get {
                return ResourceManager.GetString("TermsOfUseBlock10Heading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You agree to exclusively composed the, and will impel CyveZo, its partners, agents and employees, from all claims, cause of action, rights, responses, losses, damages and expenses incorporating lawyers and legal costs assert by someone not a gathering to this Terms of  Service and emerging from your utilization of the CyveZo product
        ///.
        /// </summary>
        public static string TermsOfUseBlock10Text1 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock10Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 11: Governing Law &amp; Forum Choice.
        /// </summary>
        public static string TermsOfUseBlock11Heading {
            get {
                return ResourceManager.GetString("TermsOfUseBlock11Heading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This Agreement will be governed by and interpreted as per the laws of Sweden, without referring to its rules of clashes of law..
        /// </summary>
        public static string TermsOfUseBlock11Heading1 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock11Heading1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Any suit emerging from or identifying with these terms.
        /// </summary>
        public static string TermsOfUseBlock11Text1 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock11Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 12. Confidentiality.
        /// </summary>
        public static string TermsOfUseBlock12Heading {
            get {
                return ResourceManager.GetString("TermsOfUseBlock12Heading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 12.1. You must in no way, and you must not permit any third individual to:.
        /// </summary>
        public static string TermsOfUseBlock12Text1 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock12Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (a) (modify, change, or in any way alter the CyveZo items and services;&lt;/br&gt;(b) reverse targets, de-aggregate, disassemble, disentangle, or unscramble the CyveZo items and services;&lt;/br&gt;(c) issue duplicates of or with the end goal of propelling CyveZos item and services..
        /// </summary>
        public static string TermsOfUseBlock12Text2 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock12Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All product-related configuration of CyveZo AB Service and all other CyveZo provided Services are deemed confidential to CyveZo AB. You limit to launch an attack on CyveZo items for a sake of cracking the product or no doubt envious occasion..
        /// </summary>
        public static string TermsOfUseBlock12Text3 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock12Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 13. Terminating These Terms .
        /// </summary>
        public static string TermsOfUseBlock13Heading {
            get {
                return ResourceManager.GetString("TermsOfUseBlock13Heading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 13.1 This understanding stands until ended, CyveZo AB may, without earlier notice, end these Terms and your capacity to utilize the Services on the off chance that you fall flat to comply with any provision of these Terms and Conditions. The accompanying doesn&apos;t restrict CyveZos utilization of other conceivable remedies..
        /// </summary>
        public static string TermsOfUseBlock13Text1 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock13Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 14. Timeframes..
        /// </summary>
        public static string TermsOfUseBlock14Heading {
            get {
                return ResourceManager.GetString("TermsOfUseBlock14Heading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 14.1 signifying subscription is evacuated by expiration of the idea of our services..
        /// </summary>
        public static string TermsOfUseBlock14Text1 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock14Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 15: Miscellaneous.
        /// </summary>
        public static string TermsOfUseBlock15Heading {
            get {
                return ResourceManager.GetString("TermsOfUseBlock15Heading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 15.1 You are an autonomous temporary worker of an CyveZo and these Terms have not made any trade, business, joint endeavor or workers of mastery in the middle of CyveZo and you..
        /// </summary>
        public static string TermsOfUseBlock15Text1 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock15Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 15.2 You concur that you are not a third-party recipient to any understanding..
        /// </summary>
        public static string TermsOfUseBlock15Text2 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock15Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 16. Changes..
        /// </summary>
        public static string TermsOfUseBlock16Heading {
            get {
                return ResourceManager.GetString("TermsOfUseBlock16Heading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 16.1 CyveZo reserves the right, at its sole optimization, to alter or supplant any of the Terms and Conditions or any segment thereof whenever and to practice sole circumspection in deciding if to offer Services on or after any such alter availability on the Site..
        /// </summary>
        public static string TermsOfUseBlock16Text1 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock16Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 17: Cancelling Software and Disclaimers .
        /// </summary>
        public static string TermsOfUseBlock17Heading {
            get {
                return ResourceManager.GetString("TermsOfUseBlock17Heading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 17.1Canceling Software (Like Restricted-Explanation Software.
        /// </summary>
        public static string TermsOfUseBlock17Text1 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock17Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You concur that you will just utilize the CyveZo item implicit on/the web and that delineates and records remaining in connection to these Terms and Conditions in consistence with all worldwide laws and controls in connection to subject..
        /// </summary>
        public static string TermsOfUseBlock17Text2 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock17Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 17.2)Constraints of Risk of CyveZo and Indemnification to Use Purposes.
        /// </summary>
        public static string TermsOfUseBlock17Text3 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock17Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to * As little as specified in these Terms and Conditions, CyveZo accommodates its Agreements and Customers on an "as-is" premise..
        /// </summary>
        public static string TermsOfUseBlock17Text4 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock17Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to * CyveZo and the applicable CyveZo AB do not give a consultation, or alternatively offer announce to results .
        /// </summary>
        public static string TermsOfUseBlock17Text5 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock17Text5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to * CyveZo negates all or any assurances, conditions, terms and depictions, expressed or suggested with respect to CyveZo products and services Furthermore, any data on this Site.
        /// </summary>
        public static string TermsOfUseBlock17Text6 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock17Text6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 17.3: Trademarks CyveZo AB, its partners and supplant..
        /// </summary>
        public static string TermsOfUseBlock17Text7 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock17Text7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 18. General Terms .
        /// </summary>
        public static string TermsOfUseBlock18Heading {
            get {
                return ResourceManager.GetString("TermsOfUseBlock18Heading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 18.1 Conditions made on this present to site site are not for use by or course to whatever gathering in any wanders where this sort of dissemination or use would radically blend with any close by law or informative rule .
        /// </summary>
        public static string TermsOfUseBlock18Text1 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock18Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 18.2 Right to make extensions of or alterations to these  CyveZo Services at whatever time..
        /// </summary>
        public static string TermsOfUseBlock18Text2 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock18Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 18.3 Breakdown of any of these Terms starting with one gathering then onto the next won&apos;t be treated as a waiver of any resulting default .
        /// </summary>
        public static string TermsOfUseBlock18Text3 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock18Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 18.4 if any unsatisfactory or voidable arrangement or treaty or arrangement getting to be vague, invalid, unlawful under any current or future law and that law were honed as a single result of such emptiness ambiguity, unlawfulness..
        /// </summary>
        public static string TermsOfUseBlock18Text4 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock18Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 18.5 If any arrangement or tranquility in this Agreement is invalid , that arrangement or peace will be consequently discarded..
        /// </summary>
        public static string TermsOfUseBlock18Text5 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock18Text5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1: Definitions .
        /// </summary>
        public static string TermsOfUseBlock1Heading {
            get {
                return ResourceManager.GetString("TermsOfUseBlock1Heading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1.1 These Terms and conditions are created and applied in advance by CyveZo AB, a Swedish organization enlisted under corporate identity organization number 000000-0000,for the arrangement and utilization of its CyveZo software, specified architecture and its product and pages.
        /// 
        ///Together and separately, liberated all the CyveZo Services are expressed to be "the services.
        /// </summary>
        public static string TermsOfUseBlock1Text1 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock1Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CyveZo" 1.2 By utilizing CyveZo Services and/or agreeing to buy a period-constrained subscription you are entering into an arrangement of a legal nature, the  violation of which assembled under the IP Right break, and we will boldly continue in a decent faith to enlist common or criminal activity or guaranteeing repayment for harms. These discernments incorporate a priori authorized performance sections.
        /// </summary>
        public static string TermsOfUseBlock1Text2 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock1Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1.3 These Terms apply on all subscripted to the part and your utilization of various services.
        /// </summary>
        public static string TermsOfUseBlock1Text3 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock1Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1.4 The last variant.
        /// </summary>
        public static string TermsOfUseBlock1Text4 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock1Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2. Amendments to These Terms and Conditions  .
        /// </summary>
        public static string TermsOfUseBlock2Heading {
            get {
                return ResourceManager.GetString("TermsOfUseBlock2Heading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .1 CyveZo grants the sole right to alter Terms and Conditions whenever. You've recently taken in every one of these Terms and Conditions and utilization of CyveZo programming will be thought to be your recognition and acknowledgment of any alterations so made.
        /// </summary>
        public static string TermsOfUseBlock2Text1 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock2Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to These Terms and Conditions (proposed to incorporate every single appended record and additional contract records agreeable to this agreement.
        /// </summary>
        public static string TermsOfUseBlock3Text1 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock3Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3.2 This contract is in the middle of the parties concerned  in a subscribed authorized with CyveZo. Your utilization of the CyveZo items and administrations is administered by this contract and exchanges with regards to the administrations will be controlled by this understanding, which ousts every single past understanding or status between you also CyveZo AB.
        /// </summary>
        public static string TermsOfUseBlock3Text2 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock3Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 4. Applicability of provided Services .
        /// </summary>
        public static string TermsOfUseBlock4Heading {
            get {
                return ResourceManager.GetString("TermsOfUseBlock4Heading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 4.1 Notwithstanding any specific terms set up in this Agreement, all authorized pharmaceutical terms take constraint over these Terms and Conditions.
        /// </summary>
        public static string TermsOfUseBlock4Text1 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock4Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 4.2 CyveZo will change to CyveZo, a legitimate unit of CyveZo AB, for deal with the provision of  customer support.
        /// </summary>
        public static string TermsOfUseBlock4Text2 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock4Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service Offerings .
        /// </summary>
        public static string TermsOfUseBlock5Heading {
            get {
                return ResourceManager.GetString("TermsOfUseBlock5Heading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 5.1 With respect to the utilization of CyveZo items, CyveZo AB the main supplier for the underlying CyveZo encryption program that is downloadable on the CyveZo site:.
        /// </summary>
        public static string TermsOfUseBlock5Text1 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock5Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to style="margin-left:40px;Your opportunity to utilise CyveZo for the indicated services for an inside and out utilization charge that is paid not long before the subscription period..
        /// </summary>
        public static string TermsOfUseBlock5Text2 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock5Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to style="margin-left:40px;Your entitlement to use one copy of the Software on one PC for the period of the Subscription only..
        /// </summary>
        public static string TermsOfUseBlock5Text3 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock5Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 5.2  Your entitlement to work and compose documentations utilising the Service including encoded records..
        /// </summary>
        public static string TermsOfUseBlock5Text4 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock5Text4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6. Your Account and Obligations  .
        /// </summary>
        public static string TermsOfUseBlock6Heading {
            get {
                return ResourceManager.GetString("TermsOfUseBlock6Heading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6.1 To utilise the CyveZo secure encryption system, you have to sign in with your E-mail with admittance to the site.
        /// </summary>
        public static string TermsOfUseBlock6Text1 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock6Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6.2 You assume subject obligation for controlling and checking all utilization of the Service and we exclude obligation regarding any slips or liabilities emerging from you adding to aspirations of seeking after/assistance..
        /// </summary>
        public static string TermsOfUseBlock6Text2 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock6Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6.3 You will determine access and each together with sensible safety efforts to secure your official of access and login information from some individual..
        /// </summary>
        public static string TermsOfUseBlock6Text3 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock6Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your Assertions, guarantees, and Agreements  .
        /// </summary>
        public static string TermsOfUseBlock7Heading {
            get {
                return ResourceManager.GetString("TermsOfUseBlock7Heading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7.1 You undertake, attest and guarantee that you either (a) are at least 16 years old; or (b) that you have your guardians authorisation used this Site and to enlist in any arrangement between you and us .
        /// </summary>
        public static string TermsOfUseBlock7Text1 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock7Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7.2 You assume control of and testimonial for all utilization of the Services/CyveZo Software CyveZo and all exchanges and action endeavored utilizing your (or your delegates) passwords and security passwords..
        /// </summary>
        public static string TermsOfUseBlock7Text2 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock7Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7.3 You concur to promptly access sensible Organization exertion security efforts to ensure those passwords Furthermore, the Services and Software from any abuse , move to vindicate and secure your record, supplementary administrations or administrations secured on the off risk that you receive any learning of a genuine or thought at best to abuse.
        /// </summary>
        public static string TermsOfUseBlock7Text3 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock7Text3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 8. CyveZo AB Your Support Services .
        /// </summary>
        public static string TermsOfUseBlock8Heading {
            get {
                return ResourceManager.GetString("TermsOfUseBlock8Heading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 8.1 CyveZo or you buy a period-constrained subscription to arrangement with you any specific Support Services, we will give you Support Services as depict in the action of purchasing..
        /// </summary>
        public static string TermsOfUseBlock8Text1 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock8Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 8.2 Any help for foundations that relates to CyveZo is merely applicable to the specific subjects that are used in a period-constrained subscribed proposition..
        /// </summary>
        public static string TermsOfUseBlock8Text2 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock8Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 9. CyveZo Subscription and CyveZo Purchases.
        /// </summary>
        public static string TermsOfUseBlock9Heading {
            get {
                return ResourceManager.GetString("TermsOfUseBlock9Heading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 9.1  On the off chance that you join a paid CyveZo balanced proposition for a period-constrained membership ("Membership"), you will be authorized by us to utilize CyveZo Software/Service, in connection with the Terms of Service and rights and cessation cases..
        /// </summary>
        public static string TermsOfUseBlock9Text1 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock9Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 9.2 With regards to the utilization of the CyveZo item/Services.
        /// </summary>
        public static string TermsOfUseBlock9Text2 {
            get {
                return ResourceManager.GetString("TermsOfUseBlock9Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CyveZo PLAN SUBSCRIPTION TERM .
        /// </summary>
        public static string TermsOfUseBlockCyvezoPlanH1Text1 {
            get {
                return ResourceManager.GetString("TermsOfUseBlockCyvezoPlanH1Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2. CyveZo PLAN SUBSCRIPTION TERM.
        /// </summary>
        public static string TermsOfUseBlockCyvezoPlanHeading {
            get {
                return ResourceManager.GetString("TermsOfUseBlockCyvezoPlanHeading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CyveZo PLAN SUBSCRIPTION TERMS .
        /// </summary>
        public static string TermsOfUseBlockCyvezoPlanHeading1 {
            get {
                return ResourceManager.GetString("TermsOfUseBlockCyvezoPlanHeading1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MICROPAYMENTS TERMS .
        /// </summary>
        public static string TermsOfUseBlockMicroPayH1Text1 {
            get {
                return ResourceManager.GetString("TermsOfUseBlockMicroPayH1Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MICROPAYMENTS.
        /// </summary>
        public static string TermsOfUseBlockMicroPayHeading1 {
            get {
                return ResourceManager.GetString("TermsOfUseBlockMicroPayHeading1", resourceCulture);
            }
        }
    }
}
