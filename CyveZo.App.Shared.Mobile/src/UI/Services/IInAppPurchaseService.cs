/*
 * Declares in-app purchasing: monthly and yearly plan ids, products as pricing view models,
 * purchase and restore with bool results, and events carrying string details on success or
 * failure.
 */
using CyveZo.App.Shared.Mobile.Core.Purchase;

namespace CyveZo.App.Shared.Mobile.UI.Services
{
    public interface IInAppPurchaseService
    {
        string MonthlyPlanId { get; }
        string YearlyPlanId { get; }
        Task<IReadOnlyList<PricingViewModel>> GetProductsAsync();
        Task<bool> PurchaseAsync(PricingViewModel purchase);
        Task<bool> RestorePurchasesAsync();
        event Action<string> OnPurchaseSucceeded;
        event Action<string, string> OnPurchaseFailed;
    }
}
