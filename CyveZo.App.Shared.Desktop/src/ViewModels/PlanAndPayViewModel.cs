/*
 * Holds the state of the plan and payment page and fetches what it needs from the account server.
 * InitializeAsync resets the page, loads a signed-in user's business account, then the price list,
 * then a quote for the chosen plan. Every later change of plan, billing period, seats, country or
 * discount asks for a new quote. Checkout posts the order, then reads the account back to confirm
 * the paid plan. Each change raises OnUpdateViewState for the page to re-render, and a
 * cancellation source drops answers to loads started before the last reset.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Api;
using CyveZo.Api.Model;
using CyveZo.App.Entitlement.Contracts;
using CyveZo.App.Shared.Business.Models;
using CyveZo.App.Shared.Business.Service;
using CyveZo.App.Shared.Desktop.Models;
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.Services;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Common;
using CyveZo.Core;
using CyveZo.Core.Session;
using Resource = CyveZo.Content.Resource;

namespace CyveZo.App.Shared.Desktop.ViewModels
{
    /// <summary>
    /// The plans and their purchase: the prices and the order from the account server's price
    /// list, the company details of a business order, the discount code, and the checkout, which
    /// counts as paid only when the account server then shows the account on a paid plan.
    /// </summary>
    public class PlanAndPayViewModel
    {
        /// <summary>
        /// Plan names sent to the pricing client, and matched against each PlanPrice's Name in the
        /// price list.
        /// </summary>
        private const string PremiumPlan = "Premium";
        private const string BusinessPlan = "Business";
        /// <summary>
        /// The seat range that ChangeMembersAsync clamps MembersCount to.
        /// </summary>
        private const int MinimumMembers = 1;
        private const int MaximumMembers = 1000;

        /// <summary>
        /// All amounts and rates are formatted in this one culture, so they read the same whatever
        /// the user's locale; for example, 9.5 shows as $9.50.
        /// </summary>
        private static readonly CultureInfo PriceCulture = CultureInfo.GetCultureInfo("en-US");

        private readonly LogOnViewModel _logOn;
        private readonly UserService _user;
        private readonly OnlineSignUpService _signUp;
        /// <summary>
        /// Company details of each business account, keyed by subscription id; a value is null when
        /// the dashboard came without information.
        /// </summary>
        private readonly Dictionary<string, BusinessInformationApiModel?> _businessInfo = new Dictionary<string, BusinessInformationApiModel?>();

        /// <summary>
        /// CancelPendingOperations replaces it after cancelling it. Loads capture its token when
        /// they start and check it after their request returns.
        /// </summary>
        private CancellationTokenSource _pending = new CancellationTokenSource();
        /// <summary>
        /// Null until the first price list arrives; InitializeAsync does not clear it.
        /// </summary>
        private PriceList? _prices;
        /// <summary>
        /// The current order's quote. Until the first one arrives it is null, and the summary texts
        /// show a dash instead of amounts.
        /// </summary>
        private PriceQuote? _quote;
        /// <summary>
        /// The code whose discount is in _quote. It is sent with every later quote, so the discount
        /// stays applied across plan, period and seat changes.
        /// </summary>
        private string? _appliedCode;

        public PlanAndPayViewModel(LogOnViewModel logOn, UserService user, OnlineSignUpService signUp)
        {
            _logOn = logOn;
            _user = user;
            _signUp = signUp;
        }

        /// <summary>
        /// The countries a business may be in: ISO code and English name, by name.
        /// </summary>
        public static IReadOnlyList<(string Code, string Name)> Countries { get; } = CultureInfo.GetCultures(CultureTypes.SpecificCultures)
            .Select(culture => new RegionInfo(culture.Name))
            .Where(region => region.TwoLetterISORegionName.Length == 2 && char.IsLetter(region.TwoLetterISORegionName[0]))
            .GroupBy(region => region.TwoLetterISORegionName)
            .Select(group => (group.Key, group.First().EnglishName))
            .OrderBy(country => country.EnglishName)
            .ToList();

        public event Action? OnUpdateViewState;

        public event Action? RequestNavigateHome;

        public SignUpFrom Origin => _user.SignUpFrom;

        public bool ShowingBusiness { get; private set; }

        public bool ShowingViewerSolo { get; private set; }

        /// <summary>
        /// Yearly is the default for a new view model, and InitializeAsync does not reset it.
        /// </summary>
        public bool YearlyBilling { get; private set; } = true;

        public bool IsPricingLoading { get; private set; }

        public bool HasPricingData => _prices != null;

        public bool PricingLoadFailed { get; private set; }

        /// <summary>
        /// A quote for the order is being loaded.
        /// </summary>
        public bool PriceLoading { get; private set; }

        /// <summary>
        /// A trial is offered only to a free-tier account, and only once a loaded price list has
        /// more than zero trial days.
        /// </summary>
        public bool TrialEligible => _prices != null && _prices.TrialDays > 0 && _user.IsFreeTier;

        public bool ShowTrialSubtitle => TrialEligible && !ShowingViewerSolo;

        /// <summary>
        /// The two-step chip shows only right after a finished sign-up, while the user is still
        /// signed out.
        /// </summary>
        public string StepChipText => _signUp.Step == SignUpStep.Done && !_logOn.IsLoggedOn ? "Step 2 of 2 · Choose your plan" : "Choose your plan";

        public string PageTitle => ShowingViewerSolo ? "Start free with " + Resource.LicenseViewerNameText : ShowingBusiness ? "Protect your whole team" : "Upgrade to " + Resource.PremiumLabel;

        /// <summary>
        /// The link to business under the premium card, for the origins whose toggle is hidden.
        /// </summary>
        public bool CanSwitchToBusiness => Origin == SignUpFrom.Pricing || Origin == SignUpFrom.Upgrade;

        /// <summary>
        /// Business may be left for premium unless the user came for business.
        /// </summary>
        public bool CanLeaveBusiness => ShowingBusiness && Origin != SignUpFrom.Business;

        /// <summary>
        /// The free Viewer plan is offered to an account not on a paid plan.
        /// </summary>
        public bool ViewerPlanAvailable => _user.IsFreeTier;

        /// <summary>
        /// PlanPrice gives 0 until the price list loads, so these texts show $0.00 meanwhile.
        /// </summary>
        public string PremiumPriceText => Money(PlanPrice(PremiumPlan));

        public string PremiumPeriodText => YearlyBilling ? "/ year" : "/ month";

        /// <summary>
        /// The price for the chosen period divided by 12; for example, a yearly 119.88 shows as
        /// $9.99.
        /// </summary>
        public string PremiumMonthlyEquivalentText => Money(PlanPrice(PremiumPlan) / 12);

        public string BusinessPriceText => Money(PlanPrice(BusinessPlan));

        public string BusinessPeriodText => YearlyBilling ? "/ user / year" : "/ user / month";

        public string BusinessMonthlyEquivalentText => Money(PlanPrice(BusinessPlan) / 12);

        public int MembersCount { get; private set; } = MinimumMembers;

        /// <summary>
        /// The company details came with a business sign-up.
        /// </summary>
        public bool CompanyInfoFromSignup { get; private set; }

        public bool CompanyInfoExpanded { get; set; }

        public string OrgName { get; set; } = string.Empty;

        public string? OrgCountry { get; set; }

        public string OrgVat { get; set; } = string.Empty;

        public string InvoiceEmail { get; set; } = string.Empty;

        public string PhoneNumber { get; set; } = string.Empty;

        public string Address { get; set; } = string.Empty;

        /// <summary>
        /// The signed-in user's business accounts: subscription id and name.
        /// </summary>
        public Dictionary<string, string> Businesses { get; } = new Dictionary<string, string>();

        public string? SelectedBusinessId { get; private set; }

        public bool ShowCompanyValidationErrors { get; private set; }

        /// <summary>
        /// A choice is required only when there is more than one business account. One account is
        /// selected automatically, and with none there is nothing to choose.
        /// </summary>
        public bool BusinessSelectionMissing => ShowingBusiness && Businesses.Count > 1 && string.IsNullOrEmpty(SelectedBusinessId);

        public bool CompanyNameMissing => ShowingBusiness && string.IsNullOrWhiteSpace(OrgName);

        public bool CompanyCountryMissing => ShowingBusiness && string.IsNullOrEmpty(OrgCountry);

        public bool AddressMissing => ShowingBusiness && string.IsNullOrWhiteSpace(Address);

        public string ReviewPlanName => ShowingBusiness ? Resource.BusinessLabel : Resource.PremiumLabel;

        public string ReviewBillingText => YearlyBilling ? Resource.YearlySubscriptionTitle : Resource.MonthlySubscriptionTitle;

        /// <summary>
        /// These texts all recompute the order from _quote through PriceOrder, so they always agree
        /// with the amount on the Pay button.
        /// </summary>
        public string ReviewSubtotalText => _quote == null ? "—" : Money(PriceOrder(_quote).Subtotal);

        /// <summary>
        /// The rate is shown as a percent with at most one decimal; for example, a VatRate of 0.075
        /// shows as 7.5%.
        /// </summary>
        public string AmountVatText => _quote == null ? "—" : Money(PriceOrder(_quote).Vat) + " (" + (_quote.VatRate * 100).ToString("0.#", PriceCulture) + "%)";

        public string ReviewAfterTrialDisplayText => _quote == null ? "—" : Money(PriceOrder(_quote).Total) + (YearlyBilling ? " / year" : " / month");

        /// <summary>
        /// True for a valid code applied, false for a code refused, null before any is tried.
        /// </summary>
        public bool? DiscountApplied { get; private set; }

        public string DiscountCode { get; private set; } = string.Empty;

        public bool DiscountLoading { get; private set; }

        /// <summary>
        /// A missing quote or a null rate shows as 0% off.
        /// </summary>
        public string AppliedDiscountLabel => _appliedCode + " (" + ((_quote?.DiscountRate ?? 0) * 100).ToString("0.#", PriceCulture) + "% off)";

        public string DiscountSavingsBannerText => _quote == null ? string.Empty : "You save " + Money(PriceOrder(_quote).Discount) + " with " + _appliedCode + ".";

        public bool TermsAccepted { get; private set; }

        /// <summary>
        /// Pay stays blocked until the terms are accepted and a quote exists, and while a quote or
        /// a checkout is in flight.
        /// </summary>
        public bool CheckoutDisabled => !TermsAccepted || CheckoutPending || _quote == null || PriceLoading;

        public string CtaText => _quote == null ? Resource.UpgradeToPremiumText : "Pay " + Money(PriceOrder(_quote).Total);

        public bool CheckoutPending { get; private set; }

        public bool CheckoutSuccess { get; private set; }

        public string? CheckoutError { get; private set; }

        public bool ShowCheckNowButton { get; private set; }

        /// <summary>
        /// A signed-out user is offered to sign in to have the plan read again.
        /// </summary>
        public bool ShowLoginFallback => !_logOn.IsLoggedOn;

        public string OverlaySuccessTitle => "Payment confirmed";

        public string OverlaySuccessMessage => "Your " + ReviewPlanName + " plan is active.";

        public string OverlayWaitingTitle => "Confirming your payment…";

        public string OverlayWaitingMessage => "The payment service is handling your payment. Please keep this window open.";

        /// <summary>
        /// Prices an order as the summary shows it: seats times the seat price, less the discount,
        /// then VAT on what is left; each amount rounded to cents.
        /// </summary>
        public static (decimal Subtotal, decimal Discount, decimal Vat, decimal Total) PriceOrder(PriceQuote quote)
        {
            // Example: a unit price of 10.00 for 3 users, with a 15% discount and 25% VAT, gives
            // gross 30.00, discount 4.50, subtotal 25.50, VAT 6.375 rounded away from zero to
            // 6.38, and total 31.88.
            decimal gross = quote.UnitPrice * quote.Users;
            // A null rate means no discount. The discount is rounded before it is subtracted, so
            // subtotal plus discount always equals gross exactly.
            decimal discount = Math.Round(gross * (quote.DiscountRate ?? 0), 2, MidpointRounding.AwayFromZero);
            decimal subtotal = gross - discount;
            decimal vat = Math.Round(subtotal * quote.VatRate, 2, MidpointRounding.AwayFromZero);
            return (subtotal, discount, vat, subtotal + vat);
        }

        /// <summary>
        /// Starts the page afresh: business for the "business" plan query or a business sign-up,
        /// else premium; then loads the prices.
        /// </summary>
        public async Task InitializeAsync(string? planQuery)
        {
            // Cancelling first keeps answers from an earlier visit's loads, if still in flight,
            // out of the new page state.
            CancelPendingOperations();
            // Any one of these opens the business plan: a finished business sign-up, a plan query
            // of "business" in any letter case, or a business origin.
            bool businessSignUp = _signUp.Step == SignUpStep.Done && _signUp.IsBusinessAccount;
            ShowingBusiness = businessSignUp || string.Equals(planQuery, "business", StringComparison.OrdinalIgnoreCase) || Origin == SignUpFrom.Business;
            ShowingViewerSolo = false;
            MembersCount = MinimumMembers;
            TermsAccepted = false;
            ShowCompanyValidationErrors = false;
            CheckoutPending = false;
            CheckoutSuccess = false;
            CheckoutError = null;
            ShowCheckNowButton = false;
            DiscountApplied = null;
            DiscountCode = string.Empty;
            _appliedCode = null;
            // Sign-up details count as provided only when an organisation name came with them. The
            // country is taken only when it is non-empty; otherwise it stays null, so it shows as
            // missing.
            CompanyInfoFromSignup = businessSignUp && _signUp.OrganizationName.Length > 0;
            CompanyInfoExpanded = false;
            OrgName = businessSignUp ? _signUp.OrganizationName : string.Empty;
            OrgCountry = businessSignUp && _signUp.Country.Length > 0 ? _signUp.Country : null;
            OrgVat = businessSignUp ? _signUp.VatNumber : string.Empty;
            SelectedBusinessId = null;
            Businesses.Clear();
            _businessInfo.Clear();
            // Business accounts are loaded before prices, and only for a signed-in user, so a
            // single account's name and address are filled in before prices show.
            if (_logOn.IsLoggedOn)
            {
                await LoadBusinessesAsync();
            }
            await LoadPricingAsync();
        }

        public Task RetryPricingLoadAsync()
        {
            return LoadPricingAsync();
        }

        /// <summary>
        /// The new setting is stored first, so the quote requested right after uses it.
        /// </summary>
        public Task SetYearlyBilling(bool yearly)
        {
            YearlyBilling = yearly;
            return LoadQuoteAsync();
        }

        public Task SelectPremium()
        {
            ShowingBusiness = false;
            ShowingViewerSolo = false;
            return LoadQuoteAsync();
        }

        public Task SelectBusinessPlan()
        {
            ShowingBusiness = true;
            ShowingViewerSolo = false;
            return LoadQuoteAsync();
        }

        /// <summary>
        /// The Viewer plan needs no quote, so only the view is updated.
        /// </summary>
        public void SelectViewer()
        {
            ShowingBusiness = false;
            ShowingViewerSolo = true;
            Notify();
        }

        public Task ChangeMembersAsync(int change)
        {
            // Example: at 1 seat, a change of -1 clamps back to 1, which equals the current count,
            // so the method returns without a request. At 998 seats, +5 gives 1000.
            int members = Math.Clamp(MembersCount + change, MinimumMembers, MaximumMembers);
            if (members == MembersCount)
            {
                return Task.CompletedTask;
            }
            MembersCount = members;
            return LoadQuoteAsync();
        }

        public Task UpdatePriceBasedOnCountry()
        {
            return LoadQuoteAsync();
        }

        public void ToggleCompanyInfoExpanded()
        {
            CompanyInfoExpanded = !CompanyInfoExpanded;
        }

        public void SelectBusinessAccount(string? businessId)
        {
            // A null or empty id clears the choice. A known id fills the company name from its
            // information, else from its display name. The address is taken only when the
            // information has one; otherwise what was typed stays.
            SelectedBusinessId = string.IsNullOrEmpty(businessId) ? null : businessId;
            if (SelectedBusinessId != null && _businessInfo.TryGetValue(SelectedBusinessId, out BusinessInformationApiModel? info))
            {
                OrgName = info?.Name ?? Businesses[SelectedBusinessId];
                Address = info?.Address ?? Address;
            }
            Notify();
        }

        public void SetTermsAccepted(bool accepted)
        {
            TermsAccepted = accepted;
            Notify();
        }

        public void UpdateDiscountCode(string code)
        {
            DiscountCode = code;
        }

        /// <summary>
        /// Has the account server price the order with the code typed: a code with no discount is
        /// refused and the order stays as it was.
        /// </summary>
        public async Task ApplyDiscountAsync()
        {
            // Surrounding spaces are ignored, and an empty code does nothing.
            string code = DiscountCode.Trim();
            if (code.Length == 0)
            {
                return;
            }
            DiscountLoading = true;
            Notify();
            try
            {
                // This request does not capture the pending token, so a reset does not drop its
                // answer.
                PriceQuote quote = await Client().GetQuoteAsync(CurrentPlan, YearlyBilling, MembersCount, QuoteCountry, QuoteVatNumber, code);
                // A null rate is not greater than zero, so it also counts as refused. On refusal,
                // _quote and _appliedCode keep the earlier order.
                DiscountApplied = quote.DiscountRate > 0;
                if (DiscountApplied == true)
                {
                    _appliedCode = code;
                    _quote = quote;
                }
            }
            catch (ApiException)
            {
                // Any server failure here counts as a refused code.
                DiscountApplied = false;
            }
            finally
            {
                DiscountLoading = false;
                Notify();
            }
        }

        public Task RemoveAppliedDiscountAsync()
        {
            // _appliedCode is cleared before the quote is requested, so the next quote comes back
            // without the discount.
            DiscountApplied = null;
            DiscountCode = string.Empty;
            _appliedCode = null;
            return LoadQuoteAsync();
        }

        /// <summary>
        /// True when the order may go to checkout; for business, shows what company details are
        /// missing, opening signup-provided details to show them.
        /// </summary>
        public bool ValidateBeforeCheckout()
        {
            // Each missing check is false outside business, so a premium order always passes.
            bool missing = BusinessSelectionMissing || CompanyNameMissing || CompanyCountryMissing || AddressMissing;
            ShowCompanyValidationErrors = missing;
            // Details from sign-up start collapsed, so the section is expanded to show which
            // fields are missing.
            if (missing && CompanyInfoFromSignup)
            {
                CompanyInfoExpanded = true;
            }
            Notify();
            return !missing;
        }

        public Task CheckoutAsync()
        {
            return CheckoutWithAsync("card");
        }

        public Task PayPalCheckoutAsync()
        {
            return CheckoutWithAsync("paypal");
        }

        /// <summary>
        /// Reads the account's plan from the account server: true, and success shown, only when the
        /// account is on a paid plan.
        /// </summary>
        public async Task<bool> CheckPaymentNowAsync()
        {
            try
            {
                UserAccount account = await new CyveZoApiClient(Identity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout).GetMyAccountAsync();
                // Only a level other than Free and Unknown counts as paid.
                CheckoutSuccess = account.SubscriptionLevel != SubscriptionLevel.Free && account.SubscriptionLevel != SubscriptionLevel.Unknown;
                CheckoutError = CheckoutSuccess ? null : "No payment has been received: the account is still on the free plan.";
            }
            catch (ApiException ex)
            {
                CheckoutSuccess = false;
                CheckoutError = ex.Message;
            }
            // On success, a signed-in session is told that premium features changed, so the rest
            // of the app reads the plan again. A signed-out user has no session to notify.
            if (CheckoutSuccess && _logOn.IsLoggedOn)
            {
                await Resolve.SessionNotify.NotifyAsync(new SessionNotification(SessionNotificationType.PremiumFeaturesUpdated));
            }
            Notify();
            return CheckoutSuccess;
        }

        public void DismissCheckoutOverlay()
        {
            CheckoutPending = false;
            CheckoutError = null;
            ShowCheckNowButton = false;
            Notify();
        }

        /// <summary>
        /// Sets the account up on the free Viewer plan, then asks to go home.
        /// </summary>
        public async Task ActivateViewerAsync()
        {
            try
            {
                // On failure, the error is shown and the page stays. On success, a signed-in
                // session is notified and the page is asked to go home.
                await new SupportApiClient(Identity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout).PutMyAccountViewerPlanAsync();
            }
            catch (ApiException ex)
            {
                CheckoutError = ex.Message;
                Notify();
                return;
            }
            if (_logOn.IsLoggedOn)
            {
                await Resolve.SessionNotify.NotifyAsync(new SessionNotification(SessionNotificationType.PremiumFeaturesUpdated));
            }
            RequestNavigateHome?.Invoke();
        }

        /// <summary>
        /// Leaves the checkout behind before going to sign in (or home): the plan is read again for
        /// a signed-in user.
        /// </summary>
        public async Task<bool> RecoverSessionAsync()
        {
            // Drops pending load answers and clears the checkout overlay; it always returns true.
            CancelPendingOperations();
            CheckoutPending = false;
            CheckoutError = null;
            if (_logOn.IsLoggedOn)
            {
                await Resolve.SessionNotify.NotifyAsync(new SessionNotification(SessionNotificationType.PremiumFeaturesUpdated));
            }
            return true;
        }

        public void OpenExternalLink(string url)
        {
            // new Uri throws UriFormatException for a string that is not an absolute URI.
            TypeResolve.New<IBrowser>().OpenUri(new Uri(url));
        }

        /// <summary>
        /// Answers of loads still running are dropped.
        /// </summary>
        public void CancelPendingOperations()
        {
            // Loads that captured the old token now see it cancelled, and new loads take the fresh
            // source's token. The token is only checked after a request returns, so the requests
            // themselves run to the end.
            _pending.Cancel();
            _pending = new CancellationTokenSource();
        }

        private string CurrentPlan => ShowingBusiness ? BusinessPlan : PremiumPlan;

        /// <summary>
        /// Country and VAT number only affect business quotes; premium is quoted without them.
        /// </summary>
        private string? QuoteCountry => ShowingBusiness ? OrgCountry : null;

        private string? QuoteVatNumber => ShowingBusiness ? OrgVat : null;

        private async Task CheckoutWithAsync(string method)
        {
            // The overlay shows as waiting while the request runs, and any earlier outcome and the
            // check-now button are cleared.
            CheckoutPending = true;
            CheckoutSuccess = false;
            CheckoutError = null;
            ShowCheckNowButton = false;
            Notify();
            try
            {
                CheckoutResult result = await Client().PostCheckoutAsync(CurrentPlan, YearlyBilling, MembersCount, method);
                // A paid answer is confirmed by reading the account back. If the answer is not
                // paid, the server's message shows. If it is paid but the account still reads
                // free, the message set by CheckPaymentNowAsync stays. Either way the check-now
                // button is offered so the user can check again.
                if (!result.Paid || !await CheckPaymentNowAsync())
                {
                    CheckoutError = result.Paid ? CheckoutError : result.Message;
                    ShowCheckNowButton = true;
                }
            }
            catch (UnauthorizedException)
            {
                // A sign-in failure gets its own message, and no check-now button is offered.
                CheckoutError = "Sign in to your account to pay for a plan.";
            }
            catch (ApiException ex)
            {
                CheckoutError = ex.Message;
                ShowCheckNowButton = true;
            }
            finally
            {
                // Pending always ends here, success or not, so the overlay stops waiting.
                CheckoutPending = false;
                Notify();
            }
        }

        private async Task LoadPricingAsync()
        {
            // The token is taken before the request, so a reset during the request makes its
            // answer be dropped.
            CancellationToken pending = _pending.Token;
            IsPricingLoading = true;
            PricingLoadFailed = false;
            Notify();
            try
            {
                PriceList prices = await Client().GetPriceListAsync();
                if (!pending.IsCancellationRequested)
                {
                    _prices = prices;
                }
            }
            catch (ApiException)
            {
                // A failed price list stops here, with no quote requested, though finally still
                // clears the loading flag. RetryPricingLoadAsync starts the whole load again.
                PricingLoadFailed = true;
                return;
            }
            finally
            {
                IsPricingLoading = false;
                Notify();
            }
            // The quote is requested only after a price list load succeeds, even when that list's
            // answer was dropped.
            await LoadQuoteAsync();
        }

        private async Task LoadQuoteAsync()
        {
            CancellationToken pending = _pending.Token;
            PriceLoading = true;
            Notify();
            try
            {
                PriceQuote quote = await Client().GetQuoteAsync(CurrentPlan, YearlyBilling, MembersCount, QuoteCountry, QuoteVatNumber, _appliedCode);
                if (!pending.IsCancellationRequested)
                {
                    _quote = quote;
                    // A quote alone does not clear the failure while no price list has loaded.
                    PricingLoadFailed = _prices == null;
                }
            }
            catch (ApiException)
            {
                PricingLoadFailed = true;
            }
            finally
            {
                PriceLoading = false;
                Notify();
            }
        }

        private async Task LoadBusinessesAsync()
        {
            try
            {
                BusinessDashboardApiModel dashboard = await new BusinessApiClient(Identity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout).GetDashboardAsync();
                // One dashboard gives one business, named from its information, else by its
                // subscription id.
                Businesses[dashboard.BusinessSubscriptionId] = dashboard.Information?.Name ?? dashboard.BusinessSubscriptionId;
                _businessInfo[dashboard.BusinessSubscriptionId] = dashboard.Information;
            }
            catch (ApiException)
            {
                // With a failed request, the list stays empty and nothing is selected.
                return;
            }
            // A single account is selected at once, which fills in the company name and address.
            if (Businesses.Count == 1)
            {
                SelectBusinessAccount(Businesses.Keys.First());
            }
        }

        private decimal PlanPrice(string plan)
        {
            PlanPrice? price = _prices?.Plans.FirstOrDefault(p => p.Name == plan);
            // 0 when the price list is missing or lacks the plan; otherwise the yearly or monthly
            // price, by the billing choice.
            return price == null ? 0 : YearlyBilling ? price.Yearly : price.Monthly;
        }

        private static string Money(decimal amount)
        {
            return amount.ToString("C", PriceCulture);
        }

        /// <summary>
        /// The signed-in user, else the account just signed up, else no one.
        /// </summary>
        private RestIdentity Identity()
        {
            if (_logOn.IsLoggedOn)
            {
                return Resolve.KnownIdentities.DefaultEncryptionIdentity.ToRestIdentity();
            }
            // Right after sign-up, before sign-in, the new account's email and password serve as
            // the identity; otherwise one with an empty email and password is used.
            return _signUp.Step == SignUpStep.Done ? new RestIdentity(_signUp.Email, _signUp.Password) : new RestIdentity(string.Empty, string.Empty);
        }

        private PricingApiClient Client()
        {
            // A new client is built for each call, so the identity, server address and timeout are
            // read fresh for every request.
            return new PricingApiClient(Identity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout);
        }

        private void Notify()
        {
            // Raised synchronously on the thread that made the change.
            OnUpdateViewState?.Invoke();
        }
    }
}
