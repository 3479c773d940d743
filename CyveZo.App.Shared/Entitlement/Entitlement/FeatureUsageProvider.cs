/*
 * Keeps per-user counts of feature uses in memory and reports each as a FeatureUsage, with the
 * free plan's limit or no limit for a paid level. MeterOf folds several feature keys onto one
 * meter before counting. The password manager's meter is read from ViewModelHelper instead of the
 * counts kept here. Counts reset whenever the signed-in user changes, checked at InitializeAsync
 * and, through FollowUser, at every read and record. OnChange is raised after the lock is
 * released, so handlers never run while it is held.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.Api.Model;
using CyveZo.App.Entitlement.Contracts;
using CyveZo.App.Shared.Helpers;
using CyveZo.Core;

namespace CyveZo.App.Entitlement.Entitlement
{
    /// <summary>
    /// Counts the free plan's uses in the app session of the signed-in user, as the free plan's
    /// limits are set: per app session. A paid plan counts without limit.
    /// </summary>
    public class FeatureUsageProvider : IFeatureUsageProvider
    {
        /// <summary>
        /// The free plan's limits per app session, by the meter each name counts on.
        /// </summary>
        private static readonly Dictionary<FeatureKey, int> FreeLimits = new Dictionary<FeatureKey, int>
        {
            [FeatureKey.FileEncryption] = 5,
            [FeatureKey.KeyShare] = 20,
            [FeatureKey.PasswordEntry] = 10,
            [FeatureKey.SecuredMessage] = 3,
        };

        /// <summary>
        /// Guarded by _lock together with _userEmail; a meter never recorded reads as zero through
        /// TryGetValue.
        /// </summary>
        private readonly Dictionary<FeatureKey, int> _used = new Dictionary<FeatureKey, int>();

        private readonly object _lock = new object();

        private string _userEmail = string.Empty;

        private SubscriptionLevel _level = SubscriptionLevel.Free;

        private DateTime _lastSyncedUtc;

        public FeatureUsageProvider()
        {
            // The password manager's meter is the user's own entries, counted by ViewModelHelper.
            ViewModelHelper.OwnSecretsCountChanged += () => OnChange?.Invoke();
        }

        public event Action? OnChange;

        /// <summary>
        /// Stays true until the first InitializeAsync.
        /// </summary>
        public bool IsLoading { get; private set; } = true;

        public Task InitializeAsync(string userEmail, SubscriptionLevel level)
        {
            lock (_lock)
            {
                // The same user, ignoring case, keeps the counts, so a repeated initialization
                // within a session does not reset the free uses.
                if (!string.Equals(_userEmail, userEmail, StringComparison.OrdinalIgnoreCase))
                {
                    _used.Clear();
                    _userEmail = userEmail;
                }
                _level = level;
                _lastSyncedUtc = DateTime.UtcNow;
                IsLoading = false;
            }
            OnChange?.Invoke();
            return Task.CompletedTask;
        }

        public void SetTier(SubscriptionLevel level)
        {
            _level = level;
            OnChange?.Invoke();
        }

        public FeatureUsage GetUsage(FeatureKey feature)
        {
            FeatureKey meter = MeterOf(feature);
            // Unknown counts as free, so limits apply until the level is known.
            bool isFree = _level == SubscriptionLevel.Free || _level == SubscriptionLevel.Unknown;
            if (meter == FeatureKey.PasswordManager)
            {
                // This branch reads ViewModelHelper directly, without taking the lock or calling
                // FollowUser.
                return new FeatureUsage(ViewModelHelper.OwnSecretsCount, isFree ? ViewModelHelper.FreeSecretsLimit : null, _lastSyncedUtc);
            }

            lock (_lock)
            {
                FollowUser();
                _used.TryGetValue(meter, out int used);
                // A free meter without an entry in FreeLimits, and any paid level, get a null
                // limit. For example, a free user who recorded Encryption four times and
                // EncryptOperation once reads 5 used of a limit of 5 on FileEncryption.
                return new FeatureUsage(used, isFree && FreeLimits.TryGetValue(meter, out int limit) ? limit : null, _lastSyncedUtc);
            }
        }

        public void RecordUse(FeatureKey feature)
        {
            FeatureKey meter = MeterOf(feature);
            lock (_lock)
            {
                FollowUser();
                _used.TryGetValue(meter, out int used);
                // Counting continues past the limit; nothing in this method refuses a use.
                _used[meter] = used + 1;
            }
            OnChange?.Invoke();
        }

        /// <summary>
        /// Another user signed in begins a session of their own.
        /// </summary>
        private void FollowUser()
        {
            string user = Resolve.KnownIdentities.DefaultEncryptionIdentity.UserEmail.Address;
            if (!string.Equals(_userEmail, user, StringComparison.OrdinalIgnoreCase))
            {
                _used.Clear();
                _userEmail = user;
            }
        }

        /// <summary>
        /// Encryption and EncryptOperation share the FileEncryption meter, CreateShare counts on
        /// KeyShare and MessagesSent on SecuredMessage. Any other key is its own meter.
        /// </summary>
        private static FeatureKey MeterOf(FeatureKey feature)
        {
            switch (feature)
            {
                case FeatureKey.Encryption:
                case FeatureKey.EncryptOperation:
                    return FeatureKey.FileEncryption;

                case FeatureKey.CreateShare:
                    return FeatureKey.KeyShare;

                case FeatureKey.MessagesSent:
                    return FeatureKey.SecuredMessage;

                default:
                    return feature;
            }
        }
    }
}
