/*
 * Wraps the Play Billing client to list subscription offers, start a subscription purchase, and
 * confirm purchases against the Google Play Developer API. The constructor creates two listener
 * objects that forward Java callbacks back into this instance. It then builds the BillingClient on
 * the current activity and starts its connection. Purchases reported through OnPurchasesUpdated or
 * found by RestorePlatformPurchasesAsync go through ProcessPurchase, which blocks on
 * VerifySubscriptionPurchaseAsync; that method fetches the subscription by token from the
 * publisher service, hands it to GooglePurchaseManager and acknowledges it when still pending. The
 * BillingClient and the lazily built publisher service are the shared state, and if the client was
 * never built every query returns an empty or failed result.
 */
using Android.BillingClient.Api;
using CyveZo.App.Shared.CloudCore.CloudFileProviderUtility;
using CyveZo.App.Shared.Mobile.Core.Purchase;
using CyveZo.App.Shared.Utility;
using CyveZo.Content;
using CyveZo.Core.UI;
using CyveZo.Abstractions;
using Google.Apis.AndroidPublisher.v3;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Http;
using Google.Apis.Services;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Storage;
using CyveZo.Core.Runtime;

namespace CyveZo.App.Mobile.Platforms.Android.Purchase
{
    /// <summary>
    /// One instance owns one BillingClient, built only from the constructor, so a client that
    /// failed to build stays null for the life of the instance.
    /// </summary>
    public class AndroidBillingService : IDisposable
    {
        /// <summary>
        /// Null until InitializeBillingClient succeeds; each public method checks it and falls back
        /// to an empty list or an error result instead of throwing.
        /// </summary>
        private BillingClient? _billingClient;
        private BillingClientStateListener? _stateListener;
        /// <summary>
        /// Given to the BillingClient builder, so it receives the purchase results of every billing
        /// flow started by InitiateInAppPaymentAsync.
        /// </summary>
        private PurchasesUpdatedListener? _purchaseListener;
        /// <summary>
        /// Built on first use by InitializeAndroidPublisherService and reused for later
        /// verifications.
        /// </summary>
        private AndroidPublisherService? _androidPublisherService;

        public AndroidBillingService()
        {
            this.InitializeListeners();
        }

       
        void InitializeListeners()
        {
            // Both listeners must exist before InitializeBillingClient runs, because it returns
            // without building a client when _purchaseListener is null; each one only forwards its
            // callback to the matching internal method here.
            _stateListener = new(this);
            _purchaseListener = new(this);
            this.InitializeBillingClient();
        }
        void InitializeBillingClient()
        {
            try
            {
                var activity = Platform.CurrentActivity;
                // Requires a current activity: without one the method returns and _billingClient
                // stays null.
                if (activity == null)
                {
                    return;
                }

                if (_purchaseListener == null)
                {
                    return;
                }

                //Build request data structure
                var pendingPurchasePrams = PendingPurchasesParams.NewBuilder()
                    .EnableOneTimeProducts()
                    .Build();


                // Pending purchases are enabled for one-time products, and the purchase listener
                // becomes the single receiver of purchase updates from this client.
                _billingClient = BillingClient.NewBuilder(activity!)
                .SetListener(_purchaseListener!).EnablePendingPurchases(pendingPurchasePrams)
                .Build();


                // StartConnection returns at once; the outcome arrives later in
                // OnBillingSetupFinished, or OnBillingServiceDisconnected if the link drops.
                if (_stateListener != null)
                {
                    //Attempts establish connection to Google Play services
                    _billingClient?.StartConnection(_stateListener);
                }
            }
            catch (Exception ex)
            {

                // Failures are only written to the console, so the constructor still completes.
                System.Console.WriteLine(ex.Message);
            }

            
           
        }

       
        //Clean up resources before app closes
        public void Dispose()
        {
            // Ends the Play connection first, then releases the bound Java client object.
            _billingClient?.EndConnection();
            _billingClient?.Dispose();
        }

        /// <summary>
        /// Retrieve information about Subscription plans on Google Play
        /// </summary>
        /// <param name="productId">For example, 'com.cyvezo.mobile.premium'</param>
        /// <returns>Returns a list of Subscription pricing information retrieved from Google Play</returns>
        public async Task<IReadOnlyList<PricingViewModel>> GetAndroidPricingInfo(string productId)
        {
            // The list is filled in place and returned read-only on every exit path, so callers
            // get an empty list rather than null on any failure.
            IList<PricingViewModel> subscriptionPlans = new List<PricingViewModel>();
            try
            {
                //Ccreate a Product object to define the properties and attributes of a digital product 
                var productList = new List<QueryProductDetailsParams.Product>
                {
                    QueryProductDetailsParams.Product.NewBuilder()
                        .SetProductId(productId).SetProductType(BillingClient.ProductType.Subs)
                        .Build()
                };

                if (productList.Count == 0)
                {
                    return subscriptionPlans.AsReadOnly();
                }

                //Build request data structure
                var queryProductDetailsParams = QueryProductDetailsParams.NewBuilder()
                    .SetProductList(productList)
                    .Build();

                //Send Request to your Google Play service
                if (_billingClient == null)
                {
                    return subscriptionPlans.AsReadOnly();
                }

                // Asks Google Play for the details of this single subscription product id.
                QueryProductDetailsResult productDetailsResult = await _billingClient.QueryProductDetailsAsync(queryProductDetailsParams);

                if (!productDetailsResult.ProductDetailsList.Any())
                {
                    return subscriptionPlans.AsReadOnly();
                }

                //Retrieve from Google Play the pricing information about Subscription value
                var subscriptionValue = productDetailsResult.ProductDetailsList.FirstOrDefault();
                if (subscriptionValue == null)
                {
                    return subscriptionPlans.AsReadOnly();
                }

                // Each offer carries its own token and an ordered list of pricing phases.
                var subscriptionPlanOffers = subscriptionValue.GetSubscriptionOfferDetails();
                if (subscriptionPlanOffers == null)
                    return subscriptionPlans.AsReadOnly();

                foreach (var subscriptionPlan in subscriptionPlanOffers)
                {
                    // Every paid phase of every offer becomes its own PricingViewModel, so one
                    // offer with two paid phases adds two entries sharing the same Token and
                    // OfferId.
                    foreach (var pricingphase in subscriptionPlan.PricingPhases.PricingPhaseList!)
                    {
                        // Phases priced at zero micros are skipped; an offer made of a free phase
                        // followed by a paid phase adds only the paid one.
                        if (pricingphase.PriceAmountMicros == 0)
                        {
                            continue;
                        }

                        // Price converts micros to currency units, so PriceAmountMicros 4990000
                        // becomes 4.99m; PriceLocale keeps Google Play's formatted string for
                        // display.
                        var sub = new PricingViewModel()
                        {
                            Id = subscriptionValue.ProductId,
                            Name = subscriptionValue.Name,
                            Description = subscriptionValue.Description,
                            PriceLocale = pricingphase.FormattedPrice,
                            Price = pricingphase.PriceAmountMicros / 1000000m, //Raw Price
                            Currency = pricingphase.PriceCurrencyCode,
                            BillingPeriod = pricingphase.BillingPeriod, //How frequently you charge a customer for a Subscription
                            Token = subscriptionPlan.OfferToken, //the unique subscription information for the user
                            OfferId = subscriptionPlan.OfferId //the identifier for the subscription offer. 
                        };

                        subscriptionPlans.Add(sub); //Add to list onf Subscription plan retrieved from Google Play
                    }
                }

                return subscriptionPlans.AsReadOnly();
            }
            catch (Exception ex)
            {
                // Errors are only logged, and any plans collected before the failure are still
                // returned.
                System.Console.WriteLine(ex.Message);
            }

            return subscriptionPlans.AsReadOnly();
        }


        /// <summary>
        /// Initiates a purchase for an In-app Purchase item
        /// </summary>
        /// <param name="inAppPurchase">Represents an item inside the app</param>
        /// <returns></returns>
        public async Task<InAppPurchase?> InitiateInAppPaymentAsync(PricingViewModel inAppPurchase)
        {
            // The result starts as a failure with an empty message; each early exit fills
            // ErrorMessage, and only a successful launch sets PurchaseStatus.
            InAppPurchase purchase = new InAppPurchase { PurchaseStatus = false, ProductId = inAppPurchase.Id, ErrorMessage = "" }; 
            try
            {
                var activity = Platform.CurrentActivity;
                if (activity == null)
                {
                    purchase.ErrorMessage = "No current activity available";
                    return purchase;
                }

                if (_billingClient == null)
                {
                    purchase.ErrorMessage = "Billing client is not initialized";
                    return purchase;
                }

                // Specify the product ID and product type (subscription).
                var productList = new List<QueryProductDetailsParams.Product>
                {
                        QueryProductDetailsParams.Product.NewBuilder()
                            .SetProductType(BillingClient.ProductType.Subs)
                            .SetProductId(inAppPurchase.Id)
                            .Build()
                };

                // Build a QueryProductDetailsParams object.
                var queryProductDetailsParams = QueryProductDetailsParams.NewBuilder()
                    .SetProductList(productList);

                // Call queryProductDetailsAsync to retrieve the pricing information.
                var productDetailsResult = await _billingClient.QueryProductDetailsAsync(queryProductDetailsParams.Build());

                // Retrieve the ProductDetails object.
                var productDetailsList = productDetailsResult.ProductDetailsList;
                // An empty details list throws here and the catch turns it into ErrorMessage "<id>
                // does not exist"; the offer token set below comes from the PricingViewModel and
                // picks which offer is bought.
                var productDetails = productDetailsList.FirstOrDefault() ?? throw new ArgumentException(inAppPurchase.Id + " does not exist");

                // Build the BillingFlowParams object with all required information.
                var productDetailsParams = BillingFlowParams.ProductDetailsParams.NewBuilder()
                    .SetProductDetails(productDetails)
                    .SetOfferToken(inAppPurchase.Token)
                    .Build();

                // An activity reference from which the billing flow is run.
                var billingFlowParams = BillingFlowParams.NewBuilder().SetProductDetailsParamsList(new List<BillingFlowParams.ProductDetailsParams> { productDetailsParams }).Build();

                // Launch the billing flow.
                var resultFlow = _billingClient.LaunchBillingFlow(
                    activity,
                    billingFlowParams
                );

                // An Ok response only means the purchase screen was shown; the actual outcome
                // arrives later through OnPurchasesUpdated.
                if (resultFlow == null || resultFlow.ResponseCode != BillingResponseCode.Ok)
                {
                    purchase.ErrorMessage = $"Purchase failed: {resultFlow?.DebugMessage} because {resultFlow?.ResponseCode}";
                    return purchase;
                }

                // PurchaseStatus true therefore means the flow launched, not that the subscription
                // was bought or verified.
                purchase.PurchaseStatus = true; //Purchase initiated successfully

                return purchase;
            }
            catch (Exception ex)
            {
                purchase.ErrorMessage = ex.Message;
                return purchase;
            }
        }

        /// <summary>
        /// Restores existing subscriptions from Google Play.
        /// </summary>
        public async Task<bool> RestorePlatformPurchasesAsync()
        {
            try
            {
                // Asks the client for the user's current subscription purchases; a missing client
                // or a failed query yields an empty list.
                List<global::Android.BillingClient.Api.Purchase> validPurchases = await QueryExistingPurchasesAsync();

                // Only the first purchase is processed: the loop returns its verification result
                // at once, so later purchases are not checked.
                foreach (var purchase in validPurchases)
                {
                    var processed = ProcessPurchase(purchase);
                    return processed;
                }

                // Reached only when there are no purchases; a count is never negative, so an empty
                // list returns true.
                return validPurchases.Count >= 0;
            }
            catch (Exception ex)
            {
                // Any exception, including one from verification, becomes false.
                return false;
            }
        }

        internal void OnBillingServiceDisconnected()
        {

        }

        /// <summary>
        /// The response code and debug message are read into locals only; no other member sees the
        /// setup outcome.
        /// </summary>
        internal void OnBillingSetupFinished(BillingResult billingResult)
        {
            var responseCode = billingResult.ResponseCode;
            var debugMessage = billingResult.DebugMessage;
        }

        /// <summary>
        /// Called through PurchasesUpdatedListener with the result of a purchase flow.
        /// </summary>
        internal void OnPurchasesUpdated(BillingResult billingResult, IList<global::Android.BillingClient.Api.Purchase>? purchases)
        {
            bool purchased = false;
            // On Ok every reported purchase is verified, and a single success is enough to show
            // the confirmation.
            if (billingResult.ResponseCode == BillingResponseCode.Ok && purchases != null)
            {
                foreach (global::Android.BillingClient.Api.Purchase purchase in purchases)
                {
                    if (ProcessPurchase(purchase))
                    {
                        purchased = true;
                    }
                }
            }
            else if (billingResult.ResponseCode == BillingResponseCode.UserCanceled)
            {
                // Handle user cancellation
            }
            else if (billingResult.ResponseCode == BillingResponseCode.ItemAlreadyOwned)
            {
                // Restore purchases

                var isResult = Task.Run(async () =>
                {
                    // ItemAlreadyOwned is treated as a restore, run on a pool thread while .Result
                    // blocks this callback; because an empty restore returns true, this branch
                    // sets purchased even when no purchase was found.
                    return await RestorePlatformPurchasesAsync();
                }).Result;

                if (isResult)
                {
                    purchased = true;
                }
            }

            // The popup and the sign-out/sign-in cycle run in the background without being
            // awaited, so this callback returns first and their exceptions are not observed here.
            if (purchased)
            {
                Task.Run(async () =>
                {
                    await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Resource.InformationTitle, Resource.PurchaseReceiptSuccess);
                    // Starts only after the task from ShowAsync completes.
                    await AppLifecycleHandler.SignOutSignIn();
                });
            }
        }

        /// <summary>
        /// Confirms the purchase to Google Play through the client; false when the client is
        /// missing or the response is not Ok.
        /// </summary>
        private async Task<bool> OnAcknowledgePurchaseAsync(string purchaseToken)
        {
            if (_billingClient == null)
            {
                return false;
            }

            var acknowledgePurchaseParams = AcknowledgePurchaseParams.NewBuilder()
                .SetPurchaseToken(purchaseToken)
                .Build();

            var result = await _billingClient.AcknowledgePurchaseAsync(acknowledgePurchaseParams);

            if (result != null && result.ResponseCode == BillingResponseCode.Ok)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Verifies a subscription purchase with Google Play using the purchase token
        /// </summary>
        /// <param name="purchaseToken"></param>
        /// <returns></returns>
        private async Task<bool> VerifySubscriptionPurchaseAsync(string purchaseToken)
        {
            // The publisher service is built on the first call; an exception while building it is
            // outside the try block and reaches the caller.
            if (_androidPublisherService == null)
            {
                await InitializeAndroidPublisherService();
            }

            try
            {
                // The subscription is looked up by this app's package name and the purchase token
                // through the purchases.subscriptionsv2 get call.
                var ReceiptPackage = AppInfo.PackageName;

                //Request product/subscription from Google Play Store
                var subscription = await ((PurchasesResource.SubscriptionsV2Resource.GetRequest)_androidPublisherService!.Purchases.Subscriptionsv2.Get(ReceiptPackage, purchaseToken)).ExecuteAsync();
                if (subscription == null)
                {
                    return false;
                }

                //Process subscription and check if it was a renewal or new Subscription
                var result = await GooglePurchaseManager.ProcessTransactions(subscription, purchaseToken);
                // A false from GooglePurchaseManager stops here, before any acknowledgement.
                if (!result)
                {
                    return false;
                }

                //Process acknowledgement state
                switch (subscription.AcknowledgementState)
                {
                    // Only in this case can the method return true, and only if the
                    // acknowledgement call itself returns Ok.
                    case "ACKNOWLEDGEMENT_STATE_PENDING":

                        //The subscription is not yet acknowledged. By default, subscriptions are automatically acknowledged 3 days after purchase.
                        //Apps can also explicitly call the acknowledge endpoint to acknowledge the purchase.
                        if (await OnAcknowledgePurchaseAsync(purchaseToken))
                        {
                            return true;
                        }

                        break;

                    // An already acknowledged subscription falls through to false, as does any
                    // state not listed.
                    case "ACKNOWLEDGEMENT_STATE_ACKNOWLEDGED": //The subscription has been acknowledged
                        break;
                }

                return false;
            }
            catch (Exception ex)
            {

                // Network, credential and API errors all become false.
                return false;
            }
        }

        /// <summary>
        /// Reads a credential JSON bundled in the app package, scopes it to the Android Publisher
        /// API and builds the client, replacing any existing _androidPublisherService.
        /// </summary>
        public async Task InitializeAndroidPublisherService()
        {
            GoogleCredential credential;
            // The stream is closed as soon as the credential is created, so FromStream must read
            // it fully inside this block.
            using (var stream = await FileSystem.OpenAppPackageFileAsync("AxCGoogleInAppPaymentConfig.json"))
            {
                credential = GoogleCredential.FromStream(stream)
                    .CreateScoped(AndroidPublisherService.Scope.Androidpublisher);
            }

            _androidPublisherService = new AndroidPublisherService(new BaseClientService.Initializer
            {
                HttpClientInitializer = credential,
                ApplicationName = "CyveZo File Encryption"
            });
        }

        /// <summary>
        /// Queries for existing subscriptions on Google Play
        /// </summary>
        /// <returns></returns>
        private async Task<List<global::Android.BillingClient.Api.Purchase>> QueryExistingPurchasesAsync()
        {
            try
            {
                //Create request params
                var queryPurchasesParams = QueryPurchasesParams.NewBuilder()
                    .SetProductType(BillingClient.ProductType.Subs)
                    .Build();

                if (_billingClient == null)
                    return [];


                // Returns the purchases as a new list; any exception yields an empty list instead.
                return (await _billingClient.QueryPurchasesAsync(queryPurchasesParams)).Purchases.ToList();
            }
            catch (Exception ex)
            {
                return [];
            }
        }


        /// <summary>
        /// Only purchases in the Purchased state are verified; pending or other states return false
        /// without a server call.
        /// </summary>
        private bool ProcessPurchase(global::Android.BillingClient.Api.Purchase purchase)
        {
            if (purchase.PurchaseState == PurchaseState.Purchased)
            {
                string purchaseToken = purchase.PurchaseToken;
                // Blocks the caller until verification completes; running it on a pool thread
                // means the awaits inside do not need the caller's synchronization context.
                return Task.Run(async () =>
                {
                    return await VerifySubscriptionPurchaseAsync(purchaseToken);

                }).Result;
            }

            return false;
        }
    }

    /// <summary>
    /// Receives updates from the BillingClient
    /// </summary>
    class BillingClientStateListener : Java.Lang.Object, IBillingClientStateListener
    {
        /// <summary>
        /// Derives from Java.Lang.Object so the Android binding can hand it to the Java
        /// BillingClient; both callbacks are passed straight to the owning service.
        /// </summary>
        private readonly AndroidBillingService _service;

        public BillingClientStateListener(AndroidBillingService service)
        {
            _service = service;
        }

        public void OnBillingServiceDisconnected()
        {
            _service.OnBillingServiceDisconnected();
        }

        public void OnBillingSetupFinished(BillingResult billingResult)
        {
            _service.OnBillingSetupFinished(billingResult);
        }
    }

    /// <summary>
    /// Receives updates before confirming a purchase from the BillingClient
    /// </summary>
    internal class PurchasesUpdatedListener : Java.Lang.Object, IPurchasesUpdatedListener
    {
        /// <summary>
        /// Holds the owning service; each billing result and its purchase list are forwarded
        /// unchanged.
        /// </summary>
        readonly AndroidBillingService _service;

        public PurchasesUpdatedListener(AndroidBillingService service)
        {
            _service = service;
        }

        public void OnPurchasesUpdated(BillingResult billingResult, IList<global::Android.BillingClient.Api.Purchase>? purchases)
        {
            _service.OnPurchasesUpdated(billingResult, purchases);
        }
    }

    /// <summary>
    /// Adapts a delegate to IPurchasesResponseListener so a callback-style purchases query can be
    /// handled by a lambda.
    /// </summary>
    class PurchasesResponseListener : Java.Lang.Object, IPurchasesResponseListener
    {
        readonly Action<BillingResult, IList<global::Android.BillingClient.Api.Purchase>> _onResponse;

        public PurchasesResponseListener(Action<BillingResult, IList<global::Android.BillingClient.Api.Purchase>> onResponse)
        {
            _onResponse = onResponse;
        }

        /// <summary>
        /// Both arguments are passed to the delegate as given.
        /// </summary>
        public void OnQueryPurchasesResponse(BillingResult billingResult, IList<global::Android.BillingClient.Api.Purchase> purchases)
        {
            _onResponse(billingResult, purchases);
        }
    }

}
