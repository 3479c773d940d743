/*
 * Shows a single button that reflects the account's plan state and acts on it when clicked.
 * UpdateLink is bound to the view model's PlanInformation changes; it stores the last applied
 * value and sets the button's image, label, tooltip and the control's visibility. A click first
 * requires a signed-in identity. It then refreshes the premium info and chooses an action from the
 * refreshed state: open the purchase page or start a trial. DaysCountForDisplayingWarning is
 * shared by both paths, so expiry warnings and the click action use the same threshold.
 */
using CyveZo.Content.Properties;
using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.Extensions;
using CyveZo.DesktopXwt.ViewModels;
using CyveZo.Abstractions;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Extensions;
using CyveZo.Core.Runtime;
using CyveZo.Core.Service;
using CyveZo.Core.UI;
using System;
using System.Threading.Tasks;
using Xwt;

namespace CyveZo.DesktopXwt.Views
{
    /// <summary>
    /// Control for displaying CyveZo account status info.
    /// </summary>
    public class AccountStatusControl : VBox
    {
        /// <summary>
        /// A paid plan counts as near expiry when DaysLeft is at or below this value. With 61 days
        /// left the control hides, and with 60 days left it shows the warning.
        /// </summary>
        private const int DaysCountForDisplayingWarning = 60;

        private AccountStatusViewModel _accountStatusViewModel = null;

        /// <summary>
        /// Holds the last plan information applied, so an equal update is ignored. It starts as
        /// PlanInformation.Empty.
        /// </summary>
        private PlanInformation _planInformation = PlanInformation.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="AccountStatusControl" /> class.
        /// </summary>
        /// <param name="rootViewModel">The root view model.</param>
        /// <exception cref="System.ArgumentNullException">rootViewModel</exception>
        public AccountStatusControl(RootViewModel rootViewModel)
            : base()
        {
            if (rootViewModel == null)
            {
                throw new ArgumentNullException("rootViewModel");
            }

            _accountStatusViewModel = rootViewModel.AccountStatusViewModel;
            InitializeUI();
        }

        /// <summary>
        /// Create and initialize UI of the control.
        /// </summary>
        private void InitializeUI()
        {
            var warningButton = new IconButton()
            {
                Image = ResourceProvider.GetImage("AccountStatusPremium.png"),
            };
            warningButton.Clicked += async (sender, e) => { await PremiumWarningClickAsync(); };
            PackStart(warningButton);

            // The handler captures warningButton, so every later PlanInformation change restyles
            // this same button.
            _accountStatusViewModel.BindPropertyChanged<PlanInformation>(nameof(AccountStatusViewModel.PlanInformation), (info) => { UpdateLink(info, warningButton); });
        }

        private void UpdateLink(PlanInformation pi, IconButton button)
        {
            if (_planInformation == pi)
            {
                return;
            }

            _planInformation = pi;
            switch (pi.PlanState)
            {
                // Any state not listed leaves the button and visibility as they were.
                default:
                    break;

                case PlanState.Unknown:
                    Visible = false;
                    break;

                case PlanState.HasPremium:
                case PlanState.HasBusiness:
                    // The break inside the if exits the whole switch, so a plan with more days
                    // left is hidden and its label is left unchanged.
                    if (pi.DaysLeft > DaysCountForDisplayingWarning)
                    {
                        Visible = false;
                        break;
                    }
                    // The label is supplied as a function that captures pi, so it uses the day
                    // count from this update.
                    button.BindLocalizedProperty((b) => b.Label, () =>
                    {
                        string daysPattern = Resources.DaysLeftSingularWarningPattern;
                        // With more than one day left, the plural pattern is formatted with the
                        // count, for example 30. With 1 or 0 days left, the singular pattern is
                        // used as it stands.
                        if (pi.DaysLeft > 1)
                        {
                            daysPattern = Resources.DaysLeftPluralWarningPattern.InvariantFormat(pi.DaysLeft);
                        }
                        return $"{Resources.ExpireInLabelFirstPart.Trim()} {daysPattern.Trim()}";
                    });
                    button.Image = ResourceProvider.GetImage("AccountStatusPremium.png");
                    button.BindLocalizedProperty((t) => t.TooltipText, () => Resources.DaysLeftWarningToolTip);
                    Visible = true;
                    break;

                case PlanState.NoPremium:
                    button.Image = ResourceProvider.GetImage("AccountStatusGetPremium.png");
                    button.BindLocalizedProperty((l) => l.Label, () => Resources.UpgradePromptText);
                    button.BindLocalizedProperty((l) => l.TooltipText, () => Resources.NoPremiumWarning);
                    Visible = true;
                    break;

                case PlanState.CanTryPremium:
                    button.Image = ResourceProvider.GetImage("AccountStatusTryPremium.png");
                    button.BindLocalizedProperty((l) => l.Label, () => Resources.TryPremiumLabel);
                    button.BindLocalizedProperty((l) => l.TooltipText, () => Resources.TryPremiumToolTip);
                    Visible = true;
                    break;

                case PlanState.OfflineNoPremium:
                    button.Image = ResourceProvider.GetImage("AccountStatusGetPremium.png");
                    button.BindLocalizedProperty((l) => l.Label, () => Resources.UpgradePromptText);
                    button.BindLocalizedProperty((l) => l.TooltipText, () => Resources.OfflineNoPremiumWarning);
                    Visible = true;
                    break;
            }
        }

        private async Task PremiumWarningClickAsync()
        {
            // With no default identity, the click only shows a sign-in message and sets
            // RestoreFullWindow, then returns before any premium lookup.
            if (TypeResolve.New<KnownIdentities>().DefaultEncryptionIdentity == LogOnIdentity.Empty)
            {
                await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Resources.ApplicationTitle, Resources.SignInBeforePremiumMessage);
                TypeResolve.New<UserSettings>().RestoreFullWindow = true;
                return;
            }

            // The premium info is refreshed before the switch, so the action follows the current
            // plan state rather than the state the button was drawn from.
            await _accountStatusViewModel.UpdatePremiumInfoAsync();

            IAccountService accountService = TypeResolve.New<LogOnIdentity, IAccountService>(TypeResolve.New<KnownIdentities>().DefaultEncryptionIdentity);
            switch (_accountStatusViewModel.PlanInformation.PlanState)
            {
                case PlanState.NoPremium:
                case PlanState.OfflineNoPremium:
                    await DisplayPremiumPurchasePage(accountService);
                    break;

                case PlanState.CanTryPremium:
                    await TypeResolve.New<PremiumManager>().StartTrial(TypeResolve.New<KnownIdentities>().DefaultEncryptionIdentity);
                    break;

                case PlanState.HasPremium:
                case PlanState.HasBusiness:
                    // Paid plans open the purchase page only within the warning window, which
                    // matches the days at which UpdateLink shows the button.
                    if (_accountStatusViewModel.PlanInformation != null && _accountStatusViewModel.PlanInformation.DaysLeft <= DaysCountForDisplayingWarning)
                    {
                        await DisplayPremiumPurchasePage(accountService);
                    }
                    break;

                case PlanState.Unknown:
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds the purchase URL from the account web URL, the default identity's email and an
        /// account tag, then opens it in the browser.
        /// </summary>
        private static async Task DisplayPremiumPurchasePage(IAccountService accountService)
        {
            string url;
            string tag;

            if (TypeResolve.New<KnownIdentities>().IsLoggedOn)
            {
                var purchaseAccount = await accountService.AccountAsync();
                // The tag comes from the account only when signed in; a missing tag becomes an
                // empty string so the URL formatting still gets a value.
                tag = purchaseAccount.Tag ?? String.Empty;
            }
            else
            {
                tag = String.Empty;
            }

            url = Resources.LinkToCyveZoPremiumPurchasePage.QueryFormat(Resolve.UserSettings.AccountWebUrl, TypeResolve.New<KnownIdentities>().DefaultEncryptionIdentity.UserEmail, tag);
            TypeResolve.New<IBrowser>().OpenUri(new Uri(url));
        }
    }
}
