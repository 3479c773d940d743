using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Api.Model;
using CyveZo.Common;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Service;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.App.Shared.ViewModels
{
    /// <summary>
    /// The account of the signed-in user as the account server last told it: address and plan.
    /// The server tells no end date of a plan and no store it was bought in, so those stay unset.
    /// </summary>
    public class AccountStatusViewModel : ViewModelBase
    {
        /// <summary>
        /// The signed-in user's address, whoever signed in since the last load.
        /// </summary>
        public string UserEmail
        {
            get { return Resolve.KnownIdentities.DefaultEncryptionIdentity.UserEmail.Address; }
        }

        public SubscriptionLevel SubscriptionLevel
        {
            get { return GetProperty<SubscriptionLevel>(nameof(SubscriptionLevel)); }
            private set { SetProperty(nameof(SubscriptionLevel), value); }
        }

        /// <summary>
        /// The plan's name.
        /// </summary>
        public string Subscription
        {
            get { return SubscriptionLevel.ToString(); }
        }

        /// <summary>
        /// True while a user is signed in.
        /// </summary>
        public bool IsLoggedOn
        {
            get { return Resolve.KnownIdentities.IsLoggedOn; }
        }

        public int DaysLeft
        {
            get { return GetProperty<int>(nameof(DaysLeft)); }
        }

        public bool SubscribedFromPlayStore
        {
            get { return GetProperty<bool>(nameof(SubscribedFromPlayStore)); }
        }

        public bool SubscribedFromAppStore
        {
            get { return GetProperty<bool>(nameof(SubscribedFromAppStore)); }
        }

        /// <summary>
        /// True for an account on the free plan, from which a premium trial starts.
        /// </summary>
        public bool CanTryPremiumSubscription
        {
            get { return SubscriptionLevel == SubscriptionLevel.Free; }
        }

        /// <summary>
        /// Asks the account server again for the signed-in user's account; with no one signed in,
        /// or when it refuses, the plan is Unknown or Free.
        /// </summary>
        public async Task LoadAccountStatusAsync()
        {
            LogOnIdentity identity = Resolve.KnownIdentities.DefaultEncryptionIdentity;
            if (identity == LogOnIdentity.Empty)
            {
                SubscriptionLevel = SubscriptionLevel.Unknown;
                return;
            }
            try
            {
                SubscriptionLevel = (await TypeResolve.New<LogOnIdentity, IAccountService>(identity).Refresh().AccountAsync().ConfigureAwait(false)).SubscriptionLevel;
            }
            catch (ApiException)
            {
                SubscriptionLevel = SubscriptionLevel.Free;
            }
        }
    }
}
