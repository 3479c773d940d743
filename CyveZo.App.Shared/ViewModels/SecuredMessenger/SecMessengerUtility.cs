using System.Globalization;
using CyveZo.Api.Model;

namespace CyveZo.App.Shared.Utility
{
    /// <summary>
    /// The messenger's limits on receivers, and its dates.
    /// </summary>
    public static class SecMessengerUtility
    {
        /// <summary>
        /// The receivers a message list names before "+n".
        /// </summary>
        public const int MaxReceiversToDisplay = 3;

        /// <summary>
        /// The receivers a message of the plan may have: one on the free plan, more on a paid one.
        /// </summary>
        public static int MaxSendUserCount(SubscriptionLevel subscriptionLevel) => subscriptionLevel switch
        {
            SubscriptionLevel.Business => 50,
            SubscriptionLevel.Personal or SubscriptionLevel.Premium or SubscriptionLevel.PremiumV2 => 10,
            _ => 1,
        };

        public static string ToDateString(DateTime localTime)
        {
            return localTime.ToString("g", CultureInfo.CurrentCulture);
        }
    }
}
