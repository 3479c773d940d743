/*
 * Caches whether a network interface is up. It asks the platform once, then keeps that answer
 * until Clear.
 */
using System.Net.NetworkInformation;
using CyveZo.Abstractions;

namespace CyveZo.Core.Runtime
{
    /// <summary>
    /// Whether a network is up, asked again after Clear.
    /// </summary>
    public class InternetState : IInternetState
    {
        private bool? _connected;

        public bool Connected
        {
            get
            {
                if (!_connected.HasValue)
                {
                    // GetIsNetworkAvailable counts any interface that is up, other than loopback
                    // and tunnel, so a local network without internet counts as connected.
                    _connected = NetworkInterface.GetIsNetworkAvailable();
                }
                return _connected.Value;
            }
        }

        public IInternetState Clear()
        {
            _connected = null;
            // Returns itself, so state.Clear().Connected asks the platform again.
            return this;
        }
    }
}
