using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Core.Crypto;
using CyveZo.Core.Service;
using CyveZo.Core.Session;

namespace CyveZo.Core.UI
{
    /// <summary>
    /// The identities known in this session: the default encryption identity of the signed-in
    /// user, and any other passphrases used to open files. Signing in sets the default identity,
    /// signing out sets it to <see cref="LogOnIdentity.Empty"/> and forgets every identity.
    /// </summary>
    public class KnownIdentities
    {
        private readonly object _lock = new object();

        private readonly List<LogOnIdentity> _identities = new List<LogOnIdentity>();

        private readonly SessionNotify _notify;

        private LogOnIdentity _defaultEncryptionIdentity = LogOnIdentity.Empty;

        public KnownIdentities(SessionNotify notify)
        {
            _notify = notify;
        }

        public LogOnIdentity DefaultEncryptionIdentity
        {
            get
            {
                lock (_lock)
                {
                    return _defaultEncryptionIdentity;
                }
            }
        }

        public bool IsLoggedOn
        {
            get { return DefaultEncryptionIdentity != LogOnIdentity.Empty; }
        }

        /// <summary>
        /// Signed in with an account that has a key pair, not only a passphrase.
        /// </summary>
        public bool IsLoggedOnWithCyveZoId
        {
            get { return IsLoggedOn && DefaultEncryptionIdentity.ActiveEncryptionKeyPair != UserKeyPair.Empty; }
        }

        public IReadOnlyList<LogOnIdentity> Identities
        {
            get
            {
                lock (_lock)
                {
                    return _identities.ToList();
                }
            }
        }

        /// <summary>
        /// Adds an identity, telling of it when it was not known before.
        /// </summary>
        public async Task Add(LogOnIdentity identity)
        {
            if (identity == LogOnIdentity.Empty)
            {
                return;
            }
            lock (_lock)
            {
                if (_identities.Contains(identity))
                {
                    return;
                }
                _identities.Add(identity);
            }
            await _notify.NotifyAsync(new SessionNotification(SessionNotificationType.IdentityLogon, identity));
        }

        /// <summary>
        /// Signs in (any identity) or out (<see cref="LogOnIdentity.Empty"/>). The previous user is
        /// signed out first. The state is changed before each notification is sent, so a handler
        /// sees the new state and gets the identity concerned in the notification.
        /// </summary>
        public async Task SetDefaultEncryptionIdentity(LogOnIdentity identity)
        {
            LogOnIdentity previous;
            lock (_lock)
            {
                previous = _defaultEncryptionIdentity;
                if (previous == identity)
                {
                    return;
                }
                _defaultEncryptionIdentity = LogOnIdentity.Empty;
            }

            if (previous != LogOnIdentity.Empty)
            {
                if (identity == LogOnIdentity.Empty)
                {
                    lock (_lock)
                    {
                        _identities.Clear();
                    }
                    await _notify.NotifyAsync(new SessionNotification(SessionNotificationType.IdentityLogoff, previous));
                }
                await _notify.NotifyAsync(new SessionNotification(SessionNotificationType.UserLoggedOff, previous));
            }

            if (identity != LogOnIdentity.Empty)
            {
                lock (_lock)
                {
                    _defaultEncryptionIdentity = identity;
                }
                await Add(identity);
                await _notify.NotifyAsync(new SessionNotification(SessionNotificationType.UserLoggedOn, identity));
            }

            if (previous.UserEmail != identity.UserEmail)
            {
                await _notify.NotifyAsync(new SessionNotification(SessionNotificationType.UserChanged, identity));
            }
        }
    }
}
