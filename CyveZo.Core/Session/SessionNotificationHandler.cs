using System.Linq;
using System.Threading.Tasks;
using CyveZo.Core.Crypto;
using CyveZo.Core.UI;

namespace CyveZo.Core.Session
{
    /// <summary>
    /// The engine's own answer to session notifications: it keeps the decrypted copies of opened
    /// files in step with their encrypted files, and wipes them when they are no longer needed.
    /// </summary>
    public class SessionNotificationHandler
    {
        private readonly FileSystemState _fileSystemState;

        private readonly KnownIdentities _knownIdentities;

        private readonly ActiveFileAction _activeFileAction;

        private readonly CyveZoFile _cyveZoFile;

        private readonly IStatusChecker _statusChecker;

        public SessionNotificationHandler(FileSystemState fileSystemState, KnownIdentities knownIdentities, ActiveFileAction activeFileAction, CyveZoFile cyveZoFile, IStatusChecker statusChecker)
        {
            _fileSystemState = fileSystemState;
            _knownIdentities = knownIdentities;
            _activeFileAction = activeFileAction;
            _cyveZoFile = cyveZoFile;
            _statusChecker = statusChecker;
        }

        /// <summary>
        /// Changed copies are encrypted back when a file or the state changes, when an application
        /// exits, at start and when asked to. When the identities are forgotten or the session
        /// ends, the copies not held open are also wiped. An exit alone wipes nothing, since a
        /// launcher may exit while the application it handed the file to still has it open.
        /// </summary>
        public async Task HandleNotificationAsync(SessionNotification notification)
        {
            bool purge;
            switch (notification.NotificationType)
            {
                case SessionNotificationType.StartActivityProcessing:
                case SessionNotificationType.ActiveFileChange:
                case SessionNotificationType.ProcessExit:
                case SessionNotificationType.EncryptPendingFiles:
                    purge = false;
                    break;

                case SessionNotificationType.IdentityLogoff:
                case SessionNotificationType.SessionEnd:
                    purge = true;
                    break;

                default:
                    return;
            }

            LogOnIdentity[] identities = _knownIdentities.Identities.Append(notification.Identity).ToArray();
            FileOperationContext result = await Task.Run(() => _activeFileAction.CheckActiveFiles(_fileSystemState, identities, _cyveZoFile, purge));
            _statusChecker.CheckStatusAndShowMessage(result.ErrorStatus, result.FullName, result.InternalMessage);
        }
    }
}
