/*
 * Carries a notification type with an identity and a list of file names. The shorter constructors
 * fill in LogOnIdentity.Empty and no names, so Identity and FullNames are never null.
 */
using System.Collections.Generic;
using System.Linq;
using CyveZo.Core.Crypto;

namespace CyveZo.Core.Session
{
    /// <summary>
    /// Something that happened in the session, with the identity and the files concerned.
    /// </summary>
    public class SessionNotification
    {
        public SessionNotification(SessionNotificationType notificationType)
            : this(notificationType, LogOnIdentity.Empty, Enumerable.Empty<string>())
        {
        }

        public SessionNotification(SessionNotificationType notificationType, LogOnIdentity identity)
            : this(notificationType, identity, Enumerable.Empty<string>())
        {
        }

        public SessionNotification(SessionNotificationType notificationType, IEnumerable<string> fullNames)
            : this(notificationType, LogOnIdentity.Empty, fullNames)
        {
        }

        public SessionNotification(SessionNotificationType notificationType, LogOnIdentity identity, IEnumerable<string> fullNames)
        {
            NotificationType = notificationType;
            // A null identity becomes LogOnIdentity.Empty, so readers need no null check.
            Identity = identity ?? LogOnIdentity.Empty;
            // ToList copies the names now, so later changes to the passed sequence are not seen; a
            // null sequence throws here.
            FullNames = fullNames.ToList();
        }

        public SessionNotificationType NotificationType { get; }

        public LogOnIdentity Identity { get; }

        public IReadOnlyList<string> FullNames { get; }
    }
}
