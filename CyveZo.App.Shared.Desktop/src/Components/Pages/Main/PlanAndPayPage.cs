/*
 * Builds the plan-selection and checkout page as a hand-written Blazor render tree. It reads every
 * value from an injected PlanAndPayViewModel and sends every user action back to it. On init the
 * page subscribes to the view model's update and navigate-home events, then calls InitializeAsync
 * with the plan query value; Dispose detaches both handlers and cancels pending work. The tree
 * shows one of three plan cards (free viewer, premium, or business with company and billing
 * forms), then an order summary, a checkout status overlay and a trust row. Checkout clicks
 * validate first and, on failure, scroll to the first missing company field through a script the
 * page emits.
 */
namespace CyveZo.App.Shared.Desktop.Components.Pages.Main
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.JSInterop;
    using Microsoft.AspNetCore.Components.Web;
    using CyveZo.Abstractions;
    using CyveZo.App.Entitlement.Contracts;
    using CyveZo.App.Shared;
    using CyveZo.App.Shared.ViewModels;
    using CyveZo.App.Shared.Desktop.Components.Shared;
    using CyveZo.App.Shared.Desktop.Models;
    using CyveZo.App.Shared.Desktop.ViewModels;
    using CyveZo.Common;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Resource = CyveZo.Content.Resource;

    /// <summary>
    /// Implements IDisposable so Dispose can detach from the injected view model. The component
    /// declares no fields of its own, so everything a render shows is read fresh from view model
    /// properties. Re-rendering is always safe to trigger and never loses page state held here.
    /// </summary>
    public class PlanAndPayPage : ComponentBase, IDisposable
    {
        /// <summary>
        /// CSS classes passed to AddFeature. FeatureOn marks an included feature and is paired with
        /// CheckIcon in every call. FeatureOff marks a missing one, is paired with DashIcon, and is
        /// used only in the viewer card's list.
        /// </summary>
        private const string FeatureOn = "pp-feat pp-feat--on";
        private const string FeatureOff = "pp-feat pp-feat--off";
        /// <summary>
        /// Inline style for the error text written by AddFieldError. All four field error messages
        /// on the page go through that helper, so changing this string restyles every one of them
        /// at once.
        /// </summary>
        private const string ErrorTextStyle = "color:#dc2626;font-size:12px;margin-top:4px;display:block;";
        /// <summary>
        /// Set as the style attribute of the company name input, the country select and the address
        /// textarea only when ShowCompanyValidationErrors is on and that particular field is
        /// missing. In every other case the style attribute is an empty string, so the default
        /// border applies.
        /// </summary>
        private const string InvalidBorderStyle = "border-color:#dc2626;";
        /// <summary>
        /// Replaces the price text in the subtotal, after-trial and due-today rows while a business
        /// price is being recalculated. The status role lets assistive technology know that content
        /// is loading rather than missing.
        /// </summary>
        private const string InlineSpinnerMarkup = "<span class=\"pp-inline-spinner\" aria-label=\"Calculating\" role=\"status\"></span>";
        /// <summary>
        /// Both link constants are passed to OpenLink from the buttons built in AddTermsLabel, so
        /// the pages open through the view model rather than as in-page anchors.
        /// </summary>
        private const string PrivacyPolicyUrl = "https://vendor.example/information/privacy-policy/";
        private const string TermsOfUseUrl = "https://vendor.example/information/terms-of-use/";
        /// <summary>
        /// Shared by the premium card's trial banner and the business card's banner, so both show
        /// the same clock icon.
        /// </summary>
        private const string ClockIconMarkup = "<svg width=\"13\" height=\"13\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" aria-hidden=\"true\"><circle cx=\"12\" cy=\"12\" r=\"10\"></circle>\r\n<path d=\"M12 7v5l3 3\"></path></svg>\r\n";
        /// <summary>
        /// Used in the trust line under the viewer activation button and in the trust line under
        /// the paid checkout buttons.
        /// </summary>
        private const string LockIconMarkup = "<svg width=\"11\" height=\"11\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" aria-hidden=\"true\"><rect x=\"3\" y=\"11\" width=\"18\" height=\"11\" rx=\"2\"></rect>\r\n<path d=\"M7 11V7a5 5 0 0110 0v4\"></path></svg>\r\n";
        /// <summary>
        /// Used by both forms of the company information header: the collapsible button shown for
        /// signup data and the static header that carries the required badge.
        /// </summary>
        private const string BriefcaseIconMarkup = "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" aria-hidden=\"true\"><rect x=\"2\" y=\"7\" width=\"20\" height=\"14\" rx=\"2\"></rect>\r\n<path d=\"M16 7V5a2 2 0 00-2-2h-4a2 2 0 00-2 2v2\"></path></svg>\r\n";

        /// <summary>
        /// Filled from the plan query string parameter. It is read only once, in
        /// OnInitializedAsync, and no OnParametersSet override exists. A later change of the query
        /// while this component stays alive therefore does not reinitialize the view model.
        /// </summary>
        [Parameter]
        [SupplyParameterFromQuery(Name = "plan")]
        public string? PlanQuery { get; set; }

        /// <summary>
        /// Injected properties are assigned by the framework before OnInitializedAsync runs, hence
        /// the null-forgiving defaults. LogOnViewModel is read only to decide whether the
        /// back-to-sign-in button appears.
        /// </summary>
        [Inject]
        private LogOnViewModel LogOnViewModel { get; set; } = null!;

        /// <summary>
        /// Used only by FocusFirstInvalidFieldAsync, which calls the focus helper defined by the
        /// script rendered at the end of BuildRenderTree.
        /// </summary>
        [Inject]
        private IJSRuntime JSRuntime { get; set; } = null!;


        /// <summary>
        /// Holds all page state. The page renders from its properties, forwards events to its
        /// methods, and re-renders whenever it raises OnUpdateViewState.
        /// </summary>
        [Inject]
        private PlanAndPayViewModel ViewModel { get; set; } = null!;

        /// <summary>
        /// Used for both routes to the root page: the view model's navigate-home request and a
        /// successful session recovery in ShowLoginPageAsync.
        /// </summary>
        [Inject]
        private NavigationManager Navigation { get; set; } = null!;

        /// <summary>
        /// Builds the whole page on every render. Sequence numbers are literal constants so the
        /// renderer can match frames between renders. Helper methods take a starting number and
        /// consume a fixed block after it, so each call is followed by a gap. For example,
        /// AddFeature at 98 uses 98 to 103, and the next call starts at 104. Keep numbers ascending
        /// and leave matching gaps when adding frames or helper calls.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "pp-shell");
            // The back button appears only for users who are not logged on. It is disabled while a
            // checkout is pending; a false disabled value makes Blazor omit the attribute
            // entirely, so the button is live otherwise.
            if (!LogOnViewModel.IsLoggedOn)
            {
                builder.OpenElement(2, "button");
                builder.AddAttribute(3, "type", "button");
                builder.AddAttribute(4, "class", "pp-back-btn");
                builder.AddAttribute(5, "disabled", ViewModel.CheckoutPending);
                // The click goes through ShowLoginPageAsync. That method navigates only if the
                // view model recovers a session; otherwise the component itself does not navigate.
                builder.AddAttribute(6, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowLoginPageAsync));
                builder.AddMarkupContent(7, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" aria-hidden=\"true\"><polyline points=\"15 18 9 12 15 6\"></polyline></svg>\r\nBack to sign in\r\n");
                builder.CloseElement();
            }

            // Header block holding the step chip, the page title and, when ShowTrialSubtitle is
            // set, the trial subtitle. The chip and title text come from view model properties,
            // while the subtitle is a fixed resource string.
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "pp-page-header");
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "pp-step-chip");
            builder.AddMarkupContent(12, "<svg width=\"11\" height=\"11\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.5\" aria-hidden=\"true\"><polyline points=\"9 11 12 14 22 4\"></polyline>\r\n<path d=\"M21 12v7a2 2 0 01-2 2H5a2 2 0 01-2-2V5a2 2 0 012-2h11\"></path></svg>\r\n");
            builder.AddContent(13, ViewModel.StepChipText);
            builder.CloseElement();
            // These "\r\n" markup frames, used throughout the tree, emit whitespace text between
            // sibling elements. That whitespace affects spacing around inline content such as
            // icons and labels, so removing one can change the visual gap.
            builder.AddMarkupContent(14, "\r\n");
            builder.OpenElement(15, "h1");
            builder.AddAttribute(16, "class", "pp-page-title");
            builder.AddContent(17, ViewModel.PageTitle);
            builder.CloseElement();
            if (ViewModel.ShowTrialSubtitle)
            {
                builder.OpenElement(18, "p");
                builder.AddAttribute(19, "class", "pp-page-sub");
                builder.AddContent(20, Resource.FourteenDayFreeTrialNoCardChargedTodayMessage);
                builder.CloseElement();
            }
            builder.CloseElement();

            // The private/business toggle is offered only when Origin is SignUpFrom.None. For any
            // other origin this toggle is hidden, and switching then depends on the
            // CanSwitchToBusiness and CanLeaveBusiness links further down.
            if (ViewModel.Origin == SignUpFrom.None)
            {
                builder.OpenElement(21, "div");
                builder.AddAttribute(22, "class", "pp-acct-toggle");
                builder.OpenElement(23, "button");
                builder.AddAttribute(24, "type", "button");
                // Exactly one of the two account buttons gets the on modifier, decided by
                // ShowingBusiness. The other keeps a trailing space in its class attribute, which
                // browsers ignore.
                builder.AddAttribute(25, "class", "pp-acct-btn " + (!ViewModel.ShowingBusiness ? "pp-acct-btn--on" : ""));
                // SelectPremium is also wired to the Back to premium link, the Change plan button
                // and the upsell button. All four actions therefore lead to the same view model
                // transition.
                builder.AddAttribute(26, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ViewModel.SelectPremium));
                builder.AddMarkupContent(27, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" aria-hidden=\"true\"><path d=\"M20 21v-2a4 4 0 00-4-4H8a4 4 0 00-4 4v2\"></path>\r\n<circle cx=\"12\" cy=\"7\" r=\"4\"></circle></svg>\r\n");
                builder.AddContent(28, Resource.PromptPrivate);
                builder.CloseElement();
                builder.AddMarkupContent(29, "\r\n");
                builder.OpenElement(30, "button");
                builder.AddAttribute(31, "type", "button");
                builder.AddAttribute(32, "class", "pp-acct-btn " + (ViewModel.ShowingBusiness ? "pp-acct-btn--on" : ""));
                builder.AddAttribute(33, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ViewModel.SelectBusinessPlan));
                builder.AddMarkupContent(34, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" aria-hidden=\"true\"><path d=\"M17 21v-2a4 4 0 00-4-4H5a4 4 0 00-4 4v2\"></path>\r\n<circle cx=\"9\" cy=\"7\" r=\"4\"></circle>\r\n<path d=\"M23 21v-2a4 4 0 00-3-3.87\"></path>\r\n<path d=\"M16 3.13a4 4 0 010 7.75\"></path></svg>\r\n");
                builder.AddContent(35, Resource.BusinessLabel);
                builder.CloseElement();
                builder.CloseElement();
            }

            // Billing period selector. Each button calls SetYearlyBilling with a fixed value
            // rather than toggling, so clicking the already active option just sets the same value
            // again.
            builder.OpenElement(36, "div");
            builder.AddAttribute(37, "class", "pp-billing-wrap pp-billing-wrap--centered");
            builder.OpenElement(38, "div");
            builder.AddAttribute(39, "class", "pp-billing");
            builder.AddAttribute(40, "role", "group");
            builder.AddAttribute(41, "aria-label", "Billing period");
            builder.OpenElement(42, "button");
            // The on modifier follows YearlyBilling, so the highlighted button always matches the
            // period used for the prices and notes below.
            builder.AddAttribute(43, "class", "pp-bill-btn " + (!ViewModel.YearlyBilling ? "pp-bill-btn--on" : ""));
            builder.AddAttribute(44, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ViewModel.SetYearlyBilling(false)));
            builder.AddContent(45, Resource.MonthlySubscriptionTitle);
            builder.CloseElement();
            builder.AddMarkupContent(46, "\r\n");
            builder.OpenElement(47, "button");
            builder.AddAttribute(48, "class", "pp-bill-btn " + (ViewModel.YearlyBilling ? "pp-bill-btn--on" : ""));
            builder.AddAttribute(49, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ViewModel.SetYearlyBilling(true)));
            builder.AddContent(50, Resource.YearlySubscriptionTitle);
            // The save badge sits inside the yearly button. It is part of that button's clickable
            // area and its accessible name.
            builder.AddMarkupContent(51, "\r\n");
            builder.OpenElement(52, "span");
            builder.AddAttribute(53, "class", "pp-save-badge");
            builder.AddContent(54, Resource.SaveTwentyPercentLabel);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // The full-body loader replaces the pricing area only on first load, when loading is
            // in progress and no pricing data exists yet. IsPricingLoading true with
            // HasPricingData false shows the loader. Both true renders the normal body, so a
            // reload keeps the earlier prices on screen instead of blanking them.
            if (ViewModel.IsPricingLoading && !ViewModel.HasPricingData)
            {
                builder.OpenComponent<AxLoader>(55);
                builder.AddComponentParameter(56, "Mode", LoaderMode.Body);
                builder.AddComponentParameter(57, "Message", "Loading pricing…");
                builder.CloseComponent();
            }
            else
            {
                // The body class switches the layout between business and solo. The business
                // layout adds a company information column between the plan column and the summary
                // column.
                builder.OpenElement(58, "div");
                builder.AddAttribute(59, "class", "pp-body " + (ViewModel.ShowingBusiness ? "pp-body--biz" : "pp-body--solo"));
                builder.OpenElement(60, "div");
                builder.AddAttribute(61, "class", "pp-plan-col");
                // The error banner appears only when loading has stopped and failed, so it never
                // shows alongside an in-progress reload. Its Try again button calls
                // RetryPricingLoadAsync. The banner sits above whatever cards are rendered, so
                // earlier prices, if any, stay visible under it.
                if (ViewModel.PricingLoadFailed && !ViewModel.IsPricingLoading)
                {
                    builder.OpenElement(62, "div");
                    builder.AddAttribute(63, "style", "display:flex;align-items:center;justify-content:space-between;gap:12px;background:#fef2f2;border:1px solid #fecaca;color:#991b1b;border-radius:10px;padding:12px 14px;margin-bottom:14px;");
                    builder.OpenElement(64, "span");
                    builder.AddContent(65, Resource.CouldNotLoadPricingMessage);
                    builder.CloseElement();
                    builder.AddMarkupContent(66, "\r\n");
                    builder.OpenElement(67, "button");
                    builder.AddAttribute(68, "type", "button");
                    builder.AddAttribute(69, "class", "pp-link");
                    builder.AddAttribute(70, "style", "flex-shrink:0;");
                    builder.AddAttribute(71, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ViewModel.RetryPricingLoadAsync));
                    builder.AddContent(72, Resource.TryAgainButton);
                    builder.CloseElement();
                    builder.CloseElement();
                }

                // Solo layout. ShowingViewerSolo selects the free viewer card; otherwise the
                // premium card is shown, followed by optional links to the business plan and to
                // the viewer plan.
                if (!ViewModel.ShowingBusiness)
                {
                    builder.OpenElement(73, "div");
                    builder.AddAttribute(74, "class", "pp-cards-solo");
                    if (ViewModel.ShowingViewerSolo)
                    {
                        builder.OpenElement(75, "div");
                        builder.AddAttribute(76, "class", "pp-free-card");
                        builder.OpenElement(77, "div");
                        builder.AddAttribute(78, "class", "pp-card-inner");
                        builder.OpenElement(79, "h3");
                        builder.AddAttribute(80, "class", "pp-card-title pp-card-title--free");
                        builder.AddContent(81, Resource.LicenseViewerNameText);
                        builder.CloseElement();
                        builder.AddMarkupContent(82, "\r\n");
                        builder.OpenElement(83, "p");
                        builder.AddAttribute(84, "class", "pp-card-desc");
                        builder.AddContent(85, Resource.ViewerDescription);
                        builder.CloseElement();
                        builder.AddMarkupContent(86, "\r\n");
                        builder.OpenElement(87, "div");
                        builder.AddAttribute(88, "class", "pp-price-block");
                        // The viewer price is fixed markup, not a view model value. It does not
                        // change with the billing period or with a discount.
                        builder.AddMarkupContent(89, "<span class=\"pp-price\">$0</span>\r\n");
                        builder.OpenElement(90, "span");
                        builder.AddAttribute(91, "class", "pp-price-period");
                        builder.AddContent(92, "/ ");
                        builder.AddContent(93, Resource.ForeverText);
                        builder.CloseElement();
                        builder.CloseElement();
                        builder.AddMarkupContent(94, "\r\n");
                        builder.OpenElement(95, "ul");
                        builder.AddAttribute(96, "class", "pp-feat-list");
                        builder.AddAttribute(97, "aria-label", "Viewer plan features");
                        // Feature list sequence numbers step by six because AddFeature consumes
                        // six numbers per item. The first two viewer features are marked included
                        // and the remaining six excluded.
                        AddFeature(builder, 98, FeatureOn, CheckIcon, Resource.OpenEncryptedFilesMessage);
                        AddFeature(builder, 104, FeatureOn, CheckIcon, Resource.DecryptUnlimitedFilesMessage);
                        AddFeature(builder, 110, FeatureOff, DashIcon, Resource.QuickActionUnlimitedFileEncryptions);
                        AddFeature(builder, 116, FeatureOff, DashIcon, Resource.UnlimitedSecureVaultMessage);
                        AddFeature(builder, 122, FeatureOff, DashIcon, Resource.UnlimitedKeySharingMessage);
                        AddFeature(builder, 128, FeatureOff, DashIcon, Resource.DownloadBenefitCloudDriveEncryption);
                        AddFeature(builder, 134, FeatureOff, DashIcon, Resource.PromptPasswordManager);
                        // The last item passes addSeparator false, so no whitespace follows it.
                        // Its block therefore ends one number early, 140 to 144, and the next free
                        // number is 145.
                        AddFeature(builder, 140, FeatureOff, DashIcon, Resource.SecuredMessengerLinkLabel, addSeparator: false);
                        builder.CloseElement();
                        builder.CloseElement();
                        builder.CloseElement();
                    }
                    else
                    {
                        builder.OpenElement(145, "div");
                        builder.AddAttribute(146, "class", "pp-prem-card");
                        // The trial banner is the only part of the premium card that depends on
                        // TrialEligible. The business card banner further down is rendered without
                        // that check.
                        if (ViewModel.TrialEligible)
                        {
                            builder.OpenElement(147, "div");
                            builder.AddAttribute(148, "class", "pp-card-banner");
                            builder.AddMarkupContent(149, ClockIconMarkup);
                            builder.AddContent(150, Resource.FourteenDaysFreeThenBilledAutomaticallyMessage);
                            builder.CloseElement();
                        }
                        builder.OpenElement(151, "div");
                        builder.AddAttribute(152, "class", "pp-card-inner");
                        builder.OpenElement(153, "div");
                        builder.AddAttribute(154, "class", "pp-card-badge pp-card-badge--prem");
                        builder.AddMarkupContent(155, "<svg width=\"11\" height=\"11\" viewBox=\"0 0 24 24\" fill=\"currentColor\" aria-hidden=\"true\"><polygon points=\"12 2 15.09 8.26 22 9.27 17 14.14 18.18 21.02 12 17.77 5.82 21.02 7 14.14 2 9.27 8.91 8.26 12 2\"></polygon></svg>\r\n");
                        builder.AddContent(156, Resource.TopRatedLabel);
                        builder.CloseElement();
                        builder.AddMarkupContent(157, "\r\n");
                        builder.OpenElement(158, "h3");
                        builder.AddAttribute(159, "class", "pp-card-title pp-card-title--prem");
                        builder.AddContent(160, Resource.PremiumLabel);
                        builder.CloseElement();
                        builder.AddMarkupContent(161, "\r\n");
                        builder.OpenElement(162, "p");
                        builder.AddAttribute(163, "class", "pp-card-desc");
                        builder.AddContent(164, Resource.CompleteProtectionForIndividualsMessage);
                        builder.CloseElement();
                        builder.AddMarkupContent(165, "\r\n");
                        builder.OpenElement(166, "div");
                        builder.AddAttribute(167, "class", "pp-price-block");
                        builder.OpenElement(168, "span");
                        builder.AddAttribute(169, "class", "pp-price pp-price--prem");
                        // Price and period strings come preformatted from the view model, so
                        // currency, rounding and period wording are not decided in this component.
                        builder.AddContent(170, ViewModel.PremiumPriceText);
                        builder.CloseElement();
                        builder.AddMarkupContent(171, "\r\n");
                        builder.OpenElement(172, "span");
                        builder.AddAttribute(173, "class", "pp-price-period");
                        builder.AddContent(174, ViewModel.PremiumPeriodText);
                        builder.CloseElement();
                        builder.CloseElement();
                        // The monthly equivalent note is shown only for yearly billing. A yearly
                        // premium price renders as the price line plus a note reading "≈ <monthly
                        // text> / month — billed yearly". Monthly billing shows only the price
                        // line.
                        if (ViewModel.YearlyBilling)
                        {
                            builder.OpenElement(175, "div");
                            builder.AddAttribute(176, "class", "pp-price-note");
                            builder.AddContent(177, "≈ ");
                            builder.AddContent(178, ViewModel.PremiumMonthlyEquivalentText);
                            builder.AddContent(179, " / month — billed yearly");
                            builder.CloseElement();
                        }
                        builder.OpenElement(180, "ul");
                        builder.AddAttribute(181, "class", "pp-feat-list");
                        builder.AddAttribute(182, "aria-label", "Premium plan features");
                        // The premium list has nine items, all included, using sequence blocks 183
                        // through 235. The last item omits its separator, so its block ends at 235
                        // and the next number used is 236.
                        AddFeature(builder, 183, FeatureOn, CheckIcon, Resource.UnlimitedAes256EncryptionMessage);
                        AddFeature(builder, 189, FeatureOn, CheckIcon, Resource.UnlimitedShareKeysMessage);
                        AddFeature(builder, 195, FeatureOn, CheckIcon, Resource.UnlimitedSecureVaultMessage);
                        AddFeature(builder, 201, FeatureOn, CheckIcon, Resource.DownloadBenefitCloudDriveEncryption);
                        AddFeature(builder, 207, FeatureOn, CheckIcon, Resource.UnlimitedTextEncryptionMessage);
                        AddFeature(builder, 213, FeatureOn, CheckIcon, Resource.BatchEncryptDecryptFoldersMessage);
                        AddFeature(builder, 219, FeatureOn, CheckIcon, Resource.PricingFeatureListUnlimited);
                        AddFeature(builder, 225, FeatureOn, CheckIcon, Resource.UnlimitedSecuredMessengerMessage);
                        AddFeature(builder, 231, FeatureOn, CheckIcon, Resource.PrioritySupportAndLiveChatMessage, addSeparator: false);
                        builder.CloseElement();
                        builder.CloseElement();
                        builder.CloseElement();
                    }
                    builder.CloseElement();

                    // Links below the cards. Viewer mode offers only a way back to premium.
                    // Premium mode may offer the business switch and the free viewer row, each
                    // gated by its own view model flag, and either, both or neither can appear.
                    if (ViewModel.ShowingViewerSolo)
                    {
                        builder.OpenElement(236, "div");
                        builder.AddAttribute(237, "class", "pp-alt-line");
                        builder.OpenElement(238, "button");
                        builder.AddAttribute(239, "type", "button");
                        builder.AddAttribute(240, "class", "pp-link");
                        builder.AddAttribute(241, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ViewModel.SelectPremium));
                        builder.AddContent(242, Resource.BackToPremiumButton);
                        builder.CloseElement();
                        builder.CloseElement();
                    }
                    else
                    {
                        // CanSwitchToBusiness is the only way out of premium into business when
                        // the top toggle is hidden for a non-None origin.
                        if (ViewModel.CanSwitchToBusiness)
                        {
                            builder.OpenElement(243, "div");
                            builder.AddAttribute(244, "class", "pp-alt-line");
                            builder.OpenElement(245, "span");
                            builder.AddContent(246, Resource.BuyingForACompanyMessage);
                            builder.CloseElement();
                            builder.AddMarkupContent(247, "\r\n");
                            builder.OpenElement(248, "button");
                            builder.AddAttribute(249, "type", "button");
                            builder.AddAttribute(250, "class", "pp-link");
                            builder.AddAttribute(251, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ViewModel.SelectBusinessPlan));
                            builder.AddContent(252, Resource.SeeBusinessButton);
                            builder.CloseElement();
                            builder.CloseElement();
                        }
                        // The viewer row offers the free plan beside the premium card. Its button
                        // calls SelectViewer on the view model, and it is rendered only when
                        // ViewerPlanAvailable is set.
                        if (ViewModel.ViewerPlanAvailable)
                        {
                            builder.OpenElement(253, "div");
                            builder.AddAttribute(254, "class", "pp-viewer-row");
                            builder.AddMarkupContent(255, "<span class=\"pp-viewer-icon\" aria-hidden=\"true\"><svg width=\"18\" height=\"18\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\"><path d=\"M1 12s4-8 11-8 11 8 11 8-4 8-11 8-11-8-11-8z\"></path>\r\n<circle cx=\"12\" cy=\"12\" r=\"3\"></circle></svg></span>\r\n");
                            builder.OpenElement(256, "div");
                            builder.AddAttribute(257, "class", "pp-viewer-text");
                            builder.OpenElement(258, "div");
                            builder.AddAttribute(259, "class", "pp-viewer-title");
                            builder.AddContent(260, Resource.OnlyNeedToOpenSharedFilesMessage);
                            builder.AddMarkupContent(261, "\r\n");
                            builder.OpenElement(262, "span");
                            builder.AddAttribute(263, "class", "pp-viewer-badge");
                            builder.AddContent(264, Resource.FreeLabel);
                            builder.CloseElement();
                            builder.CloseElement();
                            builder.AddMarkupContent(265, "\r\n");
                            builder.OpenElement(266, "div");
                            builder.AddAttribute(267, "class", "pp-viewer-sub");
                            builder.AddContent(268, Resource.ViewerSignUpNoCardNeededMessage);
                            builder.CloseElement();
                            builder.CloseElement();
                            builder.AddMarkupContent(269, "\r\n");
                            builder.OpenElement(270, "button");
                            builder.AddAttribute(271, "type", "button");
                            builder.AddAttribute(272, "class", "pp-viewer-btn");
                            builder.AddAttribute(273, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ViewModel.SelectViewer));
                            builder.AddContent(274, Resource.ContinueFreeButton);
                            builder.CloseElement();
                            builder.CloseElement();
                        }
                    }
                }

                // Business card with the trial banner, the per-seat price, the seat counter and
                // two feature lists. It is a sibling of the solo block inside the plan column, and
                // only one of the two ever renders because both test ShowingBusiness.
                if (ViewModel.ShowingBusiness)
                {
                    builder.OpenElement(275, "div");
                    builder.AddAttribute(276, "class", "pp-biz-card");
                    builder.OpenElement(277, "div");
                    builder.AddAttribute(278, "class", "pp-card-banner pp-card-banner--biz");
                    builder.AddMarkupContent(279, ClockIconMarkup);
                    builder.AddContent(280, Resource.FourteenDaysFreeThenBilledAutomaticallyMessage);
                    builder.CloseElement();
                    builder.AddMarkupContent(281, "\r\n");
                    builder.OpenElement(282, "div");
                    builder.AddAttribute(283, "class", "pp-card-inner pp-card-inner--compact");
                    builder.OpenElement(284, "div");
                    builder.AddAttribute(285, "class", "pp-card-badge pp-card-badge--biz");
                    builder.AddMarkupContent(286, "<svg width=\"11\" height=\"11\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" aria-hidden=\"true\"><path d=\"M17 21v-2a4 4 0 00-4-4H5a4 4 0 00-4 4v2\"></path>\r\n<circle cx=\"9\" cy=\"7\" r=\"4\"></circle>\r\n<path d=\"M23 21v-2a4 4 0 00-3-3.87\"></path>\r\n<path d=\"M16 3.13a4 4 0 010 7.75\"></path></svg>\r\n");
                    builder.AddContent(287, Resource.ForTeamsLabel);
                    builder.CloseElement();
                    builder.AddMarkupContent(288, "\r\n");
                    builder.OpenElement(289, "div");
                    builder.AddAttribute(290, "class", "pp-biz-card-top");
                    builder.OpenElement(291, "div");
                    builder.OpenElement(292, "h3");
                    builder.AddAttribute(293, "class", "pp-card-title pp-card-title--biz");
                    builder.AddContent(294, Resource.BusinessLabel);
                    builder.CloseElement();
                    builder.AddMarkupContent(295, "\r\n");
                    builder.OpenElement(296, "p");
                    builder.AddAttribute(297, "class", "pp-card-desc");
                    builder.AddContent(298, Resource.SecureCollaborationForYourWholeTeamMessage);
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(299, "\r\n");
                    builder.OpenElement(300, "div");
                    builder.AddAttribute(301, "class", "pp-biz-price-wrap");
                    builder.OpenElement(302, "div");
                    builder.AddAttribute(303, "class", "pp-price-block");
                    builder.OpenElement(304, "span");
                    builder.AddAttribute(305, "class", "pp-price pp-price--biz");
                    builder.AddContent(306, ViewModel.BusinessPriceText);
                    builder.CloseElement();
                    builder.AddMarkupContent(307, "\r\n");
                    builder.OpenElement(308, "span");
                    builder.AddAttribute(309, "class", "pp-price-period");
                    builder.AddContent(310, ViewModel.BusinessPeriodText);
                    builder.CloseElement();
                    builder.CloseElement();
                    // The business yearly note adds "/ user" to the wording, since the price shown
                    // is per seat.
                    if (ViewModel.YearlyBilling)
                    {
                        builder.OpenElement(311, "div");
                        builder.AddAttribute(312, "class", "pp-price-note");
                        builder.AddContent(313, "≈ ");
                        builder.AddContent(314, ViewModel.BusinessMonthlyEquivalentText);
                        builder.AddContent(315, " / user / month — billed yearly");
                        builder.CloseElement();
                    }
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(316, "\r\n");
                    builder.OpenElement(317, "div");
                    builder.AddAttribute(318, "class", "pp-members-row");
                    builder.OpenElement(319, "div");
                    builder.AddAttribute(320, "class", "pp-members-label");
                    builder.AddMarkupContent(321, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" aria-hidden=\"true\"><path d=\"M17 21v-2a4 4 0 00-4-4H5a4 4 0 00-4 4v2\"></path>\r\n<circle cx=\"9\" cy=\"7\" r=\"4\"></circle>\r\n<path d=\"M23 21v-2a4 4 0 00-3-3.87\"></path>\r\n<path d=\"M16 3.13a4 4 0 010 7.75\"></path></svg>\r\n");
                    builder.OpenElement(322, "span");
                    builder.AddContent(323, Resource.NumberOfUsersText);
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(324, "\r\n");
                    builder.OpenElement(325, "div");
                    builder.AddAttribute(326, "class", "pp-members-counter");
                    builder.OpenElement(327, "button");
                    builder.AddAttribute(328, "class", "pp-members-btn");
                    builder.AddAttribute(329, "type", "button");
                    // The seat buttons pass -1 or +1 to ChangeMembersAsync, so any lower or upper
                    // bound on the count is enforced there, not here. Both buttons are disabled
                    // while PriceLoading is set, so a further change cannot be clicked until the
                    // current price request finishes.
                    builder.AddAttribute(330, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ViewModel.ChangeMembersAsync(-1)));
                    builder.AddAttribute(331, "disabled", ViewModel.PriceLoading);
                    builder.AddAttribute(332, "aria-label", "Remove user");
                    builder.AddMarkupContent(333, "\r\n−\r\n");
                    builder.CloseElement();
                    builder.AddMarkupContent(334, "\r\n");
                    builder.OpenElement(335, "span");
                    builder.AddAttribute(336, "class", "pp-members-val");
                    // aria-live polite makes screen readers announce the new seat count after each
                    // change without interrupting other speech.
                    builder.AddAttribute(337, "aria-live", "polite");
                    builder.AddContent(338, ViewModel.MembersCount);
                    builder.CloseElement();
                    builder.AddMarkupContent(339, "\r\n");
                    builder.OpenElement(340, "button");
                    builder.AddAttribute(341, "class", "pp-members-btn");
                    builder.AddAttribute(342, "type", "button");
                    builder.AddAttribute(343, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ViewModel.ChangeMembersAsync(1)));
                    builder.AddAttribute(344, "disabled", ViewModel.PriceLoading);
                    builder.AddAttribute(345, "aria-label", "Add user");
                    builder.AddMarkupContent(346, "\r\n+\r\n");
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(347, "\r\n");
                    builder.OpenElement(348, "div");
                    builder.AddAttribute(349, "class", "pp-feat-section-label");
                    builder.AddMarkupContent(350, "<svg width=\"12\" height=\"12\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.5\" stroke-linecap=\"round\" stroke-linejoin=\"round\" aria-hidden=\"true\"><path d=\"M12 2L4 6v6c0 5 3.5 10 8 11.35C16.5 22 20 17 20 12V6L12 2z\"></path></svg>\r\n");
                    builder.AddContent(351, Resource.PremiumFeaturesIncludedMessage);
                    builder.CloseElement();
                    builder.AddMarkupContent(352, "\r\n");
                    builder.OpenElement(353, "ul");
                    builder.AddAttribute(354, "class", "pp-feat-list pp-feat-list--tight");
                    builder.AddAttribute(355, "aria-label", "Premium features included in Business");
                    // Two lists split the premium features the business plan includes from the
                    // team and admin features. Each list ends with addSeparator false, so the
                    // block after each ends one number early, for example 374 to 378.
                    AddFeature(builder, 356, FeatureOn, CheckIcon, Resource.UnlimitedAes256EncryptionMessage);
                    AddFeature(builder, 362, FeatureOn, CheckIcon, Resource.DownloadBenefitCloudDriveEncryption);
                    AddFeature(builder, 368, FeatureOn, CheckIcon, Resource.PromptPasswordManager);
                    AddFeature(builder, 374, FeatureOn, CheckIcon, Resource.SecuredMessengerLinkLabel, addSeparator: false);
                    builder.CloseElement();
                    builder.AddMarkupContent(379, "\r\n");
                    builder.OpenElement(380, "div");
                    builder.AddAttribute(381, "class", "pp-feat-section-label pp-feat-section-label--team");
                    builder.AddMarkupContent(382, "<svg width=\"12\" height=\"12\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.5\" stroke-linecap=\"round\" stroke-linejoin=\"round\" aria-hidden=\"true\"><circle cx=\"9\" cy=\"7\" r=\"3\"></circle>\r\n<path d=\"M3 21v-2a4 4 0 014-4h4a4 4 0 014 4v2\"></path>\r\n<circle cx=\"17\" cy=\"6\" r=\"2\"></circle>\r\n<path d=\"M21 21v-2a4 4 0 00-3-3.86\"></path></svg>\r\n");
                    builder.AddContent(383, Resource.TeamAndAdminFeaturesMessage);
                    builder.CloseElement();
                    builder.AddMarkupContent(384, "\r\n");
                    builder.OpenElement(385, "ul");
                    builder.AddAttribute(386, "class", "pp-feat-list pp-feat-list--tight");
                    builder.AddAttribute(387, "aria-label", "Business team features");
                    AddFeature(builder, 388, FeatureOn, CheckIcon, Resource.SecurityStatusMasterKeyRecovery);
                    AddFeature(builder, 394, FeatureOn, CheckIcon, Resource.GroupManagementAndKeyAccessMessage);
                    AddFeature(builder, 400, FeatureOn, CheckIcon, Resource.SharedTeamVaultMessage);
                    AddFeature(builder, 406, FeatureOn, CheckIcon, Resource.CentralAdminDashboardMessage);
                    AddFeature(builder, 412, FeatureOn, CheckIcon, Resource.AuditLogAndEveryActionMessage);
                    AddFeature(builder, 418, FeatureOn, CheckIcon, Resource.ComplianceStandardsMessage);
                    AddFeature(builder, 424, FeatureOn, CheckIcon, Resource.PricingFeatureListAccountManager, addSeparator: false);
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.CloseElement();
                }
                builder.CloseElement();

                // The company information column exists only in the business layout. It holds the
                // company card and the billing details card.
                if (ViewModel.ShowingBusiness)
                {
                    builder.OpenElement(429, "div");
                    builder.AddAttribute(430, "class", "pp-info-col");
                    builder.OpenElement(431, "div");
                    builder.AddAttribute(432, "class", "pp-right-card pp-right-card--info");
                    // When company data came from signup, the header is a toggle button with the
                    // organization name as a preview, and the form body stays hidden until
                    // expanded. Otherwise a static header marks the section as required and the
                    // body is always shown.
                    if (ViewModel.CompanyInfoFromSignup)
                    {
                        builder.OpenElement(433, "button");
                        builder.AddAttribute(434, "type", "button");
                        builder.AddAttribute(435, "class", "pp-biz-readonly-hd");
                        builder.AddAttribute(436, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ViewModel.ToggleCompanyInfoExpanded));
                        builder.AddMarkupContent(437, BriefcaseIconMarkup);
                        builder.OpenElement(438, "span");
                        builder.AddAttribute(439, "class", "pp-biz-readonly-title");
                        builder.AddContent(440, Resource.CompanyInformationLabel);
                        builder.CloseElement();
                        builder.AddMarkupContent(441, "\r\n");
                        builder.OpenElement(442, "span");
                        builder.AddAttribute(443, "class", "pp-biz-readonly-preview");
                        builder.AddContent(444, ViewModel.OrgName);
                        builder.CloseElement();
                        builder.AddMarkupContent(445, "\r\n");
                        builder.OpenElement(446, "svg");
                        // The chevron is built from individual elements rather than one markup
                        // string so that its class can follow CompanyInfoExpanded on each render.
                        builder.AddAttribute(447, "class", "pp-biz-readonly-chevron " + (ViewModel.CompanyInfoExpanded ? "pp-biz-readonly-chevron--open" : ""));
                        builder.AddAttribute(448, "width", "14");
                        builder.AddAttribute(449, "height", "14");
                        builder.AddAttribute(450, "viewBox", "0 0 24 24");
                        builder.AddAttribute(451, "fill", "none");
                        builder.AddAttribute(452, "stroke", "currentColor");
                        builder.AddAttribute(453, "stroke-width", "2.5");
                        builder.AddMarkupContent(454, "<path d=\"M6 9l6 6 6-6\"></path>");
                        builder.CloseElement();
                        builder.CloseElement();
                    }
                    else
                    {
                        builder.OpenElement(455, "div");
                        builder.AddAttribute(456, "class", "pp-biz-section-hd");
                        builder.AddMarkupContent(457, BriefcaseIconMarkup);
                        builder.OpenElement(458, "span");
                        builder.AddContent(459, Resource.CompanyInformationLabel);
                        builder.CloseElement();
                        builder.AddMarkupContent(460, "\r\n");
                        builder.OpenElement(461, "span");
                        builder.AddAttribute(462, "class", "pp-biz-required-badge");
                        builder.AddContent(463, Resource.RequiredLabel);
                        builder.CloseElement();
                        builder.CloseElement();
                    }

                    // The body is shown when the data did not come from signup, or when the signup
                    // panel is expanded. With validation errors on and the panel collapsed, the
                    // invalid fields are not in the DOM. FocusFirstInvalidFieldAsync then passes
                    // an id the script cannot find, and nothing is focused.
                    if (!ViewModel.CompanyInfoFromSignup || ViewModel.CompanyInfoExpanded)
                    {
                        builder.OpenElement(464, "div");
                        builder.AddAttribute(465, "class", "pp-bizinfo-body");
                        // The business selector appears only when more than one business exists.
                        // With exactly one, no selector is shown and the field grid appears only
                        // if SelectedBusinessId is already set. With none, the grid always
                        // appears.
                        if (ViewModel.Businesses.Count > 1)
                        {
                            builder.OpenElement(466, "div");
                            builder.AddAttribute(467, "class", "pp-biz-selector-row");
                            AddRequiredLabel(builder, 468, "pp-biz-selector", Resource.YourBusinessAccountLabel);
                            builder.AddMarkupContent(474, "\r\n");
                            builder.OpenElement(475, "select");
                            builder.AddAttribute(476, "class", "pp-biz-input pp-biz-select");
                            builder.AddAttribute(477, "id", "pp-biz-selector");
                            // onchange passes the chosen option's value through OnBusinessSelected
                            // to SelectBusinessAccount. The placeholder option's value attribute
                            // is empty, so choosing it sends an empty string.
                            builder.AddAttribute(478, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, OnBusinessSelected));
                            builder.OpenElement(479, "option");
                            builder.AddAttribute(480, "value");
                            builder.AddMarkupContent(481, "— ");
                            builder.AddContent(482, Resource.SelectYourBusinessLabel);
                            builder.AddMarkupContent(483, " —");
                            builder.CloseElement();
                            // Businesses maps each id to a display name. Selection is driven by
                            // the selected attribute on each option, which compares ids with
                            // SelectedBusinessId using ordinal string equality. Every option
                            // reuses the same sequence numbers on each loop pass.
                            foreach (KeyValuePair<string, string> business in ViewModel.Businesses)
                            {
                                builder.OpenElement(484, "option");
                                builder.AddAttribute(485, "value", business.Key);
                                builder.AddAttribute(486, "selected", ViewModel.SelectedBusinessId == business.Key);
                                builder.AddContent(487, business.Value);
                                builder.CloseElement();
                            }
                            builder.CloseElement();
                            // The missing-selection error needs both ShowCompanyValidationErrors
                            // and BusinessSelectionMissing. Errors therefore stay hidden until the
                            // view model turns validation display on.
                            if (ViewModel.ShowCompanyValidationErrors && ViewModel.BusinessSelectionMissing)
                            {
                                AddFieldError(builder, 488, Resource.PleaseSelectYourBusinessAccountMessage);
                            }
                            builder.CloseElement();
                            // The divider separates the selector from the field grid. It appears
                            // only when a business is chosen, which is also exactly when the grid
                            // renders in the multi-business case.
                            if (!string.IsNullOrEmpty(ViewModel.SelectedBusinessId))
                            {
                                builder.AddMarkupContent(491, "<div class=\"pp-bizinfo-divider\"></div>");
                            }
                        }

                        // Field grid holding the company name, country and VAT fields. Its
                        // condition matches the cases described above the selector.
                        if (ViewModel.Businesses.Count == 0 || !string.IsNullOrEmpty(ViewModel.SelectedBusinessId))
                        {
                            builder.OpenElement(492, "div");
                            builder.AddAttribute(493, "class", "pp-biz-grid");
                            builder.OpenElement(494, "div");
                            AddRequiredLabel(builder, 495, "pp-biz-name", Resource.CompanyNameLabel);
                            builder.AddMarkupContent(501, "\r\n");
                            builder.OpenElement(502, "input");
                            builder.AddAttribute(503, "class", "pp-biz-input");
                            builder.AddAttribute(504, "id", "pp-biz-name");
                            builder.AddAttribute(505, "type", "text");
                            builder.AddAttribute(506, "placeholder", "CyveZo AB");
                            builder.AddAttribute(507, "style", ViewModel.ShowCompanyValidationErrors && ViewModel.CompanyNameMissing ? InvalidBorderStyle : "");
                            // Company name binds on input, so OrgName updates on every keystroke
                            // and a missing-name error can clear while the user types.
                            // SetUpdatesAttributeName tells the renderer that this event updates
                            // the value attribute, so a diff does not overwrite text being typed.
                            builder.AddAttribute(508, "value", BindConverter.FormatValue(ViewModel.OrgName));
                            builder.AddAttribute(509, "oninput", EventCallback.Factory.CreateBinder(this, (string value) => ViewModel.OrgName = value, ViewModel.OrgName));
                            builder.SetUpdatesAttributeName("value");
                            builder.CloseElement();
                            if (ViewModel.ShowCompanyValidationErrors && ViewModel.CompanyNameMissing)
                            {
                                AddFieldError(builder, 510, Resource.CompanyNameRequiredMessage);
                            }
                            builder.CloseElement();
                            builder.AddMarkupContent(513, "\r\n");
                            builder.OpenElement(514, "div");
                            AddRequiredLabel(builder, 515, "pp-biz-country", Resource.CountryLabel);
                            builder.AddMarkupContent(521, "\r\n");
                            builder.OpenElement(522, "select");
                            builder.AddAttribute(523, "class", "pp-biz-input pp-biz-select");
                            builder.AddAttribute(524, "id", "pp-biz-country");
                            // The select's value comes from OrgCountry, and changes go through
                            // OnCountryChanged rather than a binder. A country change must also
                            // trigger a price update, which a plain binder would not do.
                            builder.AddAttribute(525, "value", ViewModel.OrgCountry);
                            builder.AddAttribute(526, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, OnCountryChanged));
                            builder.AddAttribute(527, "style", ViewModel.ShowCompanyValidationErrors && ViewModel.CompanyCountryMissing ? InvalidBorderStyle : "");
                            builder.OpenElement(528, "option");
                            builder.AddAttribute(529, "value");
                            builder.AddMarkupContent(530, "— ");
                            builder.AddContent(531, Resource.SelectCountryLabel);
                            builder.AddMarkupContent(532, " —");
                            builder.CloseElement();
                            // Countries is a static list of code and name pairs on the view model
                            // type. The option value is the code, which is what OrgCountry
                            // receives when the user picks an entry.
                            foreach ((string code, string name) in PlanAndPayViewModel.Countries)
                            {
                                builder.OpenElement(533, "option");
                                builder.AddAttribute(534, "value", code);
                                builder.AddContent(535, name);
                                builder.CloseElement();
                            }
                            builder.CloseElement();
                            if (ViewModel.ShowCompanyValidationErrors && ViewModel.CompanyCountryMissing)
                            {
                                AddFieldError(builder, 536, Resource.BusinessSubscriptionCountryRequiredErrorMessage);
                            }
                            builder.CloseElement();
                            builder.AddMarkupContent(539, "\r\n");
                            builder.OpenElement(540, "div");
                            builder.AddAttribute(541, "class", "pp-biz-wide");
                            AddOptionalLabel(builder, 542, "pp-biz-vat", Resource.VatNumberLabel);
                            builder.AddMarkupContent(552, "\r\n");
                            builder.OpenElement(553, "input");
                            builder.AddAttribute(554, "class", "pp-biz-input");
                            builder.AddAttribute(555, "id", "pp-biz-vat");
                            builder.AddAttribute(556, "type", "text");
                            builder.AddAttribute(557, "placeholder", "EU123456789");
                            builder.AddAttribute(558, "value", BindConverter.FormatValue(ViewModel.OrgVat));
                            // VAT is optional and has no error display. It binds on change, so
                            // OrgVat updates when the field loses focus or the entry is committed,
                            // not on each keystroke.
                            builder.AddAttribute(559, "onchange", EventCallback.Factory.CreateBinder(this, (string value) => ViewModel.OrgVat = value, ViewModel.OrgVat));
                            builder.SetUpdatesAttributeName("value");
                            builder.CloseElement();
                            builder.CloseElement();
                            builder.CloseElement();
                        }

                        // Done editing only collapses the panel by setting CompanyInfoExpanded to
                        // false. The event callback re-renders the component afterwards, and no
                        // validation runs at this point.
                        if (ViewModel.CompanyInfoFromSignup)
                        {
                            builder.OpenElement(560, "button");
                            builder.AddAttribute(561, "type", "button");
                            builder.AddAttribute(562, "class", "pp-biz-readonly-edit");
                            builder.AddAttribute(563, "style", "margin:10px 0 2px");
                            builder.AddAttribute(564, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ViewModel.CompanyInfoExpanded = false));
                            builder.AddContent(565, Resource.DoneEditingButton);
                            builder.CloseElement();
                        }
                        builder.CloseElement();
                    }
                    builder.CloseElement();
                    builder.AddMarkupContent(566, "\r\n");

                    // The billing details card is always part of the business column, whether or
                    // not company data came from signup. Only the address inside it is required.
                    builder.OpenElement(567, "div");
                    builder.AddAttribute(568, "class", "pp-right-card pp-right-card--info");
                    builder.AddAttribute(569, "style", "margin-top:16px;");
                    builder.OpenElement(570, "div");
                    builder.AddAttribute(571, "class", "pp-bizinfo-billing-hd");
                    builder.AddMarkupContent(572, "<svg width=\"13\" height=\"13\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" aria-hidden=\"true\"><rect x=\"1\" y=\"4\" width=\"22\" height=\"16\" rx=\"2\"></rect>\r\n<line x1=\"1\" y1=\"10\" x2=\"23\" y2=\"10\"></line></svg>\r\n");
                    builder.OpenElement(573, "span");
                    builder.AddContent(574, Resource.BillingDetailsLabel);
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(575, "\r\n");
                    builder.OpenElement(576, "div");
                    builder.AddAttribute(577, "class", "pp-biz-grid pp-bizinfo-billing-body");
                    builder.OpenElement(578, "div");
                    AddOptionalLabel(builder, 579, "pp-biz-invoice", Resource.InvoiceEmailLabel);
                    builder.AddMarkupContent(589, "\r\n");
                    builder.OpenElement(590, "input");
                    builder.AddAttribute(591, "class", "pp-biz-input");
                    builder.AddAttribute(592, "id", "pp-biz-invoice");
                    builder.AddAttribute(593, "type", "email");
                    builder.AddAttribute(594, "placeholder", "billing@company.com");
                    builder.AddAttribute(595, "value", BindConverter.FormatValue(ViewModel.InvoiceEmail));
                    // Invoice email and phone bind on change like VAT. The address below binds on
                    // input like the company name, so the two fields that show live validation
                    // errors are the two updated per keystroke.
                    builder.AddAttribute(596, "onchange", EventCallback.Factory.CreateBinder(this, (string value) => ViewModel.InvoiceEmail = value, ViewModel.InvoiceEmail));
                    builder.SetUpdatesAttributeName("value");
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(597, "\r\n");
                    builder.OpenElement(598, "div");
                    AddOptionalLabel(builder, 599, "pp-biz-phone", Resource.PhoneNumberLabel);
                    builder.AddMarkupContent(609, "\r\n");
                    builder.OpenElement(610, "input");
                    builder.AddAttribute(611, "class", "pp-biz-input");
                    builder.AddAttribute(612, "id", "pp-biz-phone");
                    builder.AddAttribute(613, "type", "tel");
                    builder.AddAttribute(614, "placeholder", "+1 555 000 0000");
                    builder.AddAttribute(615, "value", BindConverter.FormatValue(ViewModel.PhoneNumber));
                    builder.AddAttribute(616, "onchange", EventCallback.Factory.CreateBinder(this, (string value) => ViewModel.PhoneNumber = value, ViewModel.PhoneNumber));
                    builder.SetUpdatesAttributeName("value");
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(617, "\r\n");
                    builder.OpenElement(618, "div");
                    builder.AddAttribute(619, "class", "pp-biz-wide");
                    AddRequiredLabel(builder, 620, "pp-biz-address", Resource.CompanyAddressLabel);
                    builder.AddMarkupContent(626, "\r\n");
                    builder.OpenElement(627, "textarea");
                    builder.AddAttribute(628, "class", "pp-biz-input pp-biz-textarea");
                    builder.AddAttribute(629, "id", "pp-biz-address");
                    builder.AddAttribute(630, "rows", "2");
                    builder.AddAttribute(631, "placeholder", "Street, City, State, ZIP");
                    // The address gets the invalid border and error message under the same two
                    // conditions, so both appear and clear together.
                    builder.AddAttribute(632, "style", ViewModel.ShowCompanyValidationErrors && ViewModel.AddressMissing ? InvalidBorderStyle : "");
                    builder.AddAttribute(633, "value", BindConverter.FormatValue(ViewModel.Address));
                    builder.AddAttribute(634, "oninput", EventCallback.Factory.CreateBinder(this, (string value) => ViewModel.Address = value, ViewModel.Address));
                    builder.SetUpdatesAttributeName("value");
                    builder.CloseElement();
                    if (ViewModel.ShowCompanyValidationErrors && ViewModel.AddressMissing)
                    {
                        AddFieldError(builder, 635, Resource.BusinessSubscriptionAddressRequiredErrorMessage);
                    }
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.CloseElement();
                }

                // Summary column. It holds the header, then, outside viewer mode, the plan pill,
                // trial note, discount box and price rows. It ends with either the viewer
                // activation block or the paid checkout buttons.
                builder.OpenElement(638, "div");
                builder.AddAttribute(639, "class", "pp-summary-col");
                builder.OpenElement(640, "div");
                builder.AddAttribute(641, "class", "pp-right-card pp-right-card--order");
                builder.OpenElement(642, "div");
                builder.AddAttribute(643, "class", "pp-summary-header");
                builder.OpenElement(644, "div");
                builder.AddAttribute(645, "class", "pp-summary-header-text");
                builder.OpenElement(646, "span");
                builder.AddAttribute(647, "class", "pp-summary-title");
                // The summary title and subtitle switch wording between business and solo layouts.
                // Viewer mode uses the solo wording.
                builder.AddContent(648, ViewModel.ShowingBusiness ? Resource.YourOrderLabel : Resource.OrderSummaryLabel);
                builder.CloseElement();
                builder.AddMarkupContent(649, "\r\n");
                builder.OpenElement(650, "span");
                builder.AddAttribute(651, "class", "pp-summary-subtitle");
                builder.AddContent(652, ViewModel.ShowingBusiness ? Resource.ReviewAndActivateYourTeamPlanMessage : Resource.ReviewBeforeCheckoutMessage);
                builder.CloseElement();
                builder.CloseElement();
                // Change plan appears only when CanLeaveBusiness allows it. It calls
                // SelectPremium, the same action as the private toggle.
                if (ViewModel.CanLeaveBusiness)
                {
                    builder.OpenElement(653, "button");
                    builder.AddAttribute(654, "class", "pp-change-plan");
                    builder.AddAttribute(655, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ViewModel.SelectPremium));
                    builder.AddContent(656, Resource.ChangePlanButton);
                    builder.CloseElement();
                }
                builder.CloseElement();

                // Viewer mode skips the plan pill, trial box, discount box and price rows. The
                // free plan is summarized in its own block further down instead.
                if (!ViewModel.ShowingViewerSolo)
                {
                    builder.OpenElement(657, "div");
                    builder.AddAttribute(658, "class", "pp-plan-pill " + (ViewModel.ShowingBusiness ? "pp-plan-pill--biz" : "pp-plan-pill--prem"));
                    builder.OpenElement(659, "span");
                    builder.AddAttribute(660, "class", "pp-plan-pill-name");
                    builder.AddContent(661, ViewModel.ReviewPlanName);
                    builder.CloseElement();
                    builder.AddMarkupContent(662, "\r\n");
                    builder.OpenElement(663, "span");
                    builder.AddAttribute(664, "class", "pp-plan-pill-billing");
                    builder.AddContent(665, ViewModel.ReviewBillingText);
                    builder.CloseElement();
                    builder.CloseElement();
                    if (ViewModel.TrialEligible)
                    {
                        builder.OpenElement(666, "div");
                        builder.AddAttribute(667, "class", "pp-trial-box " + (ViewModel.ShowingBusiness ? "pp-trial-box--biz" : ""));
                        builder.AddMarkupContent(668, "<svg width=\"15\" height=\"15\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" aria-hidden=\"true\"><circle cx=\"12\" cy=\"12\" r=\"10\"></circle>\r\n<path d=\"M12 7v5l3 3\"></path></svg>\r\n");
                        builder.OpenElement(669, "span");
                        // Cast to MarkupString, so the resource text is inserted as HTML and any
                        // tags in it render as elements rather than as escaped text.
                        builder.AddContent(670, (MarkupString)Resource.FourteenDaysFreeCardChargedAfterTrialMessage);
                        builder.CloseElement();
                        builder.CloseElement();
                    }

                    // DiscountApplied is tri-state: null means no attempt, true a valid code and
                    // false a rejected one. The details element gets the valid or invalid modifier
                    // to match. It is rendered open whenever a result exists, so the outcome is
                    // visible, and starts closed for null.
                    builder.OpenElement(671, "details");
                    builder.AddAttribute(672, "class", "pp-discount " + (ViewModel.DiscountApplied == true ? "pp-discount--valid" : ViewModel.DiscountApplied == false ? "pp-discount--invalid" : ""));
                    builder.AddAttribute(673, "open", ViewModel.DiscountApplied.HasValue);
                    builder.OpenElement(674, "summary");
                    builder.AddAttribute(675, "class", "pp-discount-toggle");
                    builder.AddMarkupContent(676, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" aria-hidden=\"true\"><circle cx=\"12\" cy=\"12\" r=\"10\"></circle>\r\n<line x1=\"12\" y1=\"8\" x2=\"12\" y2=\"16\"></line>\r\n<line x1=\"8\" y1=\"12\" x2=\"16\" y2=\"12\"></line></svg>\r\n");
                    builder.OpenElement(677, "span");
                    builder.AddContent(678, Resource.HaveADiscountCodeMessage);
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(679, "\r\n");
                    builder.OpenElement(680, "div");
                    builder.AddAttribute(681, "class", "pp-discount-body");
                    // A valid code replaces the input with its label, a remove button and the
                    // savings banner. The code cannot be edited until it is removed.
                    if (ViewModel.DiscountApplied == true)
                    {
                        builder.OpenElement(682, "div");
                        builder.AddAttribute(683, "style", "display:flex;align-items:center;justify-content:space-between;gap:8px;");
                        builder.OpenElement(684, "span");
                        builder.AddAttribute(685, "style", "color:#16a34a;font-weight:600;display:flex;align-items:center;gap:6px;");
                        builder.AddMarkupContent(686, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"#16a34a\" stroke-width=\"2.5\" aria-hidden=\"true\"><polyline points=\"20 6 9 17 4 12\"></polyline></svg>\r\n");
                        builder.AddContent(687, ViewModel.AppliedDiscountLabel);
                        builder.CloseElement();
                        builder.AddMarkupContent(688, "\r\n");
                        builder.OpenElement(689, "button");
                        builder.AddAttribute(690, "type", "button");
                        builder.AddAttribute(691, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ViewModel.RemoveAppliedDiscountAsync));
                        builder.AddAttribute(692, "aria-label", "Remove discount code");
                        builder.AddAttribute(693, "style", "display:flex;align-items:center;justify-content:center;width:28px;height:28px;border-radius:8px;border:none;background:#ef4444;color:#fff;font-size:15px;font-weight:700;line-height:1;cursor:pointer;flex-shrink:0;");
                        builder.AddMarkupContent(694, "\r\n&times;\r\n");
                        builder.CloseElement();
                        builder.CloseElement();
                        builder.AddMarkupContent(695, "\r\n");
                        builder.OpenElement(696, "div");
                        builder.AddAttribute(697, "style", "background:#f0fdf4;border:1px solid #bbf7d0;color:#15803d;border-radius:10px;padding:10px 12px;font-weight:600;font-size:13px;margin-top:8px;");
                        builder.AddContent(698, ViewModel.DiscountSavingsBannerText);
                        builder.CloseElement();
                    }
                    else
                    {
                        // The code input is not bound with a binder. Its value attribute is set
                        // from DiscountCode, and each keystroke calls UpdateDiscountCode, with a
                        // null event value turned into an empty string.
                        builder.OpenElement(699, "input");
                        builder.AddAttribute(700, "class", "pp-discount-input " + (ViewModel.DiscountApplied == false ? "pp-discount-input--invalid" : ""));
                        builder.AddAttribute(701, "value", ViewModel.DiscountCode);
                        builder.AddAttribute(702, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, (ChangeEventArgs e) => ViewModel.UpdateDiscountCode(e.Value?.ToString() ?? string.Empty)));
                        builder.AddAttribute(703, "placeholder", "Enter code");
                        builder.CloseElement();
                        builder.AddMarkupContent(704, "\r\n");
                        builder.OpenElement(705, "button");
                        builder.AddAttribute(706, "class", "pp-discount-apply");
                        // Apply is disabled while a check is in flight and shows a spinner instead
                        // of its label. The same code cannot be submitted again until the current
                        // check completes.
                        builder.AddAttribute(707, "disabled", ViewModel.DiscountLoading);
                        builder.AddAttribute(708, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ViewModel.ApplyDiscountAsync));
                        if (ViewModel.DiscountLoading)
                        {
                            builder.AddMarkupContent(709, "<span class=\"pp-discount-spinner\" aria-hidden=\"true\"></span>");
                        }
                        else
                        {
                            builder.OpenElement(710, "span");
                            builder.AddContent(711, Resource.ApplyLabel);
                            builder.CloseElement();
                        }
                        builder.CloseElement();
                        // After a rejection the input stays editable with invalid styling. The
                        // Remove link calls RemoveAppliedDiscountAsync, the same method used to
                        // drop a valid code.
                        if (ViewModel.DiscountApplied == false)
                        {
                            builder.OpenElement(712, "div");
                            builder.AddAttribute(713, "style", "display:flex;align-items:center;justify-content:space-between;gap:8px;margin-top:6px;");
                            builder.OpenElement(714, "p");
                            builder.AddAttribute(715, "class", "pp-discount-msg pp-discount-msg--invalid");
                            builder.AddAttribute(716, "style", "margin:0;");
                            builder.AddMarkupContent(717, "<svg width=\"12\" height=\"12\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.5\" aria-hidden=\"true\"><line x1=\"18\" y1=\"6\" x2=\"6\" y2=\"18\"></line><line x1=\"6\" y1=\"6\" x2=\"18\" y2=\"18\"></line></svg>\r\n");
                            builder.AddContent(718, Resource.InvalidOrExpiredDiscountCodeMessage);
                            builder.CloseElement();
                            builder.AddMarkupContent(719, "\r\n");
                            builder.OpenElement(720, "button");
                            builder.AddAttribute(721, "type", "button");
                            builder.AddAttribute(722, "class", "pp-link");
                            builder.AddAttribute(723, "style", "font-size:11px;padding:0;flex-shrink:0;");
                            builder.AddAttribute(724, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ViewModel.RemoveAppliedDiscountAsync));
                            builder.AddContent(725, Resource.RemoveText);
                            builder.CloseElement();
                            builder.CloseElement();
                        }
                    }
                    builder.CloseElement();
                    builder.CloseElement();

                    builder.OpenElement(726, "div");
                    builder.AddAttribute(727, "class", "pp-price-rows");
                    // Seat row. The plural is formed by appending "s" for any count other than
                    // one: 1 gives "1 seat", 0 gives "0 seats" and 5 gives "5 seats".
                    if (ViewModel.ShowingBusiness)
                    {
                        builder.OpenElement(728, "div");
                        builder.AddAttribute(729, "class", "pp-price-row");
                        builder.OpenElement(730, "span");
                        builder.AddContent(731, Resource.BusinessSubscriptionPriceMembersLabel);
                        builder.CloseElement();
                        builder.AddMarkupContent(732, "\r\n");
                        builder.OpenElement(733, "strong");
                        builder.AddContent(734, ViewModel.MembersCount);
                        builder.AddContent(735, " seat");
                        builder.AddContent(736, ViewModel.MembersCount != 1 ? "s" : "");
                        builder.CloseElement();
                        builder.CloseElement();
                    }
                    builder.OpenElement(737, "div");
                    builder.AddAttribute(738, "class", "pp-price-row");
                    builder.OpenElement(739, "span");
                    builder.AddContent(740, Resource.SubtotalLabel);
                    builder.CloseElement();
                    builder.AddMarkupContent(741, "\r\n");
                    builder.OpenElement(742, "strong");
                    // The spinner replaces the price text only in business mode, where seat and
                    // country changes trigger recalculation. In premium mode the text is shown
                    // even while PriceLoading is set.
                    if (ViewModel.PriceLoading && ViewModel.ShowingBusiness)
                    {
                        builder.AddMarkupContent(743, InlineSpinnerMarkup);
                    }
                    else
                    {
                        builder.AddContent(744, ViewModel.ReviewSubtotalText);
                    }
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(745, "\r\n");
                    builder.OpenElement(746, "div");
                    builder.AddAttribute(747, "class", "pp-price-row");
                    builder.OpenElement(748, "span");
                    builder.AddContent(749, Resource.InvoiceVatChargeHeadline);
                    builder.CloseElement();
                    builder.AddMarkupContent(750, "\r\n");
                    builder.OpenElement(751, "strong");
                    builder.AddContent(752, ViewModel.AmountVatText);
                    builder.CloseElement();
                    builder.CloseElement();
                    // With a trial, Due today is fixed markup reading $0.00, and the normal amount
                    // moves to an after-trial row. Without a trial, Due today shows that same
                    // ReviewAfterTrialDisplayText. Both branches apply the same business-only
                    // spinner rule.
                    if (ViewModel.TrialEligible)
                    {
                        builder.OpenElement(753, "div");
                        builder.AddAttribute(754, "class", "pp-price-row pp-price-row--today");
                        builder.OpenElement(755, "span");
                        builder.AddContent(756, Resource.DueTodayLabel);
                        builder.CloseElement();
                        builder.AddMarkupContent(757, "\r\n");
                        builder.AddMarkupContent(758, "<strong class=\"pp-price-zero\">$0.00</strong>");
                        builder.CloseElement();
                        builder.AddMarkupContent(759, "\r\n");
                        builder.OpenElement(760, "div");
                        builder.AddAttribute(761, "class", "pp-price-row pp-price-row--after");
                        builder.OpenElement(762, "span");
                        builder.AddContent(763, Resource.After14DayTrialLabel);
                        builder.CloseElement();
                        builder.AddMarkupContent(764, "\r\n");
                        builder.OpenElement(765, "strong");
                        if (ViewModel.PriceLoading && ViewModel.ShowingBusiness)
                        {
                            builder.AddMarkupContent(766, InlineSpinnerMarkup);
                        }
                        else
                        {
                            builder.AddContent(767, ViewModel.ReviewAfterTrialDisplayText);
                        }
                        builder.CloseElement();
                        builder.CloseElement();
                    }
                    else
                    {
                        builder.OpenElement(768, "div");
                        builder.AddAttribute(769, "class", "pp-price-row pp-price-row--today");
                        builder.OpenElement(770, "span");
                        builder.AddContent(771, Resource.DueTodayLabel);
                        builder.CloseElement();
                        builder.AddMarkupContent(772, "\r\n");
                        builder.OpenElement(773, "strong");
                        if (ViewModel.PriceLoading && ViewModel.ShowingBusiness)
                        {
                            builder.AddMarkupContent(774, InlineSpinnerMarkup);
                        }
                        else
                        {
                            builder.AddContent(775, ViewModel.ReviewAfterTrialDisplayText);
                        }
                        builder.CloseElement();
                        builder.CloseElement();
                    }
                    builder.CloseElement();
                }

                // Viewer activation block, made of a free-plan summary line, a premium upsell, the
                // terms checkbox, the activate button and a trust line.
                if (ViewModel.ShowingViewerSolo)
                {
                    builder.OpenElement(776, "div");
                    builder.AddAttribute(777, "class", "pp-free-upsell");
                    builder.AddAttribute(778, "style", "display:flex;align-items:center;justify-content:space-between;border-radius:10px;padding:10px 14px;margin-bottom:14px;");
                    builder.OpenElement(779, "strong");
                    builder.AddAttribute(780, "style", "font-size:14px;");
                    builder.AddContent(781, Resource.LicenseViewerNameText);
                    builder.CloseElement();
                    builder.AddMarkupContent(782, "\r\n");
                    builder.OpenElement(783, "span");
                    builder.AddAttribute(784, "style", "font-size:12px;");
                    builder.AddContent(785, "$0 / ");
                    builder.AddContent(786, Resource.ForeverText);
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.OpenElement(787, "div");
                    builder.AddAttribute(788, "class", "pp-free-upsell");
                    builder.OpenElement(789, "div");
                    builder.AddAttribute(790, "class", "pp-free-upsell-hd");
                    builder.AddMarkupContent(791, "<svg width=\"13\" height=\"13\" viewBox=\"0 0 24 24\" fill=\"currentColor\" style=\"color:#f59e0b\" aria-hidden=\"true\"><polygon points=\"12 2 15.09 8.26 22 9.27 17 14.14 18.18 21.02 12 17.77 5.82 21.02 7 14.14 2 9.27 8.91 8.26 12 2\"></polygon></svg>\r\n");
                    builder.AddContent(792, Resource.UnlockMoreWithPremiumMessage);
                    builder.CloseElement();
                    builder.AddMarkupContent(793, "\r\n");
                    builder.OpenElement(794, "ul");
                    builder.AddAttribute(795, "class", "pp-free-upsell-list");
                    builder.OpenElement(796, "li");
                    builder.AddContent(797, CheckIcon);
                    builder.AddContent(798, " ");
                    builder.AddContent(799, (MarkupString)Resource.EncryptAndShareUnlimitedFilesMessage);
                    builder.CloseElement();
                    builder.AddMarkupContent(800, "\r\n");
                    builder.OpenElement(801, "li");
                    builder.AddContent(802, CheckIcon);
                    builder.AddContent(803, " ");
                    builder.AddContent(804, Resource.SecureFoldersAndCloudStorageSyncMessage);
                    builder.CloseElement();
                    builder.AddMarkupContent(805, "\r\n");
                    builder.OpenElement(806, "li");
                    builder.AddContent(807, CheckIcon);
                    builder.AddContent(808, " ");
                    builder.AddContent(809, Resource.PasswordManagerAndSecureVaultMessage);
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(810, "\r\n");
                    builder.OpenElement(811, "button");
                    builder.AddAttribute(812, "class", "pp-free-upsell-btn");
                    builder.AddAttribute(813, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ViewModel.SelectPremium));
                    // The upsell button label depends on TrialEligible, but both labels lead to
                    // SelectPremium.
                    builder.AddContent(814, ViewModel.TrialEligible ? Resource.TryPremiumFreeFor14DaysButton : Resource.UpgradeToPremiumText);
                    builder.CloseElement();
                    builder.CloseElement();
                    // The terms label consumes 22 sequence numbers, 815 through 836, so the next
                    // frame starts at 837. The paid branch does the same with 849 through 870.
                    AddTermsLabel(builder, 815);
                    builder.OpenElement(837, "button");
                    builder.AddAttribute(838, "class", "pp-cta-primary pp-cta-primary--free");
                    // Activation needs accepted terms and no pending checkout. This is expressed
                    // only through the disabled attribute; OnActivateViewerClick does not check
                    // either condition itself.
                    builder.AddAttribute(839, "disabled", !ViewModel.TermsAccepted || ViewModel.CheckoutPending);
                    builder.AddAttribute(840, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnActivateViewerClick));
                    builder.AddContent(841, Resource.ActivateViewerAccountButton);
                    builder.CloseElement();
                    builder.AddMarkupContent(842, "\r\n");
                    builder.OpenElement(843, "div");
                    builder.AddAttribute(844, "class", "pp-trust-line");
                    builder.AddAttribute(845, "style", "justify-content:center;margin-top:6px;");
                    builder.AddMarkupContent(846, LockIconMarkup);
                    builder.OpenElement(847, "span");
                    builder.AddContent(848, Resource.NoCreditCardRequiredFreeForeverMessage);
                    builder.CloseElement();
                    builder.CloseElement();
                }
                else
                {
                    // Paid branch, built from the terms checkbox, an optional trial label, the
                    // card button, the PayPal button outside business mode, and a trust line.
                    AddTermsLabel(builder, 849);
                    if (ViewModel.TrialEligible)
                    {
                        builder.OpenElement(871, "p");
                        builder.AddAttribute(872, "class", "pp-cta-label");
                        builder.AddContent(873, Resource.StartYourFreeTrialWithMessage);
                        builder.CloseElement();
                    }
                    builder.OpenElement(874, "div");
                    builder.AddAttribute(875, "class", "pp-cta-wrap");
                    builder.OpenElement(876, "button");
                    builder.AddAttribute(877, "class", "pp-cta-primary " + (ViewModel.ShowingBusiness ? "pp-cta-primary--biz" : ""));
                    // The card button's enabled state comes entirely from CheckoutDisabled, while
                    // the PayPal button below checks only TermsAccepted. Both handlers run
                    // ValidateBeforeCheckout before any payment call.
                    builder.AddAttribute(878, "disabled", ViewModel.CheckoutDisabled);
                    builder.AddAttribute(879, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnCheckoutClick));
                    builder.AddMarkupContent(880, "<svg width=\"15\" height=\"15\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" aria-hidden=\"true\" style=\"flex-shrink:0\"><rect x=\"1\" y=\"4\" width=\"22\" height=\"16\" rx=\"2\"></rect>\r\n<line x1=\"1\" y1=\"10\" x2=\"23\" y2=\"10\"></line></svg>\r\n");
                    // With a trial the button reads "Card", and the label above supplies the
                    // start-trial wording. Otherwise the view model supplies the whole call to
                    // action.
                    builder.AddContent(881, ViewModel.TrialEligible ? "Card" : ViewModel.CtaText);
                    builder.CloseElement();
                    // PayPal is offered only outside the business layout, which matches the " &
                    // PayPal" suffix that the trust line below adds under the same condition.
                    if (!ViewModel.ShowingBusiness)
                    {
                        builder.OpenElement(882, "button");
                        builder.AddAttribute(883, "class", "pp-cta-paypal");
                        builder.AddAttribute(884, "disabled", !ViewModel.TermsAccepted);
                        builder.AddAttribute(885, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnPayPalClick));
                        builder.AddAttribute(886, "title", "Pay with PayPal");
                        builder.AddMarkupContent(887, "<svg width=\"90\" height=\"15\" viewBox=\"0 0 44 15\" fill=\"none\" xmlns=\"http://www.w3.org/2000/svg\" aria-hidden=\"true\"><text y=\"13\" font-family=\"Arial,sans-serif\" font-size=\"13\" font-weight=\"900\" fill=\"#003087\">Pay</text>\r\n<text x=\"26\" y=\"13\" font-family=\"Arial,sans-serif\" font-size=\"13\" font-weight=\"900\" fill=\"#009cde\">Pal</text></svg>");
                        builder.CloseElement();
                    }
                    builder.CloseElement();
                    builder.OpenElement(888, "div");
                    builder.AddAttribute(889, "class", "pp-trust-line");
                    builder.AddMarkupContent(890, LockIconMarkup);
                    builder.OpenElement(891, "span");
                    builder.AddContent(892, "Secure checkout · Stripe");
                    builder.AddContent(893, !ViewModel.ShowingBusiness ? " & PayPal" : "");
                    builder.CloseElement();
                    if (ViewModel.TrialEligible)
                    {
                        builder.AddMarkupContent(894, "<span class=\"pp-trust-dot\">&middot;</span>");
                        builder.OpenElement(895, "span");
                        builder.AddContent(896, Resource.NoChargeDuringTrialMessage);
                        builder.CloseElement();
                    }
                    builder.AddMarkupContent(897, "<span class=\"pp-trust-dot\">&middot;</span>");
                    builder.OpenElement(898, "span");
                    builder.AddContent(899, Resource.CancelAnytimeMessage);
                    builder.CloseElement();
                    builder.CloseElement();
                }
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }

            // The checkout overlay appears while a checkout is pending, after success, or after an
            // error. Success takes priority over error, and the waiting view shows only when
            // neither applies. For example, CheckoutPending true with CheckoutError set renders
            // the error view.
            if (ViewModel.CheckoutPending || ViewModel.CheckoutSuccess || ViewModel.CheckoutError != null)
            {
                builder.OpenElement(900, "div");
                builder.AddAttribute(901, "class", "pp-checkout-overlay");
                builder.AddAttribute(902, "role", "dialog");
                builder.AddAttribute(903, "aria-modal", "true");
                builder.AddAttribute(904, "aria-label", "Payment status");
                builder.OpenElement(905, "div");
                builder.AddAttribute(906, "class", "pp-checkout-modal");
                if (ViewModel.CheckoutSuccess)
                {
                    builder.AddMarkupContent(907, "<div class=\"pp-checkout-icon pp-checkout-icon--ok\"><svg width=\"28\" height=\"28\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"white\" stroke-width=\"3\" stroke-linecap=\"round\" stroke-linejoin=\"round\" aria-hidden=\"true\"><polyline points=\"20 6 9 17 4 12\"></polyline></svg></div>\r\n");
                    builder.OpenElement(908, "h3");
                    builder.AddAttribute(909, "class", "pp-checkout-modal-title");
                    builder.AddContent(910, ViewModel.OverlaySuccessTitle);
                    builder.CloseElement();
                    builder.AddMarkupContent(911, "\r\n");
                    builder.OpenElement(912, "p");
                    builder.AddAttribute(913, "class", "pp-checkout-modal-sub");
                    builder.AddContent(914, ViewModel.OverlaySuccessMessage);
                    builder.CloseElement();
                }
                else if (ViewModel.CheckoutError != null)
                {
                    builder.AddMarkupContent(915, "<div class=\"pp-checkout-icon pp-checkout-icon--err\"><svg width=\"28\" height=\"28\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"white\" stroke-width=\"2.5\" stroke-linecap=\"round\" aria-hidden=\"true\"><circle cx=\"12\" cy=\"12\" r=\"10\"></circle>\r\n<line x1=\"12\" y1=\"8\" x2=\"12\" y2=\"12\"></line>\r\n<line x1=\"12\" y1=\"16\" x2=\"12.01\" y2=\"16\"></line></svg></div>\r\n");
                    builder.OpenElement(916, "h3");
                    builder.AddAttribute(917, "class", "pp-checkout-modal-title");
                    builder.AddContent(918, Resource.PaymentNotConfirmedMessage);
                    builder.CloseElement();
                    builder.AddMarkupContent(919, "\r\n");
                    builder.OpenElement(920, "p");
                    builder.AddAttribute(921, "class", "pp-checkout-modal-sub");
                    builder.AddContent(922, ViewModel.CheckoutError);
                    builder.CloseElement();
                    builder.AddMarkupContent(923, "\r\n");
                    builder.OpenElement(924, "div");
                    builder.AddAttribute(925, "class", "pp-checkout-modal-btns");
                    // ShowCheckNowButton gates the manual payment check in both the error view and
                    // the waiting view. The labels differ, but both buttons run
                    // OnCheckPaymentNowClick.
                    if (ViewModel.ShowCheckNowButton)
                    {
                        builder.OpenElement(926, "button");
                        builder.AddAttribute(927, "class", "pp-checkout-btn pp-checkout-btn--primary");
                        builder.AddAttribute(928, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnCheckPaymentNowClick));
                        builder.AddContent(929, Resource.CheckPaymentStatusButton);
                        builder.CloseElement();
                    }
                    builder.OpenElement(930, "button");
                    builder.AddAttribute(931, "class", "pp-checkout-btn pp-checkout-btn--ghost");
                    // Close here and Cancel in the waiting view both call DismissCheckoutOverlay.
                    builder.AddAttribute(932, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ViewModel.DismissCheckoutOverlay));
                    builder.AddContent(933, Resource.ButtonCloseText);
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(934, "\r\n");
                    // The log-in hint block consumes twelve sequence numbers, 935 to 946. The
                    // waiting view's hint uses 970 to 981, which is why the trust row starts at
                    // 982.
                    AddLogInHint(builder, 935, Resource.StillStuckMessage);
                }
                else
                {
                    builder.OpenElement(947, "div");
                    builder.AddAttribute(948, "class", "pp-checkout-spinner");
                    builder.AddAttribute(949, "role", "status");
                    // The spinner's accessible name reuses OverlayWaitingTitle, so screen readers
                    // announce the same text as the heading.
                    builder.AddAttribute(950, "aria-label", ViewModel.OverlayWaitingTitle);
                    builder.CloseElement();
                    builder.AddMarkupContent(951, "\r\n");
                    builder.OpenElement(952, "h3");
                    builder.AddAttribute(953, "class", "pp-checkout-modal-title");
                    builder.AddContent(954, ViewModel.OverlayWaitingTitle);
                    builder.CloseElement();
                    builder.AddMarkupContent(955, "\r\n");
                    builder.OpenElement(956, "p");
                    builder.AddAttribute(957, "class", "pp-checkout-modal-sub");
                    builder.AddContent(958, ViewModel.OverlayWaitingMessage);
                    builder.CloseElement();
                    builder.AddMarkupContent(959, "\r\n");
                    builder.OpenElement(960, "div");
                    builder.AddAttribute(961, "class", "pp-checkout-modal-btns");
                    if (ViewModel.ShowCheckNowButton)
                    {
                        builder.OpenElement(962, "button");
                        builder.AddAttribute(963, "class", "pp-checkout-btn pp-checkout-btn--primary");
                        builder.AddAttribute(964, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnCheckPaymentNowClick));
                        builder.AddContent(965, Resource.IHaveCompletedPaymentButton);
                        builder.CloseElement();
                    }
                    builder.OpenElement(966, "button");
                    builder.AddAttribute(967, "class", "pp-checkout-btn pp-checkout-btn--ghost");
                    builder.AddAttribute(968, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ViewModel.DismissCheckoutOverlay));
                    builder.AddContent(969, Resource.ButtonCancelText);
                    builder.CloseElement();
                    builder.CloseElement();
                    // In the waiting view the log-in hint appears only once ShowLoginFallback is
                    // set, while the error view always shows it.
                    if (ViewModel.ShowLoginFallback)
                    {
                        AddLogInHint(builder, 970, Resource.TakingAWhileMessage);
                    }
                }
                builder.CloseElement();
                builder.CloseElement();
            }

            // The trust row renders in every state of the page, outside the pricing branch and
            // after the overlay. Three of its texts are cast to MarkupString and render as HTML.
            builder.OpenElement(982, "div");
            builder.AddAttribute(983, "class", "pp-trust-row");
            builder.OpenElement(984, "div");
            builder.AddAttribute(985, "class", "pp-trust-item");
            builder.AddMarkupContent(986, "<svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" aria-hidden=\"true\"><rect x=\"3\" y=\"11\" width=\"18\" height=\"11\" rx=\"2\"></rect>\r\n<path d=\"M7 11V7a5 5 0 0110 0v4\"></path></svg>\r\n");
            builder.OpenElement(987, "span");
            builder.AddContent(988, (MarkupString)Resource.AllEncryptionIsLocalMessage);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(989, "\r\n");
            builder.OpenElement(990, "div");
            builder.AddAttribute(991, "class", "pp-trust-item");
            builder.AddMarkupContent(992, "<svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" aria-hidden=\"true\"><path d=\"M12 2L4 6v6c0 5 3.5 10 8 11.35C16.5 22 20 17 20 12V6L12 2z\"></path></svg>\r\n");
            builder.OpenElement(993, "span");
            builder.AddMarkupContent(994, "<strong>AES-256</strong> ");
            builder.AddContent(995, Resource.HipaaBenefitsSubHeading1);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(996, "\r\n");
            builder.OpenElement(997, "div");
            builder.AddAttribute(998, "class", "pp-trust-item");
            builder.AddMarkupContent(999, "<svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" aria-hidden=\"true\"><circle cx=\"12\" cy=\"12\" r=\"10\"></circle>\r\n<line x1=\"2\" y1=\"12\" x2=\"22\" y2=\"12\"></line>\r\n<path d=\"M12 2a15.3 15.3 0 010 20M12 2a15.3 15.3 0 000 20\"></path></svg>\r\n");
            builder.OpenElement(1000, "span");
            builder.AddContent(1001, (MarkupString)Resource.TrustedByOneMillionUsersWorldwideMessage);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(1002, "\r\n");
            builder.OpenElement(1003, "div");
            builder.AddAttribute(1004, "class", "pp-trust-item");
            builder.AddMarkupContent(1005, "<svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" aria-hidden=\"true\"><polyline points=\"23 6 13.5 15.5 8.5 10.5 1 18\"></polyline>\r\n<polyline points=\"17 6 23 6 23 12\"></polyline></svg>\r\n");
            builder.OpenElement(1006, "span");
            builder.AddContent(1007, (MarkupString)Resource.FileSecurityFromSwedenSince2008Message);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(1008, "\r\n\r\n\r\n");
            // The emitted script defines window.ppFunctions.focusAndScroll, the name
            // FocusFirstInvalidFieldAsync invokes. It scrolls the element smoothly to the vertical
            // center, then focuses it with preventScroll so focusing does not move the view again.
            // An id with no matching element is ignored.
            builder.AddMarkupContent(1009, "<script type=\"text/javascript\">\r\n    window.ppFunctions = {\r\n        focusAndScroll: function (id) {\r\n            const element = document.getElementById(id);\r\n            if (element) {\r\n                element.scrollIntoView({ behavior: \"smooth\", block: \"center\" });\r\n                element.focus({ preventScroll: true });\r\n            }\r\n        }\r\n    }\r\n</script>");
        }


        /// <summary>
        /// Subscribes before awaiting InitializeAsync, so view state changes raised during
        /// initialization already trigger re-renders. The plan query value is passed as it stands,
        /// including null when the URL has no plan parameter.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            ViewModel.OnUpdateViewState += OnViewModelChanged;
            ViewModel.RequestNavigateHome += OnNavigateHomeRequested;
            await ViewModel.InitializeAsync(PlanQuery);
        }

        /// <summary>
        /// View model events may arrive off the renderer's synchronization context, so
        /// StateHasChanged is marshalled through InvokeAsync. The returned task is discarded, so
        /// the raising code does not wait for the render.
        /// </summary>
        private void OnViewModelChanged()
        {
            _ = InvokeAsync(StateHasChanged);
        }

        /// <summary>
        /// Marshalled through InvokeAsync for the same reason as re-renders. forceLoad false keeps
        /// this a client-side route change without reloading the app.
        /// </summary>
        private void OnNavigateHomeRequested()
        {
            _ = InvokeAsync(() => Navigation.NavigateTo("/", forceLoad: false));
        }

        /// <summary>
        /// Validation runs before any payment call. On failure the page moves focus to the first
        /// missing company field and returns without calling CheckoutAsync.
        /// </summary>
        private async Task OnCheckoutClick()
        {
            if (!ViewModel.ValidateBeforeCheckout())
            {
                await FocusFirstInvalidFieldAsync();
                return;
            }
            await ViewModel.CheckoutAsync();
        }

        /// <summary>
        /// Same validation gate as the card checkout, but it continues with PayPalCheckoutAsync.
        /// </summary>
        private async Task OnPayPalClick()
        {
            if (!ViewModel.ValidateBeforeCheckout())
            {
                await FocusFirstInvalidFieldAsync();
                return;
            }
            await ViewModel.PayPalCheckoutAsync();
        }

        /// <summary>
        /// Handles Terms and Privacy Policy checkbox changes. When company validation
        /// errors are shown, focus moves to the first still-invalid field.
        /// </summary>
        private async Task OnTermsCheckboxChanged(ChangeEventArgs e)
        {
            // The checkbox change event carries a boolean, which is unboxed directly. Refocusing
            // happens only while validation errors are visible, so ticking the terms with
            // incomplete company fields jumps to the first one.
            ViewModel.SetTermsAccepted((bool)e.Value!);
            if (ViewModel.ShowCompanyValidationErrors)
            {
                await FocusFirstInvalidFieldAsync();
            }
        }

        /// <summary>
        /// Handles country selection change: updates the organizational country
        /// and triggers price recalculation based on country and VAT settings.
        /// </summary>
        private async Task OnCountryChanged(ChangeEventArgs e)
        {
            // A null event value stores null, and the placeholder option yields an empty string.
            // The price update runs after every change, including a change back to the
            // placeholder.
            ViewModel.OrgCountry = e.Value?.ToString();
            await ViewModel.UpdatePriceBasedOnCountry();
        }

        /// <summary>
        /// Scrolls to and focuses the first required field that has validation errors.
        /// </summary>
        private async Task FocusFirstInvalidFieldAsync()
        {
            // Priority order matches top-to-bottom form layout
            string? fieldId = ViewModel.BusinessSelectionMissing ? "pp-biz-selector" :
                              ViewModel.CompanyNameMissing ? "pp-biz-name" :
                              ViewModel.CompanyCountryMissing ? "pp-biz-country" :
                              ViewModel.AddressMissing ? "pp-biz-address" :
                              null;

            // No script call happens when none of the four tracked fields is missing, for example
            // when validation failed for some other reason.
            if (fieldId != null)
            {
                await JSRuntime.InvokeVoidAsync("ppFunctions.focusAndScroll", fieldId);
            }
        }

        /// <summary>
        /// Only a true result leads anywhere: after the delay it tries to move to the login screen,
        /// which still requires a recovered session. A false result leaves what the overlay shows
        /// to the view model's state.
        /// </summary>
        private async Task OnCheckPaymentNowClick()
        {
            if (await ViewModel.CheckPaymentNowAsync())
            {
                // Give them 2.5s to see the success message before sliding them to the login screen
                await Task.Delay(2500);
                await ShowLoginPageAsync();
            }
        }

        /// <summary>
        /// Session recovery is a precondition for leaving. If RecoverSessionAsync returns false,
        /// nothing navigates and the user stays on this page. It is called from the back button,
        /// the log-in hint links and after a confirmed payment.
        /// </summary>
        private async Task ShowLoginPageAsync()
        {
            if (!await ViewModel.RecoverSessionAsync())
            {
                return;
            }
            Navigation.NavigateTo("/", forceLoad: false);
        }

        /// <summary>
        /// Returns the view model task directly, so the event callback awaits activation and
        /// re-renders when it completes.
        /// </summary>
        private Task OnActivateViewerClick()
        {
            return ViewModel.ActivateViewerAsync();
        }

        /// <summary>
        /// Passes null when the event has no value; otherwise the option's value, which is an empty
        /// string for the placeholder.
        /// </summary>
        private void OnBusinessSelected(ChangeEventArgs e)
        {
            ViewModel.SelectBusinessAccount(e.Value?.ToString());
        }


        /// <summary>
        /// The link buttons in the terms label go through here, so opening external pages is left
        /// to the view model.
        /// </summary>
        private void OpenLink(string url)
        {
            ViewModel.OpenExternalLink(url);
        }

        /// <summary>
        /// Removes both handlers so the view model stops calling back into this component once it
        /// leaves the page. It then asks the view model to cancel whatever it still has running.
        /// </summary>
        public void Dispose()
        {
            ViewModel.OnUpdateViewState -= OnViewModelChanged;
            ViewModel.RequestNavigateHome -= OnNavigateHomeRequested;
            ViewModel.CancelPendingOperations();
        }

        /// <summary>
        /// Writes one feature list item: the li, its class, the icon fragment, a space and the
        /// text, using numbers sequence to sequence+4. It also uses sequence+5 for the trailing
        /// whitespace when addSeparator is true. Callers therefore step by six between items.
        /// </summary>
        private static void AddFeature(RenderTreeBuilder builder, int sequence, string cssClass, RenderFragment icon, string text, bool addSeparator = true)
        {
            builder.OpenElement(sequence, "li");
            builder.AddAttribute(sequence + 1, "class", cssClass);
            builder.AddContent(sequence + 2, icon);
            builder.AddContent(sequence + 3, " ");
            builder.AddContent(sequence + 4, text);
            builder.CloseElement();
            if (addSeparator)
            {
                builder.AddMarkupContent(sequence + 5, "\r\n");
            }
        }

        /// <summary>
        /// Error span using three numbers, sequence to sequence+2. Callers leave exactly that gap,
        /// for example 488 then 491.
        /// </summary>
        private static void AddFieldError(RenderTreeBuilder builder, int sequence, string message)
        {
            builder.OpenElement(sequence, "span");
            builder.AddAttribute(sequence + 1, "style", ErrorTextStyle);
            builder.AddContent(sequence + 2, message);
            builder.CloseElement();
        }

        /// <summary>
        /// Label tied to an input id through its for attribute, with a star marking the field as
        /// required. It uses six numbers, sequence to sequence+5, for example 468 then 474.
        /// </summary>
        private static void AddRequiredLabel(RenderTreeBuilder builder, int sequence, string forId, string text)
        {
            builder.OpenElement(sequence, "label");
            builder.AddAttribute(sequence + 1, "class", "pp-biz-label");
            builder.AddAttribute(sequence + 2, "for", forId);
            builder.AddContent(sequence + 3, text);
            builder.AddContent(sequence + 4, " ");
            builder.AddMarkupContent(sequence + 5, "<span class=\"pp-biz-star\">*</span>");
            builder.CloseElement();
        }

        /// <summary>
        /// Optional-field label whose marker is a nested span reading "(Optional)". It uses ten
        /// numbers, sequence to sequence+9, for example 542 then 552.
        /// </summary>
        private static void AddOptionalLabel(RenderTreeBuilder builder, int sequence, string forId, string text)
        {
            builder.OpenElement(sequence, "label");
            builder.AddAttribute(sequence + 1, "class", "pp-biz-label");
            builder.AddAttribute(sequence + 2, "for", forId);
            builder.AddContent(sequence + 3, text);
            builder.AddContent(sequence + 4, " ");
            builder.OpenElement(sequence + 5, "span");
            builder.AddAttribute(sequence + 6, "class", "pp-biz-optional");
            builder.AddContent(sequence + 7, "(");
            builder.AddContent(sequence + 8, Resource.OptionalLabel);
            builder.AddContent(sequence + 9, ")");
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Terms checkbox with privacy and terms link buttons. Checked comes from TermsAccepted,
        /// and changes go through OnTermsCheckboxChanged, so the box always reflects view model
        /// state after a render. Uses 22 numbers, sequence to sequence+21.
        /// </summary>
        private void AddTermsLabel(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenElement(sequence, "label");
            builder.AddAttribute(sequence + 1, "class", "pp-terms");
            builder.OpenElement(sequence + 2, "input");
            builder.AddAttribute(sequence + 3, "type", "checkbox");
            builder.AddAttribute(sequence + 4, "checked", ViewModel.TermsAccepted);
            builder.AddAttribute(sequence + 5, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, OnTermsCheckboxChanged));
            builder.CloseElement();
            builder.AddMarkupContent(sequence + 6, "\r\n");
            builder.OpenElement(sequence + 7, "span");
            builder.AddContent(sequence + 8, Resource.IAcceptCyveZoTermsMessage);
            builder.AddMarkupContent(sequence + 9, "\r\n");
            builder.OpenElement(sequence + 10, "button");
            builder.AddAttribute(sequence + 11, "class", "pp-link");
            builder.AddAttribute(sequence + 12, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OpenLink(PrivacyPolicyUrl)));
            builder.AddContent(sequence + 13, Resource.PrivacyPolicyLinkLabel);
            builder.CloseElement();
            builder.AddMarkupContent(sequence + 14, "\r\n");
            builder.AddContent(sequence + 15, Resource.AndText);
            builder.AddMarkupContent(sequence + 16, "\r\n");
            builder.OpenElement(sequence + 17, "button");
            builder.AddAttribute(sequence + 18, "class", "pp-link");
            builder.AddAttribute(sequence + 19, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OpenLink(TermsOfUseUrl)));
            builder.AddContent(sequence + 20, Resource.FooterTermsOfServiceText);
            builder.CloseElement();
            builder.AddMarkupContent(sequence + 21, ".\r\n");
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Hint paragraph ending in a log-in link that runs ShowLoginPageAsync, so the link
        /// navigates only after a session is recovered. Uses twelve numbers, sequence to
        /// sequence+11.
        /// </summary>
        private void AddLogInHint(RenderTreeBuilder builder, int sequence, string message)
        {
            builder.OpenElement(sequence, "p");
            builder.AddAttribute(sequence + 1, "class", "pp-checkout-modal-sub");
            builder.AddAttribute(sequence + 2, "style", "margin-top:10px;");
            builder.AddContent(sequence + 3, message);
            builder.AddContent(sequence + 4, " ");
            builder.OpenElement(sequence + 5, "button");
            builder.AddAttribute(sequence + 6, "type", "button");
            builder.AddAttribute(sequence + 7, "class", "pp-link");
            builder.AddAttribute(sequence + 8, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowLoginPageAsync));
            builder.AddContent(sequence + 9, Resource.LogInText);
            builder.CloseElement();
            builder.AddContent(sequence + 10, " ");
            builder.AddContent(sequence + 11, Resource.RefreshAccountStatusMessage);
            builder.CloseElement();
        }

        /// <summary>
        /// Icon as a static fragment that writes one markup frame each time it is rendered. Its
        /// sequence number belongs to the fragment's own region, so it does not clash with the
        /// numbers of the list items that embed it.
        /// </summary>
        private static RenderFragment CheckIcon => __builder2 =>
        {
            __builder2.AddMarkupContent(1010, "<svg width=\"15\" height=\"15\" viewBox=\"0 0 24 24\" fill=\"none\" aria-hidden=\"true\" style=\"flex-shrink:0\"><circle cx=\"12\" cy=\"12\" r=\"10\" fill=\"#22c55e\"></circle>\r\n<polyline points=\"8 12 11 15 16 9\" stroke=\"white\" stroke-width=\"2\" fill=\"none\"></polyline></svg>");
        };

        /// <summary>
        /// Dash icon, used only for the features the viewer plan lacks.
        /// </summary>
        private static RenderFragment DashIcon => __builder2 =>
        {
            __builder2.AddMarkupContent(1011, "<svg width=\"15\" height=\"15\" viewBox=\"0 0 24 24\" fill=\"none\" aria-hidden=\"true\" style=\"flex-shrink:0\"><circle cx=\"12\" cy=\"12\" r=\"10\" fill=\"#e5e7eb\"></circle>\r\n<line x1=\"8\" y1=\"12\" x2=\"16\" y2=\"12\" stroke=\"#9ca3af\" stroke-width=\"2\" stroke-linecap=\"round\"></line></svg>");
        };
    }
}
