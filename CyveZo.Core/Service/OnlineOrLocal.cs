using System;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Common;

namespace CyveZo.Core.Service
{
    /// <summary>
    /// How the Device services choose: the remote service while the application is online, the
    /// local one when it is offline or when the account server cannot be reached, which then also
    /// sets the application offline.
    /// </summary>
    internal static class OnlineOrLocal
    {
        public static async Task<T> CallAsync<T>(Func<Task<T>> remote, Func<Task<T>> local)
        {
            CyveZoOnlineState onlineState = TypeResolve.New<CyveZoOnlineState>();
            if (onlineState.IsOnline)
            {
                try
                {
                    return await remote().ConfigureAwait(false);
                }
                catch (OfflineApiException)
                {
                    onlineState.IsOffline = true;
                }
            }
            return await local().ConfigureAwait(false);
        }

        public static Task CallAsync(Func<Task> remote, Func<Task> local)
        {
            return CallAsync<bool>(async () => { await remote().ConfigureAwait(false); return true; }, async () => { await local().ConfigureAwait(false); return true; });
        }

        /// <summary>
        /// What a Null service throws: there is no account server to call.
        /// </summary>
        public static OfflineApiException NoServer()
        {
            return new OfflineApiException("No account server is configured.", new InvalidOperationException("The service has no remote side."));
        }
    }
}
