/*
 * Turns a Google Play subscription purchase into a premium subscription on the CyveZo account.
 * ProcessTransactions needs the signed-in default encryption identity. GetGooglePaymentTransaction
 * maps the first line item and the purchase state into a GooglePurchaseInfo.
 * CreatePremiumSubscriptionAsync sends it through the account service. When offline, a popup is
 * shown and false is returned. Service errors are reported and rethrown.
 */
using CyveZo.Abstractions;
using CyveZo.Api.Model;
using CyveZo.Content;
using CyveZo.Core.Crypto;
using System.Globalization;
using Google.Apis.AndroidPublisher.v3.Data;

namespace CyveZo.App.Mobile.Platforms.Android.Purchase
{
    public static class GooglePurchaseManager
    {
        /// <summary>
        /// Offer id that marks the free trial.
        /// </summary>
        private static readonly string _freePlanId = "monthly-free-trial";

        public static async Task<bool> ProcessTransactions(SubscriptionPurchaseV2 subscriptionPurchase, string purchaseToken)
        {
            LogOnIdentity? identity = Core.Resolve.KnownIdentities.DefaultEncryptionIdentity;
            if (identity == null)
            {
                // Throws when nobody is signed in.
                throw new ArgumentNullException(nameof(identity));
            }

            GooglePurchaseInfo googlePurchaseInfo = GetGooglePaymentTransaction(subscriptionPurchase, identity.UserEmail.Address, purchaseToken);

            if (googlePurchaseInfo == null)
            {
                throw new ArgumentNullException(nameof(googlePurchaseInfo));
            }

            return await CreatePremiumSubscriptionAsync(googlePurchaseInfo, identity);
        }

        private static GooglePurchaseInfo GetGooglePaymentTransaction(SubscriptionPurchaseV2 subscriptionPurchase, string userEmail, string purchaseToken)
        {
            // Only the first line item is used.
            SubscriptionPurchaseLineItem lineItem = subscriptionPurchase.LineItems.FirstOrDefault()!;
            // Product and base plan ids are joined, e.g. "premium" and "monthly" give
            // "premium_monthly".
            string purchaseProductId = lineItem.ProductId + "_" + lineItem.OfferDetails.BasePlanId;
            // Only the Units field of the recurring price is read into amount.
            Decimal amount = (Decimal)lineItem.AutoRenewingPlan.RecurringPrice.Units!;
            // The state string must match a GooglePaymentState member name; any other name makes
            // Enum.Parse throw.
            GooglePaymentState state = (GooglePaymentState)Enum.Parse(typeof(GooglePaymentState), subscriptionPurchase.SubscriptionState);
            // A purchase counts as trial only when its offer id equals the free plan id and it has
            // at least one offer tag.
            bool isTrialPeriod = lineItem.OfferDetails.OfferId == _freePlanId && lineItem.OfferDetails.OfferTags.Any();
            // The token is sent as Base64 of its UTF-8 bytes.
            var sPurchaseToken = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(purchaseToken));

            // The user's email fills both email parameters, and the two-letter language of the
            // current culture is passed too.
            GooglePurchaseInfo googlePurchaseInfo = new(purchaseProductId, userEmail, userEmail,
            subscriptionPurchase.LatestOrderId, lineItem.AutoRenewingPlan.RecurringPrice.CurrencyCode, amount, state,
            subscriptionPurchase.StartTimeRaw, lineItem.ExpiryTimeRaw, sPurchaseToken, CultureInfo.CurrentCulture.TwoLetterISOLanguageName)
            {
                IsTrialPeriod = isTrialPeriod
            };

            return googlePurchaseInfo;
        }

        private static async Task<bool> CreatePremiumSubscriptionAsync(GooglePurchaseInfo googlePurchaseInfo, LogOnIdentity logOnIdentity)
        {
            if (logOnIdentity == null)
            {
                throw new InvalidOperationException("Should be signed in to purchase the subscription!");
            }

            if (googlePurchaseInfo == null)
            {
                throw new ArgumentNullException(nameof(googlePurchaseInfo));
            }

            // When the app is offline, the user sees the no-internet popup and no request is sent.
            if (TypeResolve.New<Common.CyveZoOnlineState>().IsOffline)
            {
                await TypeResolve.New<Core.UI.IPopup>().ShowAsync(Core.UI.PopupButtons.Ok, Resource.MessageErrorTitle, Resource.NoInternetErrorMessage);
                return false;
            }

            try
            {
                // The progress dialog stays up until the account call finishes or throws.
                using (await TypeResolve.New<Abstractions.IProgressDialog>().Show(Resource.ProgressIndicatorWaitMessage, Resource.ProgressIndicatorWaitMessage))
                {
                    var accountService = TypeResolve.New<LogOnIdentity, Core.Service.IAccountService>(logOnIdentity);
                    // The online state is refreshed from the current connection before the call.
                    TypeResolve.New<Common.CyveZoOnlineState>().IsOnline = TypeResolve.New<Abstractions.IInternetState>().Connected;
                    return await accountService.CreateSubscriptionByGooglePaymentAsync(googlePurchaseInfo);
                }
            }
            catch (Exception ex)
            {
                // The exception is reported, then rethrown to the caller.
                TypeResolve.New<Abstractions.IReport>().Exception(ex);
                throw;
            }
        }
    }

    public enum AcknowledgementState
    {
        ACKNOWLEDGEMENT_STATE_UNSPECIFIED = 0,
        ACKNOWLEDGEMENT_STATE_PENDING = 1,
        ACKNOWLEDGEMENT_STATE_ACKNOWLEDGED = 2
    }
}
