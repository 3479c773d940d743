using System;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.App.Entitlement.Contracts;
using CyveZo.Common;
using CyveZo.Api.Model;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Service;
using CyveZo.Core.Session;

namespace CyveZo.App.Shared.Services
{
    /// <summary>
    /// The signed-in user as the screens show it: address, plan, initials and avatar colour,
    /// following every sign-in and sign-out.
    /// </summary>
    public class UserService
    {
        private static readonly string[] AvatarColors = { "#1abc9c", "#3498db", "#9b59b6", "#e67e22", "#e74c3c", "#2c3e50", "#16a085", "#d35400" };

        public UserService()
        {
            Resolve.SessionNotify.AddCommand(HandleSessionChangedAsync);
        }

        /// <summary>
        /// Raised when the user or the plan changes.
        /// </summary>
        public event Action? OnChange;

        public string UserEmail { get; private set; } = string.Empty;

        public SubscriptionLevel SubscriptionLevel { get; private set; }

        public bool IsFreeTier
        {
            get { return SubscriptionLevel == SubscriptionLevel.Free || SubscriptionLevel == SubscriptionLevel.Unknown; }
        }

        /// <summary>
        /// Where the user came from to the plans page.
        /// </summary>
        public SignUpFrom SignUpFrom { get; set; }

        public void InitializeData(SubscriptionLevel subscriptionLevel, string userEmail)
        {
            SubscriptionLevel = subscriptionLevel;
            UserEmail = userEmail ?? string.Empty;
            OnChange?.Invoke();
        }

        /// <summary>
        /// The first letters of the two first parts of the address' name, e.g. "JD" for
        /// john.doe@example.com; "?" without a user.
        /// </summary>
        public string UserInitials()
        {
            string name = UserEmail.Split('@')[0];
            string[] parts = name.Split(new[] { '.', '_', '-', '+' }, StringSplitOptions.RemoveEmptyEntries);
            string initials = string.Concat(parts.Take(2).Select(part => char.ToUpperInvariant(part[0])));
            return initials.Length > 0 ? initials : "?";
        }

        /// <summary>
        /// A colour picked by the address, the same for the same user each time.
        /// </summary>
        public string UserAvatarColor()
        {
            int hash = UserEmail.ToLowerInvariant().Aggregate(17, (sum, c) => unchecked(sum * 31 + c));
            return AvatarColors[(hash & int.MaxValue) % AvatarColors.Length];
        }

        private async Task HandleSessionChangedAsync(SessionNotification notification)
        {
            switch (notification.NotificationType)
            {
                case SessionNotificationType.UserLoggedOn:
                case SessionNotificationType.PremiumFeaturesUpdated:
                    LogOnIdentity identity = Resolve.KnownIdentities.DefaultEncryptionIdentity;
                    SubscriptionLevel level;
                    try
                    {
                        level = (await TypeResolve.New<LogOnIdentity, IAccountService>(identity).AccountAsync().ConfigureAwait(false)).SubscriptionLevel;
                    }
                    catch (ApiException)
                    {
                        level = SubscriptionLevel.Free;
                    }
                    InitializeData(level, identity.UserEmail.Address);
                    break;

                case SessionNotificationType.UserLoggedOff:
                    InitializeData(SubscriptionLevel.Unknown, string.Empty);
                    break;
            }
        }
    }
}
