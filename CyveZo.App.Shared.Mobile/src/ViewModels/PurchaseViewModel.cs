/*
 * Loads the store's subscription products, picks the monthly and yearly plans from them, lets the
 * UI choose one and buy it, and reports the outcome through popups and analytics events.
 * InitializePricingAsync must run before anything else reads the plans: it clears the selection,
 * records trial eligibility and branches by platform. On Android, plans are matched by billing
 * period and split by whether their offer is the free-trial offer. On iOS, plans are matched by
 * product id, the yearly plan is preselected, and success and failure handlers are attached to the
 * purchase service. A successful purchase sends one analytics event, and on iOS it also shows a
 * confirmation popup and signs the user out.
 */
using CyveZo.Abstractions;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Mobile.Core.Purchase;
using CyveZo.App.Shared.Mobile.UI.Services;
using CyveZo.App.Shared.Mobile.Utility.FirebaseCore;
using CyveZo.App.Shared.Utility.View;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using Resource = CyveZo.Content.Resource;

namespace CyveZo.App.Shared.Mobile.ViewModels;

public class PurchaseViewModel : ViewModelBase
{
    private ProfileViewModel _profileViewModel;
    /// <summary>
    /// Holds a format string with a {0} placeholder for the price; SetSelectedPlan sets it to the
    /// yearly or the monthly form.
    /// </summary>
    public string SelectedPlanType { get; set; } = string.Empty;

    public PricingViewModel SelectedPlan { get; set; } = new PricingViewModel();

    /// <summary>
    /// On Android, products carrying this offer id are the trial variants, and all other offers
    /// count as regular plans.
    /// </summary>
    public string FreeOfferPlanId { get; } = "monthly-free-trial";

    public PurchaseViewModel(ProfileViewModel profileViewModel)
    {
        // The service is resolved once here, and every plan id and product load below goes through
        // this instance.
        IAP = TypeResolve.New<IInAppPurchaseService>();
        _profileViewModel = profileViewModel;
    }

    /// <summary>
    /// Captured during InitializePricingAsync, and later used by SendFirebaseEvent to choose
    /// between the trial and the purchase event.
    /// </summary>
    public bool CanTryPremiumSubscription { get; private set; }

    public IInAppPurchaseService IAP { get; set; }

    public string MonthlyPlanId => IAP.MonthlyPlanId;

    public string YearlyPlanId => IAP.YearlyPlanId;

    public PricingViewModel MonthlyPlan { get; private set; }

    public PricingViewModel YearlyPlan { get; private set; }

    public PricingViewModel MonthlyPlanWithFreeTrial { get; private set; }

    public PricingViewModel YearlyPlanWithFreeTrial { get; private set; }

    public IReadOnlyList<PricingViewModel> Products { get; private set; }

    public async Task InitializePricingAsync()
    {
        SelectedPlan = new PricingViewModel();
        CanTryPremiumSubscription = TypeResolve.New<AccountStatusViewModel>().CanTryPremiumSubscription;
        // On any other platform no products are loaded and all four plan properties stay unset.
        if (OperatingSystem.IsAndroid())
        {
            await InitializePlayStorePricingAsync();
        }
        else if (OperatingSystem.IsIOS())
        {
            await InitializeAppStorePricingAsync();
        }
    }

    private async Task InitializePlayStorePricingAsync()
    {
        try
        {
            await using var _ = new ProcessIndicator();
            Products = await IAP.GetProductsAsync();
            // If the list is null or empty, the four plan properties keep whatever values they
            // already had.
            if (Products != null && Products.Any())
            {
                // Each billing period is split into a regular plan and a trial plan, and
                // FirstOrDefault gives null when no match exists. For example, a product with the
                // monthly period and the free-trial offer id fills only MonthlyPlanWithFreeTrial.
                MonthlyPlan = Products.FirstOrDefault(pl => pl.BillingPeriod == MonthlyPlanId && pl.OfferId != FreeOfferPlanId);
                YearlyPlan = Products.FirstOrDefault(pl => pl.BillingPeriod == YearlyPlanId && pl.OfferId != FreeOfferPlanId);
                MonthlyPlanWithFreeTrial = Products.FirstOrDefault(pl => pl.BillingPeriod == MonthlyPlanId && pl.OfferId == FreeOfferPlanId);
                YearlyPlanWithFreeTrial = Products.FirstOrDefault(pl => pl.BillingPeriod == YearlyPlanId && pl.OfferId == FreeOfferPlanId);
            }
        }
        catch (Exception e)
        {
            throw e;
        }
    }

    private async Task InitializeAppStorePricingAsync()
    {
        // On this path, purchase results arrive through these events, which lead to the completion
        // or failure popups below.
        IAP.OnPurchaseSucceeded += async pid => await OnPurchaseCompletedAsync();
        IAP.OnPurchaseFailed += async (pid, reason) => await OnPurchaseFailedAsync($"Purchase failed: {pid} - {reason}");

        try
        {
            await using var _ = new ProcessIndicator();
            Products = await IAP.GetProductsAsync();
            // If Products is null, this call throws, and the catch reports it as a failed product
            // load.
            YearlyPlan = Products.FirstOrDefault(pr => pr.Id == IAP.YearlyPlanId);
            MonthlyPlan = Products.FirstOrDefault(pr => pr.Id == IAP.MonthlyPlanId);
            // Preselects the yearly plan, and 12 picks the per-year format. If no yearly product
            // matched, SelectedPlan becomes null and PurchaseAsync then does nothing.
            SetSelectedPlan(YearlyPlan, 12);
        }
        catch (Exception ee)
        {
            Console.WriteLine(ee?.Message ?? "");
            await OnPurchaseFailedAsync($"Failed to load products: {ee.Message}");
        }
    }

    public void SetSelectedPlan(PricingViewModel selectedPlanInfo, int selectedPlanType)
    {
        SelectedPlan = selectedPlanInfo;
        // Any value other than 12, such as 1, gives the monthly format.
        SelectedPlanType = (selectedPlanType == 12) ? "{0}/year" : "{0}/month";
        UpdateViewState();
    }

    public async Task PurchaseAsync()
    {
        if (SelectedPlan == null || string.IsNullOrEmpty(SelectedPlan.Id))
        {
            return;
        }

        try
        {
            await using var _ = new ProcessIndicator();
            // A false result sends no event. Exceptions are swallowed, and the indicator is still
            // disposed by the using declaration.
            var premiumSubscription = await IAP.PurchaseAsync(SelectedPlan);
            if (premiumSubscription)
            {
                SendFirebaseEvent();
            }
        }
        catch (Exception)
        {
        }
    }

    private async Task OnPurchaseCompletedAsync()
    {
        SendFirebaseEvent();

        var idResult = await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.OK, Resource.InformationTitle, Resource.PurchaseReceiptSuccess);

        // If the popup returns any other result, the user stays signed in.
        if (idResult == PopupButtons.OK)
        {
            await _profileViewModel.SignOut();
        }
    }

    private void SendFirebaseEvent()
    {
        // For example, a user who was eligible for a trial at initialization sends "trial_start",
        // and everyone else sends "purchase".
        var eventId = CanTryPremiumSubscription ? TrialStartEvent : PurchaseEvent;
        TypeResolve.New<IFirebaseAnalytics>().SendEvent(eventId);
    }

    private async Task OnPurchaseFailedAsync(string message)
    {
        await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.OK, Resource.MessageErrorTitle, message);
    }

    private static readonly string PurchaseEvent = "purchase";

    private static readonly string TrialStartEvent = "trial_start";

    public void LinkToFeaturesPage()
    {
        TypeResolve.New<IBrowser>().OpenUri(new Uri("https://vendor.example/features/"));
    }

    public void OpenTermsAndConditions()
    {
        TypeResolve.New<IBrowser>().OpenUri(new Uri("https://vendor.example/information/terms-of-use/"));
    }

    public void LinkToPrivacyPolicy()
    {
        TypeResolve.New<IBrowser>().OpenUri(new Uri("https://vendor.example/information/privacy-policy/"));
    }
}
