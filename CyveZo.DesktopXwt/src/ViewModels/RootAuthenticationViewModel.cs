/*
 * Mirrors whether an identity is logged on, and offers a task that completes once one is. Logon
 * and logoff session notifications refresh IsAuthenticated from KnownIdentities. The change
 * handler completes the pending task on logon, or replaces it with a new one on logoff, and then
 * refreshes IsAuthenticatedWithCyveZoId.
 */
using CyveZo.Abstractions;
using CyveZo.Abstractions.Algorithm;
using CyveZo.Core;
using CyveZo.Core.Session;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using System.Threading.Tasks;

namespace CyveZo.DesktopXwt.ViewModels
{
    public class RootAuthenticationViewModel : ViewModelBase
    {
        private readonly KnownIdentities _knownIdentities;
        private readonly SessionNotify _notificationMonitor;
        public RootAuthenticationViewModel()
        {
            _knownIdentities = TypeResolve.New<KnownIdentities>();
            _notificationMonitor = TypeResolve.New<SessionNotify>();
            _notificationMonitor.AddCommand(OnNotification);
            BindPropertyChangedInternal<bool>("IsAuthenticated", (b) => OnIsAuthenticatedChanged(b));
            // Reads the current logon state once at construction. The field initializer for the
            // task source has already run by then, even though that field is declared further
            // down.
            UpdateAuthenticationState();
        }

        public bool IsAuthenticated
        {
            get { return GetProperty<bool>("IsAuthenticated"); }
            private set { SetProperty<bool>("IsAuthenticated", value); }
        }

        public bool IsAuthenticatedWithCyveZoId
        {
            get
            {
                // True only when logged on and the default identity's active key pair differs from
                // UserKeyPair.Empty.
                var value = IsAuthenticated && Resolve.KnownIdentities.DefaultEncryptionIdentity.ActiveEncryptionKeyPair != CyveZo.Core.Service.UserKeyPair.Empty;
                // Reading the property also stores the computed value, so observers of
                // IsAuthenticatedWithCyveZoId are updated whenever it is read.
                this.IsAuthenticatedWithCyveZoId = value;
                return value;
            }
            private set { SetProperty<bool>("IsAuthenticatedWithCyveZoId", value); }
        }

        private Task OnNotification(SessionNotification notification)
        {
            switch (notification.NotificationType)
            {
                case SessionNotificationType.IdentityLogon:
                case SessionNotificationType.IdentityLogoff:
                    UpdateAuthenticationState();
                    break;

                default:
                    break;
            }
            return Constant.CompletedTask;
        }

        private void OnIsAuthenticatedChanged(bool isAuthenticated)
        {
            if (isAuthenticated)
            {
                this.authenticationTaskSource.SetResult(true);
            }
            else
            {
                this.authenticationTaskSource = new TaskCompletionSource<bool>();
            }
            // The result is discarded; the read exists to run the getter, which stores the fresh
            // value.
            IsAuthenticatedWithCyveZoId.ToString();
        }

        private void UpdateAuthenticationState()
        {
            IsAuthenticated = _knownIdentities.IsLoggedOn;
        }

        private TaskCompletionSource<bool> authenticationTaskSource = new TaskCompletionSource<bool>();

        public Task WhenAuthenticated()
        {
            // Returns the task of the current source. After a logoff, a task obtained earlier
            // stays completed, and a new call waits for the next logon.
            return this.authenticationTaskSource.Task;
        }
    }
}
