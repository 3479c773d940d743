/*
 * Registers the factories that build each signed-in user's secrets, notification and
 * secure-messenger services, and the view models shared by the desktop engine. Each service is
 * built in three layers: a caching layer, over a device layer, over a local store joined with a
 * REST client. The REST client gets the identity's REST form and the server address and timeout
 * from the user settings. The three view models are registered through Singleton, and their
 * factories take their dependencies from Resolve and TypeResolve when they run.
 */
using CyveZo.Abstractions;
using CyveZo.Api;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Service.Secrets;
using CyveZo.Core.Service.SecuredMessenger;
using CyveZo.Core.Service.UserNotification;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.Desktop
{
    /// <summary>
    /// The desktop engine's factories over the registered work folder: the signed-in user's
    /// secrets, notifications and messages through the account server, and the view models of
    /// identities and file operations.
    /// </summary>
    public static class DesktopFactory
    {
        public static void RegisterTypeFactories()
        {
            // Each lambda runs whenever the registration is used with an identity, so
            // RestApiBaseUrl, ApiTimeout and the work folder are read at that moment, not at
            // registration. The secrets and messenger local stores get the identity and the work
            // folder's file info.
            TypeMap.Register.New<LogOnIdentity, ISecretsService>(identity =>
                new CachingSecretsService(new DeviceSecretsService(new LocalSecretsService(identity, Resolve.WorkFolder.FileInfo), new ApiSecretsService(new AxSecretsApiClient(identity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout)))));
            // Same layering as the secrets chain, but the local notification store takes neither
            // the identity nor the work folder.
            TypeMap.Register.New<LogOnIdentity, INotificationService>(identity =>
                new CachingNotificationService(new DeviceNotificationService(new LocalNotificationService(), new ApiNotificationService(new AxNotificationApiClient(identity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout)))));
            TypeMap.Register.New<LogOnIdentity, ISecuredMessengerService>(identity =>
                new CachingSecuredMessengerService(new DeviceSecuredMessengerService(new LocalSecuredMessengerService(identity, Resolve.WorkFolder.FileInfo), new ApiSecuredMessengerService(new Api.SecuredMessenger.SecureMsgrDbApiClient(identity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout)))));

            // These factories resolve their arguments only when they run. FileOperationViewModel
            // also asks TypeResolve for an IStatusChecker and an IdentityViewModel.
            TypeMap.Register.Singleton(() => new IdentityViewModel(Resolve.FileSystemState, Resolve.KnownIdentities, Resolve.UserSettings, Resolve.SessionNotify));
            TypeMap.Register.Singleton(() => new FileOperationViewModel(Resolve.FileSystemState, Resolve.SessionNotify, Resolve.KnownIdentities, Resolve.ParallelFileOperation, TypeResolve.New<IStatusChecker>(), TypeResolve.New<IdentityViewModel>()));
            TypeMap.Register.Singleton(() => new MainViewModel(Resolve.FileSystemState, Resolve.UserSettings));
        }
    }
}
