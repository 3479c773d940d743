using System;

namespace CyveZo.App.Entitlement.Contracts
{
    /// <summary>
    /// How much of a counted feature the user has spent, as last known.
    /// </summary>
    public class FeatureUsage
    {
        public FeatureUsage(int used, int? limit, DateTime lastSyncedUtc)
        {
            Used = used;
            Limit = limit ?? 0;
            IsUnlimited = limit is null;
            LastSyncedUtc = lastSyncedUtc;
        }

        public int Used { get; }

        public int Limit { get; }

        /// <summary>
        /// A paid plan, or a feature the free plan does not count.
        /// </summary>
        public bool IsUnlimited { get; }

        public bool IsExhausted => !IsUnlimited && Used >= Limit;

        public int Remaining => IsUnlimited ? int.MaxValue : Math.Max(0, Limit - Used);

        public int PercentUsed => IsUnlimited || Limit == 0 ? 0 : Math.Min(100, Used * 100 / Limit);

        /// <summary>
        /// When the counts were last taken for the signed-in user; default when never.
        /// </summary>
        public DateTime LastSyncedUtc { get; }

        /// <summary>
        /// The counts were never taken for a signed-in user, so they may not be the user's.
        /// </summary>
        public bool IsStale => LastSyncedUtc == default;
    }
}
