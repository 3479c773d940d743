namespace CyveZo.Content
{
    public partial class Resource
    {
        public static string ProductPageBusinessTitle1
        {
            get
            {
                return ResourceManager.GetString("ProductPageBusinessTitle1", resourceCulture);
            }
        }

        public static string ProductPageBusinessTitle2
        {
            get
            {
                return ResourceManager.GetString("ProductPageBusinessTitle2", resourceCulture);
            }
        }

        public static string ProductPageLatestFeatures
        {
            get
            {
                return ResourceManager.GetString("ProductPageLatestFeatures", resourceCulture);
            }
        }

        public static string ProductPagePasswordManagerDescription
        {
            get
            {
                return ResourceManager.GetString("ProductPagePasswordManagerDescription", resourceCulture);
            }
        }

        public static string ProductPagePasswordManagerTitle
        {
            get
            {
                return ResourceManager.GetString("ProductPagePasswordManagerTitle", resourceCulture);
            }
        }

        public static string ProductPagePremiumDescription
        {
            get
            {
                return ResourceManager.GetString("ProductPagePremiumDescription", resourceCulture);
            }
        }

        public static string ProductPagePremiumDescription2
        {
            get
            {
                return ResourceManager.GetString("ProductPagePremiumDescription2", resourceCulture);
            }
        }

        public static string ProductPagePremiumTitle
        {
            get
            {
                return ResourceManager.GetString("ProductPagePremiumTitle", resourceCulture);
            }
        }

        public static string ProductPagePremiumTitle2
        {
            get
            {
                return ResourceManager.GetString("ProductPagePremiumTitle2", resourceCulture);
            }
        }

        public static string ProductPasswordGeneratorText
        {
            get
            {
                return ResourceManager.GetString("ProductPasswordGeneratorText", resourceCulture);
            }
        }

        public static string ProductPasswordManagerHighlights1
        {
            get
            {
                return ResourceManager.GetString("ProductPasswordManagerHighlights1", resourceCulture);
            }
        }

        public static string ProductPasswordManagerHighlights2
        {
            get
            {
                return ResourceManager.GetString("ProductPasswordManagerHighlights2", resourceCulture);
            }
        }

        public static string ProductPasswordManagerHighlights3
        {
            get
            {
                return ResourceManager.GetString("ProductPasswordManagerHighlights3", resourceCulture);
            }
        }

        public static string ProductPasswordManagerHighlights4
        {
            get
            {
                return ResourceManager.GetString("ProductPasswordManagerHighlights4", resourceCulture);
            }
        }

        public static string ProductPasswordManagerHighlightsTitle
        {
            get
            {
                return ResourceManager.GetString("ProductPasswordManagerHighlightsTitle", resourceCulture);
            }
        }

        public static string ProductPasswordManagerPricingHeading
        {
            get
            {
                return ResourceManager.GetString("ProductPasswordManagerPricingHeading", resourceCulture);
            }
        }

        public static string ProductPasswordManagerPricingTitle
        {
            get
            {
                return ResourceManager.GetString("ProductPasswordManagerPricingTitle", resourceCulture);
            }
        }

        public static string ProductPowerfulSecurityHead
        {
            get
            {
                return ResourceManager.GetString("ProductPowerfulSecurityHead", resourceCulture);
            }
        }

        public static string ProductPracticePromiseTitle
        {
            get
            {
                return ResourceManager.GetString("ProductPracticePromiseTitle", resourceCulture);
            }
        }

        public static string ProductPremiumHeroText1
        {
            get
            {
                return ResourceManager.GetString("ProductPremiumHeroText1", resourceCulture);
            }
        }

        public static string ProductPremiumHeroText2
        {
            get
            {
                return ResourceManager.GetString("ProductPremiumHeroText2", resourceCulture);
            }
        }

        public static string ProductPremiumHeroText3
        {
            get
            {
                return ResourceManager.GetString("ProductPremiumHeroText3", resourceCulture);
            }
        }

        public static string ProductPremiumHightlights1
        {
            get
            {
                return ResourceManager.GetString("ProductPremiumHightlights1", resourceCulture);
            }
        }

        public static string ProductPremiumHightlights2
        {
            get
            {
                return ResourceManager.GetString("ProductPremiumHightlights2", resourceCulture);
            }
        }

        public static string ProductPremiumHightlights3
        {
            get
            {
                return ResourceManager.GetString("ProductPremiumHightlights3", resourceCulture);
            }
        }

        public static string ProductPremiumHightlightsTitle
        {
            get
            {
                return ResourceManager.GetString("ProductPremiumHightlightsTitle", resourceCulture);
            }
        }

        public static string ProductPremiumPricingHead
        {
            get
            {
                return ResourceManager.GetString("ProductPremiumPricingHead", resourceCulture);
            }
        }

        public static string ProductPremiumPricingTitle
        {
            get
            {
                return ResourceManager.GetString("ProductPremiumPricingTitle", resourceCulture);
            }
        }

        public static string ProductPremiumProtectionHead
        {
            get
            {
                return ResourceManager.GetString("ProductPremiumProtectionHead", resourceCulture);
            }
        }

        public static string ProductPremiumProtectionSubHead
        {
            get
            {
                return ResourceManager.GetString("ProductPremiumProtectionSubHead", resourceCulture);
            }
        }

        public static string ProductPremiumSecurityHeading
        {
            get
            {
                return ResourceManager.GetString("ProductPremiumSecurityHeading", resourceCulture);
            }
        }

        public static string ProductPremiumSecurityPargraph
        {
            get
            {
                return ResourceManager.GetString("ProductPremiumSecurityPargraph", resourceCulture);
            }
        }

        public static string ProductPremiumSecuritySubHeading
        {
            get
            {
                return ResourceManager.GetString("ProductPremiumSecuritySubHeading", resourceCulture);
            }
        }

        public static string ProductPremiumSecurityText1
        {
            get
            {
                return ResourceManager.GetString("ProductPremiumSecurityText1", resourceCulture);
            }
        }

        public static string ProductPremiumSecurityText2
        {
            get
            {
                return ResourceManager.GetString("ProductPremiumSecurityText2", resourceCulture);
            }
        }

        public static string ProductPremiumSecurityText3
        {
            get
            {
                return ResourceManager.GetString("ProductPremiumSecurityText3", resourceCulture);
            }
        }

        public static string ProductPremiumSellingPointsStrongerEncrypt
        {
            get
            {
                return ResourceManager.GetString("ProductPremiumSellingPointsStrongerEncrypt", resourceCulture);
            }
        }

        public static string ProductPrivacyDesignHead
        {
            get
            {
                return ResourceManager.GetString("ProductPrivacyDesignHead", resourceCulture);
            }
        }

        public static string ProductPrivacyDesignText
        {
            get
            {
                return ResourceManager.GetString("ProductPrivacyDesignText", resourceCulture);
            }
        }

        public static string ProductProtectCarouselText1
        {
            get
            {
                return ResourceManager.GetString("ProductProtectCarouselText1", resourceCulture);
            }
        }

        public static string ProductProtectCarouselText3
        {
            get
            {
                return ResourceManager.GetString("ProductProtectCarouselText3", resourceCulture);
            }
        }

        public static string ProductProtectCarouselText4
        {
            get
            {
                return ResourceManager.GetString("ProductProtectCarouselText4", resourceCulture);
            }
        }

        public static string ProductProtectCarouselText5
        {
            get
            {
                return ResourceManager.GetString("ProductProtectCarouselText5", resourceCulture);
            }
        }

        public static string ProductProtectCarouselText6
        {
            get
            {
                return ResourceManager.GetString("ProductProtectCarouselText6", resourceCulture);
            }
        }

        public static string ProductProtectCarouselText7
        {
            get
            {
                return ResourceManager.GetString("ProductProtectCarouselText7", resourceCulture);
            }
        }

        public static string ProductProtectCarouselText8
        {
            get
            {
                return ResourceManager.GetString("ProductProtectCarouselText8", resourceCulture);
            }
        }

        public static string ProductProtectCarouselText9
        {
            get
            {
                return ResourceManager.GetString("ProductProtectCarouselText9", resourceCulture);
            }
        }

        public static string ProductPurchaseConfidenceBusinessSupportText
        {
            get
            {
                return ResourceManager.GetString("ProductPurchaseConfidenceBusinessSupportText", resourceCulture);
            }
        }

        public static string ProductPurchaseConfidenceBusinessUseText
        {
            get
            {
                return ResourceManager.GetString("ProductPurchaseConfidenceBusinessUseText", resourceCulture);
            }
        }

        public static string ProductPurchaseConfidenceBusinessUseTitle
        {
            get
            {
                return ResourceManager.GetString("ProductPurchaseConfidenceBusinessUseTitle", resourceCulture);
            }
        }

        public static string ProductPurchaseConfidencePremiumUseText
        {
            get
            {
                return ResourceManager.GetString("ProductPurchaseConfidencePremiumUseText", resourceCulture);
            }
        }

        public static string ProductPurchaseConfidencePremiumUseTitle
        {
            get
            {
                return ResourceManager.GetString("ProductPurchaseConfidencePremiumUseTitle", resourceCulture);
            }
        }

        public static string ProductRegulatoryHead
        {
            get
            {
                return ResourceManager.GetString("ProductRegulatoryHead", resourceCulture);
            }
        }

        public static string ProductremiumHeadparagraph
        {
            get
            {
                return ResourceManager.GetString("ProductremiumHeadparagraph", resourceCulture);
            }
        }

        public static string ProductSecurityCostHead
        {
            get
            {
                return ResourceManager.GetString("ProductSecurityCostHead", resourceCulture);
            }
        }

        public static string ProductSecurityCostText
        {
            get
            {
                return ResourceManager.GetString("ProductSecurityCostText", resourceCulture);
            }
        }

        public static string ProductSellingPointsCreateManageUserGroups
        {
            get
            {
                return ResourceManager.GetString("ProductSellingPointsCreateManageUserGroups", resourceCulture);
            }
        }

        public static string ProductSellingPointsEncryption
        {
            get
            {
                return ResourceManager.GetString("ProductSellingPointsEncryption", resourceCulture);
            }
        }

        public static string ProductSellingPointsGDPRCompliant
        {
            get
            {
                return ResourceManager.GetString("ProductSellingPointsGDPRCompliant", resourceCulture);
            }
        }

        public static string ProductSellingPointsMultipleDevices
        {
            get
            {
                return ResourceManager.GetString("ProductSellingPointsMultipleDevices", resourceCulture);
            }
        }

        public static string ProductSellingPointsOfflineandExports
        {
            get
            {
                return ResourceManager.GetString("ProductSellingPointsOfflineandExports", resourceCulture);
            }
        }

        public static string ProductSellingPointsSecure
        {
            get
            {
                return ResourceManager.GetString("ProductSellingPointsSecure", resourceCulture);
            }
        }

        public static string ProductSellingPointsSecureBusinessAdmin
        {
            get
            {
                return ResourceManager.GetString("ProductSellingPointsSecureBusinessAdmin", resourceCulture);
            }
        }

        public static string ProductSellingPointsSecureBusinessSupport
        {
            get
            {
                return ResourceManager.GetString("ProductSellingPointsSecureBusinessSupport", resourceCulture);
            }
        }

        public static string ProductSellingPointsSecureFile
        {
            get
            {
                return ResourceManager.GetString("ProductSellingPointsSecureFile", resourceCulture);
            }
        }

        public static string ProductSellingPointsSecureFolder
        {
            get
            {
                return ResourceManager.GetString("ProductSellingPointsSecureFolder", resourceCulture);
            }
        }

        public static string ProductSellingPointsSecureInDevice
        {
            get
            {
                return ResourceManager.GetString("ProductSellingPointsSecureInDevice", resourceCulture);
            }
        }

        public static string ProductSellingPointsSecurePasswordManager
        {
            get
            {
                return ResourceManager.GetString("ProductSellingPointsSecurePasswordManager", resourceCulture);
            }
        }

        public static string ProductSellingPointsSecuresharing
        {
            get
            {
                return ResourceManager.GetString("ProductSellingPointsSecuresharing", resourceCulture);
            }
        }

        public static string ProductSellingPointsSecureStorageAwareness
        {
            get
            {
                return ResourceManager.GetString("ProductSellingPointsSecureStorageAwareness", resourceCulture);
            }
        }

        public static string ProductSellingPointsStrongPasswords
        {
            get
            {
                return ResourceManager.GetString("ProductSellingPointsStrongPasswords", resourceCulture);
            }
        }

        public static string ProductSellingPointsUnlimitedPasswords
        {
            get
            {
                return ResourceManager.GetString("ProductSellingPointsUnlimitedPasswords", resourceCulture);
            }
        }

        public static string ProductSolutionProtectHead
        {
            get
            {
                return ResourceManager.GetString("ProductSolutionProtectHead", resourceCulture);
            }
        }

        public static string ProductSolutionProtectText
        {
            get
            {
                return ResourceManager.GetString("ProductSolutionProtectText", resourceCulture);
            }
        }

        public static string ProductStrongEncryptHead
        {
            get
            {
                return ResourceManager.GetString("ProductStrongEncryptHead", resourceCulture);
            }
        }

        public static string ProductSupportGrowthHead
        {
            get
            {
                return ResourceManager.GetString("ProductSupportGrowthHead", resourceCulture);
            }
        }

        public static string ProductSupportGrowthHead1
        {
            get
            {
                return ResourceManager.GetString("ProductSupportGrowthHead1", resourceCulture);
            }
        }

        public static string ProductSupportGrowthHead2
        {
            get
            {
                return ResourceManager.GetString("ProductSupportGrowthHead2", resourceCulture);
            }
        }

        public static string ProductSupportGrowthHead3
        {
            get
            {
                return ResourceManager.GetString("ProductSupportGrowthHead3", resourceCulture);
            }
        }

        public static string ProductSupportGrowthText1
        {
            get
            {
                return ResourceManager.GetString("ProductSupportGrowthText1", resourceCulture);
            }
        }

        public static string ProductSupportGrowthText2
        {
            get
            {
                return ResourceManager.GetString("ProductSupportGrowthText2", resourceCulture);
            }
        }

        public static string ProductSupportGrowthText3
        {
            get
            {
                return ResourceManager.GetString("ProductSupportGrowthText3", resourceCulture);
            }
        }

        public static string ProductSupportGrowthText4
        {
            get
            {
                return ResourceManager.GetString("ProductSupportGrowthText4", resourceCulture);
            }
        }

        public static string ProductTrustedByMillionHead
        {
            get
            {
                return ResourceManager.GetString("ProductTrustedByMillionHead", resourceCulture);
            }
        }

        public static string ProductTrustedByMillionText
        {
            get
            {
                return ResourceManager.GetString("ProductTrustedByMillionText", resourceCulture);
            }
        }

        public static string ProductTryItForFreeAndMuch
        {
            get
            {
                return ResourceManager.GetString("ProductTryItForFreeAndMuch", resourceCulture);
            }
        }

        public static string ProductTryItForFreeAnnualButtonLabel
        {
            get
            {
                return ResourceManager.GetString("ProductTryItForFreeAnnualButtonLabel", resourceCulture);
            }
        }

        public static string ProductTryItForFreeButtonLabel
        {
            get
            {
                return ResourceManager.GetString("ProductTryItForFreeButtonLabel", resourceCulture);
            }
        }

        public static string ProductTryItForFreeCostAfterTrial
        {
            get
            {
                return ResourceManager.GetString("ProductTryItForFreeCostAfterTrial", resourceCulture);
            }
        }

        public static string ProductTryItForFreeHeading
        {
            get
            {
                return ResourceManager.GetString("ProductTryItForFreeHeading", resourceCulture);
            }
        }

        public static string ProductTryItForFreeHeading2
        {
            get
            {
                return ResourceManager.GetString("ProductTryItForFreeHeading2", resourceCulture);
            }
        }

        public static string ProductTryItForFreeMonthlyButtonLabel
        {
            get
            {
                return ResourceManager.GetString("ProductTryItForFreeMonthlyButtonLabel", resourceCulture);
            }
        }

        public static string ProductTryItForFreePerMonth
        {
            get
            {
                return ResourceManager.GetString("ProductTryItForFreePerMonth", resourceCulture);
            }
        }

        public static string ProductTryItForFreeSellingPointAutomaticallyEncrypt
        {
            get
            {
                return ResourceManager.GetString("ProductTryItForFreeSellingPointAutomaticallyEncrypt", resourceCulture);
            }
        }

        public static string ProductTryItForFreeSellingPointSecureFiles
        {
            get
            {
                return ResourceManager.GetString("ProductTryItForFreeSellingPointSecureFiles", resourceCulture);
            }
        }

        public static string ProductTryItForFreeSellingPointShareYour
        {
            get
            {
                return ResourceManager.GetString("ProductTryItForFreeSellingPointShareYour", resourceCulture);
            }
        }

        public static string ProductTryItForFreeSellingPointStrongerEncryption
        {
            get
            {
                return ResourceManager.GetString("ProductTryItForFreeSellingPointStrongerEncryption", resourceCulture);
            }
        }

        public static string ProductTryItForFreeSellingPointViewYour
        {
            get
            {
                return ResourceManager.GetString("ProductTryItForFreeSellingPointViewYour", resourceCulture);
            }
        }

        public static string ProductTryItForFreeStartButtonLabel
        {
            get
            {
                return ResourceManager.GetString("ProductTryItForFreeStartButtonLabel", resourceCulture);
            }
        }

        public static string ProductTryItForFreeSubheading
        {
            get
            {
                return ResourceManager.GetString("ProductTryItForFreeSubheading", resourceCulture);
            }
        }

        public static string ProductTryItForFreeYouGet
        {
            get
            {
                return ResourceManager.GetString("ProductTryItForFreeYouGet", resourceCulture);
            }
        }

        public static string ProductWhatOthersSayTitle
        {
            get
            {
                return ResourceManager.GetString("ProductWhatOthersSayTitle", resourceCulture);
            }
        }

        public static string ProductWhyCyvezoBusiness
        {
            get
            {
                return ResourceManager.GetString("ProductWhyCyvezoBusiness", resourceCulture);
            }
        }

        public static string ProductWhyCyvezoPasswordManager
        {
            get
            {
                return ResourceManager.GetString("ProductWhyCyvezoPasswordManager", resourceCulture);
            }
        }

        public static string ProductWhyCyvezoPremium
        {
            get
            {
                return ResourceManager.GetString("ProductWhyCyvezoPremium", resourceCulture);
            }
        }

        public static string ProgressIndicatorCleanupMessage
        {
            get
            {
                return ResourceManager.GetString("ProgressIndicatorCleanupMessage", resourceCulture);
            }
        }

        public static string ProgressIndicatorDecryptingMessage
        {
            get
            {
                return ResourceManager.GetString("ProgressIndicatorDecryptingMessage", resourceCulture);
            }
        }

        public static string ProgressIndicatorFeedbackMessage
        {
            get
            {
                return ResourceManager.GetString("ProgressIndicatorFeedbackMessage", resourceCulture);
            }
        }

        public static string ProgressIndicatorRegisteringMessage
        {
            get
            {
                return ResourceManager.GetString("ProgressIndicatorRegisteringMessage", resourceCulture);
            }
        }

        public static string ProgressIndicatorSignInMessage
        {
            get
            {
                return ResourceManager.GetString("ProgressIndicatorSignInMessage", resourceCulture);
            }
        }

        public static string ProgressIndicatorSubscriptionCreationMessage
        {
            get
            {
                return ResourceManager.GetString("ProgressIndicatorSubscriptionCreationMessage", resourceCulture);
            }
        }

        public static string ProgressIndicatorTrialMessage
        {
            get
            {
                return ResourceManager.GetString("ProgressIndicatorTrialMessage", resourceCulture);
            }
        }

        public static string ProgressIndicatorWaitMessage
        {
            get
            {
                return ResourceManager.GetString("ProgressIndicatorWaitMessage", resourceCulture);
            }
        }

        public static string ProgressTotalsInformationText
        {
            get
            {
                return ResourceManager.GetString("ProgressTotalsInformationText", resourceCulture);
            }
        }

        public static string PromptActivationCode
        {
            get
            {
                return ResourceManager.GetString("PromptActivationCode", resourceCulture);
            }
        }

        public static string PromptAddContact
        {
            get
            {
                return ResourceManager.GetString("PromptAddContact", resourceCulture);
            }
        }

        public static string PromptBackLinkText
        {
            get
            {
                return ResourceManager.GetString("PromptBackLinkText", resourceCulture);
            }
        }

        public static string PromptBuyNow
        {
            get
            {
                return ResourceManager.GetString("PromptBuyNow", resourceCulture);
            }
        }

        public static string PromptBuyPremium
        {
            get
            {
                return ResourceManager.GetString("PromptBuyPremium", resourceCulture);
            }
        }

        public static string PromptChange
        {
            get
            {
                return ResourceManager.GetString("PromptChange", resourceCulture);
            }
        }

        public static string PromptChangeEmailText
        {
            get
            {
                return ResourceManager.GetString("PromptChangeEmailText", resourceCulture);
            }
        }

        public static string PromptCurrentPasswordText
        {
            get
            {
                return ResourceManager.GetString("PromptCurrentPasswordText", resourceCulture);
            }
        }

        public static string PromptDays
        {
            get
            {
                return ResourceManager.GetString("PromptDays", resourceCulture);
            }
        }

        public static string PromptDeleteCyveZoIdText
        {
            get
            {
                return ResourceManager.GetString("PromptDeleteCyveZoIdText", resourceCulture);
            }
        }

        public static string PromptEmailText
        {
            get
            {
                return ResourceManager.GetString("PromptEmailText", resourceCulture);
            }
        }

        public static string PromptFileText
        {
            get
            {
                return ResourceManager.GetString("PromptFileText", resourceCulture);
            }
        }

        public static string PromptKeepMeSignedIn
        {
            get
            {
                return ResourceManager.GetString("PromptKeepMeSignedIn", resourceCulture);
            }
        }

        public static string PromptKnownContacts
        {
            get
            {
                return ResourceManager.GetString("PromptKnownContacts", resourceCulture);
            }
        }

        public static string PromptLabelText
        {
            get
            {
                return ResourceManager.GetString("PromptLabelText", resourceCulture);
            }
        }

        public static string PromptMonths
        {
            get
            {
                return ResourceManager.GetString("PromptMonths", resourceCulture);
            }
        }

        public static string PromptMyCyveZoId
        {
            get
            {
                return ResourceManager.GetString("PromptMyCyveZoId", resourceCulture);
            }
        }

        public static string PromptMySettings
        {
            get
            {
                return ResourceManager.GetString("PromptMySettings", resourceCulture);
            }
        }

        public static string PromptNewEmail
        {
            get
            {
                return ResourceManager.GetString("PromptNewEmail", resourceCulture);
            }
        }

        public static string PromptNewPasswordText
        {
            get
            {
                return ResourceManager.GetString("PromptNewPasswordText", resourceCulture);
            }
        }

        public static string PromptNotificationsText
        {
            get
            {
                return ResourceManager.GetString("PromptNotificationsText", resourceCulture);
            }
        }

        public static string PromptPasswordManager
        {
            get
            {
                return ResourceManager.GetString("PromptPasswordManager", resourceCulture);
            }
        }

        public static string PromptPrivate
        {
            get
            {
                return ResourceManager.GetString("PromptPrivate", resourceCulture);
            }
        }

        public static string PromptSetNewPassword
        {
            get
            {
                return ResourceManager.GetString("PromptSetNewPassword", resourceCulture);
            }
        }

        public static string PromptSharedWith
        {
            get
            {
                return ResourceManager.GetString("PromptSharedWith", resourceCulture);
            }
        }

        public static string PromptSignIn
        {
            get
            {
                return ResourceManager.GetString("PromptSignIn", resourceCulture);
            }
        }

        public static string PromptSignOut
        {
            get
            {
                return ResourceManager.GetString("PromptSignOut", resourceCulture);
            }
        }

        public static string PromptSignUp
        {
            get
            {
                return ResourceManager.GetString("PromptSignUp", resourceCulture);
            }
        }

        public static string PromptSubscription
        {
            get
            {
                return ResourceManager.GetString("PromptSubscription", resourceCulture);
            }
        }

        public static string PromptSupport
        {
            get
            {
                return ResourceManager.GetString("PromptSupport", resourceCulture);
            }
        }

        public static string PromptVerifyEmail
        {
            get
            {
                return ResourceManager.GetString("PromptVerifyEmail", resourceCulture);
            }
        }

        public static string PromptXecretsDescriptionText
        {
            get
            {
                return ResourceManager.GetString("PromptXecretsDescriptionText", resourceCulture);
            }
        }

        public static string PromptXecretsExport
        {
            get
            {
                return ResourceManager.GetString("PromptXecretsExport", resourceCulture);
            }
        }

        public static string PromptXecretsNew
        {
            get
            {
                return ResourceManager.GetString("PromptXecretsNew", resourceCulture);
            }
        }

        public static string PromptXecretsSearchText
        {
            get
            {
                return ResourceManager.GetString("PromptXecretsSearchText", resourceCulture);
            }
        }

        public static string PromptXecretsSecretText
        {
            get
            {
                return ResourceManager.GetString("PromptXecretsSecretText", resourceCulture);
            }
        }

        public static string ProtectedEverywhereText
        {
            get
            {
                return ResourceManager.GetString("ProtectedEverywhereText", resourceCulture);
            }
        }

        public static string ProtectFileIdentityPopup
        {
            get
            {
                return ResourceManager.GetString("ProtectFileIdentityPopup", resourceCulture);
            }
        }

        public static string ProtectWithAes256Text
        {
            get
            {
                return ResourceManager.GetString("ProtectWithAes256Text", resourceCulture);
            }
        }

        public static string ProtectYourFilesText
        {
            get
            {
                return ResourceManager.GetString("ProtectYourFilesText", resourceCulture);
            }
        }

        public static string PurchaseErrorSubscriptionTime
        {
            get
            {
                return ResourceManager.GetString("PurchaseErrorSubscriptionTime", resourceCulture);
            }
        }

        public static string PurchasePageBody1
        {
            get
            {
                return ResourceManager.GetString("PurchasePageBody1", resourceCulture);
            }
        }

        public static string PurchasePageBody2
        {
            get
            {
                return ResourceManager.GetString("PurchasePageBody2", resourceCulture);
            }
        }

        public static string PurchasePageInformationText
        {
            get
            {
                return ResourceManager.GetString("PurchasePageInformationText", resourceCulture);
            }
        }

        public static string PurchasePageTitle
        {
            get
            {
                return ResourceManager.GetString("PurchasePageTitle", resourceCulture);
            }
        }

        public static string PurchaseReceiptError
        {
            get
            {
                return ResourceManager.GetString("PurchaseReceiptError", resourceCulture);
            }
        }

        public static string PurchaseReceiptErrorPageBody
        {
            get
            {
                return ResourceManager.GetString("PurchaseReceiptErrorPageBody", resourceCulture);
            }
        }

        public static string PurchaseReceiptPageTitle
        {
            get
            {
                return ResourceManager.GetString("PurchaseReceiptPageTitle", resourceCulture);
            }
        }

        public static string PurchaseReceiptSuccess
        {
            get
            {
                return ResourceManager.GetString("PurchaseReceiptSuccess", resourceCulture);
            }
        }

        public static string PurchaseReceiptSuccessPageBody
        {
            get
            {
                return ResourceManager.GetString("PurchaseReceiptSuccessPageBody", resourceCulture);
            }
        }

        public static string PurchaseVatDepends
        {
            get
            {
                return ResourceManager.GetString("PurchaseVatDepends", resourceCulture);
            }
        }

        public static string PurchaseVatEstimated
        {
            get
            {
                return ResourceManager.GetString("PurchaseVatEstimated", resourceCulture);
            }
        }

        public static string PurchaseVatExcluded
        {
            get
            {
                return ResourceManager.GetString("PurchaseVatExcluded", resourceCulture);
            }
        }

        public static string PurgingActiveFiles
        {
            get
            {
                return ResourceManager.GetString("PurgingActiveFiles", resourceCulture);
            }
        }

        public static string QueriesAboutCyveZoBusiness
        {
            get
            {
                return ResourceManager.GetString("QueriesAboutCyveZoBusiness", resourceCulture);
            }
        }

        public static string QueriesAboutCyveZoPasswordManager
        {
            get
            {
                return ResourceManager.GetString("QueriesAboutCyveZoPasswordManager", resourceCulture);
            }
        }

        public static string QueriesAboutCyveZoPremium
        {
            get
            {
                return ResourceManager.GetString("QueriesAboutCyveZoPremium", resourceCulture);
            }
        }

        public static string QuickAccessTitle
        {
            get
            {
                return ResourceManager.GetString("QuickAccessTitle", resourceCulture);
            }
        }

        public static string QuickActionDecryptFile
        {
            get
            {
                return ResourceManager.GetString("QuickActionDecryptFile", resourceCulture);
            }
        }

        public static string QuickActionDecryptFileDescription
        {
            get
            {
                return ResourceManager.GetString("QuickActionDecryptFileDescription", resourceCulture);
            }
        }

        public static string QuickActionDecryptFileHelpText
        {
            get
            {
                return ResourceManager.GetString("QuickActionDecryptFileHelpText", resourceCulture);
            }
        }

        public static string QuickActionEncryptFile
        {
            get
            {
                return ResourceManager.GetString("QuickActionEncryptFile", resourceCulture);
            }
        }

        public static string QuickActionEncryptFileDescription
        {
            get
            {
                return ResourceManager.GetString("QuickActionEncryptFileDescription", resourceCulture);
            }
        }

        public static string QuickActionEncryptFileHelpText
        {
            get
            {
                return ResourceManager.GetString("QuickActionEncryptFileHelpText", resourceCulture);
            }
        }

        public static string QuickActionEncryptFilesSeconds
        {
            get
            {
                return ResourceManager.GetString("QuickActionEncryptFilesSeconds", resourceCulture);
            }
        }

        public static string QuickActionOpenEncrypted
        {
            get
            {
                return ResourceManager.GetString("QuickActionOpenEncrypted", resourceCulture);
            }
        }

        public static string QuickActionOpenEncryptedDescription
        {
            get
            {
                return ResourceManager.GetString("QuickActionOpenEncryptedDescription", resourceCulture);
            }
        }

        public static string QuickActionOpenEncryptedHelpText
        {
            get
            {
                return ResourceManager.GetString("QuickActionOpenEncryptedHelpText", resourceCulture);
            }
        }

        public static string QuickActionSecureStrongEncryption
        {
            get
            {
                return ResourceManager.GetString("QuickActionSecureStrongEncryption", resourceCulture);
            }
        }

        public static string QuickActionShareSecurely
        {
            get
            {
                return ResourceManager.GetString("QuickActionShareSecurely", resourceCulture);
            }
        }

        public static string QuickActionShareSecurelyDescription
        {
            get
            {
                return ResourceManager.GetString("QuickActionShareSecurelyDescription", resourceCulture);
            }
        }

        public static string QuickActionShareSecurelyHelpText
        {
            get
            {
                return ResourceManager.GetString("QuickActionShareSecurelyHelpText", resourceCulture);
            }
        }

        public static string QuickActionsSubTitle
        {
            get
            {
                return ResourceManager.GetString("QuickActionsSubTitle", resourceCulture);
            }
        }

        public static string QuickActionsTitle
        {
            get
            {
                return ResourceManager.GetString("QuickActionsTitle", resourceCulture);
            }
        }

        public static string QuickActionUnlimitedFileEncryptions
        {
            get
            {
                return ResourceManager.GetString("QuickActionUnlimitedFileEncryptions", resourceCulture);
            }
        }

        public static string QuickSecureActionAdvancedAlgorithms
        {
            get
            {
                return ResourceManager.GetString("QuickSecureActionAdvancedAlgorithms", resourceCulture);
            }
        }

        public static string QuickSecureActionAdvancedVaultSecurity
        {
            get
            {
                return ResourceManager.GetString("QuickSecureActionAdvancedVaultSecurity", resourceCulture);
            }
        }

        public static string QuickSecureActionAutomaticallyEncrypt
        {
            get
            {
                return ResourceManager.GetString("QuickSecureActionAutomaticallyEncrypt", resourceCulture);
            }
        }

        public static string QuickSecureActionAutomaticallyMonitor
        {
            get
            {
                return ResourceManager.GetString("QuickSecureActionAutomaticallyMonitor", resourceCulture);
            }
        }

        public static string QuickSecureActionControlFiles
        {
            get
            {
                return ResourceManager.GetString("QuickSecureActionControlFiles", resourceCulture);
            }
        }

        public static string QuickSecureActionEncryptAndShare
        {
            get
            {
                return ResourceManager.GetString("QuickSecureActionEncryptAndShare", resourceCulture);
            }
        }

        public static string QuickSecureActionEncryptAndShareDescription
        {
            get
            {
                return ResourceManager.GetString("QuickSecureActionEncryptAndShareDescription", resourceCulture);
            }
        }

        public static string QuickSecureActionEncryptedVaults
        {
            get
            {
                return ResourceManager.GetString("QuickSecureActionEncryptedVaults", resourceCulture);
            }
        }

        public static string QuickSecureActionHeader
        {
            get
            {
                return ResourceManager.GetString("QuickSecureActionHeader", resourceCulture);
            }
        }

        public static string QuickSecureActionMonitorMultiple
        {
            get
            {
                return ResourceManager.GetString("QuickSecureActionMonitorMultiple", resourceCulture);
            }
        }

        public static string QuickSecureActionNoNeedSharePasswords
        {
            get
            {
                return ResourceManager.GetString("QuickSecureActionNoNeedSharePasswords", resourceCulture);
            }
        }

        public static string QuickSecureActionPermanentFileDeletion
        {
            get
            {
                return ResourceManager.GetString("QuickSecureActionPermanentFileDeletion", resourceCulture);
            }
        }
    }
}
