using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Mobile.Core.Purchase;
using CyveZo.App.Shared.Mobile.UI.Services;

namespace CyveZo.App.Mobile.Platforms.Android.Purchase
{
    /// <summary>
    /// In-app purchase through Google Play, by way of the AndroidBillingService singleton. Plans are
    /// told apart by their billing period, as Google Play names them.
    /// </summary>
    public class PlayStoreInAppPurchaseService : IInAppPurchaseService
    {
        /// <summary>
        /// The subscription product the plans are offers of.
        /// </summary>
        private const string SubscriptionProductId = "cyvezo_premium";

        public string MonthlyPlanId => "P1M";

        public string YearlyPlanId => "P1Y";

        public event Action<string>? OnPurchaseSucceeded;

        public event Action<string, string>? OnPurchaseFailed;

        private static AndroidBillingService Billing => TypeResolve.New<AndroidBillingService>();

        public Task<IReadOnlyList<PricingViewModel>> GetProductsAsync()
        {
            return Billing.GetAndroidPricingInfo(SubscriptionProductId);
        }

        public async Task<bool> PurchaseAsync(PricingViewModel purchase)
        {
            InAppPurchase? result = await Billing.InitiateInAppPaymentAsync(purchase);
            if (result != null && result.PurchaseStatus)
            {
                OnPurchaseSucceeded?.Invoke(result.ProductId);
                return true;
            }
            OnPurchaseFailed?.Invoke(purchase.Id, result?.ErrorMessage ?? string.Empty);
            return false;
        }

        public Task<bool> RestorePurchasesAsync()
        {
            return Billing.RestorePlatformPurchasesAsync();
        }
    }
}
