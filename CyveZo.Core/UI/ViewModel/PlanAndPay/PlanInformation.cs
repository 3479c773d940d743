using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Common;
using CyveZo.Api.Model;
using CyveZo.Core.Crypto;
using CyveZo.Core.Service;

namespace CyveZo.Core.Runtime
{
    /// <summary>
    /// The plan of an account as the account server tells it. The server tells no end date, so
    /// DaysLeft is 0 for a plan not paid for, and a paid plan never runs out (int.MaxValue).
    /// </summary>
    public class PlanInformation
    {
        public static readonly PlanInformation Empty = new PlanInformation(PlanState.Unknown, 0);

        public PlanInformation(PlanState planState, int daysLeft)
        {
            PlanState = planState;
            DaysLeft = daysLeft;
        }

        public PlanState PlanState { get; }

        public int DaysLeft { get; }

        /// <summary>
        /// Asks the account server for the identity's plan; in offline mode, or when the server
        /// cannot be reached, the plan is the free one.
        /// </summary>
        public static async Task<PlanInformation> CreateAsync(LogOnIdentity identity)
        {
            if (identity == LogOnIdentity.Empty)
            {
                return Empty;
            }
            if (Resolve.UserSettings.OfflineMode)
            {
                return new PlanInformation(PlanState.OfflineNoPremium, 0);
            }
            UserAccount account;
            try
            {
                account = await TypeResolve.New<LogOnIdentity, IAccountService>(identity).AccountAsync().ConfigureAwait(false);
            }
            catch (ApiException)
            {
                return new PlanInformation(PlanState.OfflineNoPremium, 0);
            }
            switch (account.SubscriptionLevel)
            {
                case SubscriptionLevel.Business:
                    return new PlanInformation(PlanState.HasBusiness, int.MaxValue);

                case SubscriptionLevel.Personal:
                case SubscriptionLevel.Premium:
                case SubscriptionLevel.PremiumV2:
                    return new PlanInformation(PlanState.HasPremium, int.MaxValue);

                case SubscriptionLevel.Free:
                    return new PlanInformation(PlanState.CanTryPremium, 0);

                default:
                    return new PlanInformation(PlanState.NoPremium, 0);
            }
        }
    }
}
