using System;
using System.Net.NetworkInformation;

using CyveZo.Abstractions;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;

namespace CyveZo.DesktopXwt.Implementation
{
    /// <summary>
    /// The version of this program, from its assembly.
    /// </summary>
    public class DesktopVersion : IVersion
    {
        public Version Current => typeof(DesktopVersion).Assembly.GetName().Version;
    }

    /// <summary>
    /// Whether a network other than the loopback one is up, asked again after Clear.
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
                    _connected = NetworkInterface.GetIsNetworkAvailable();
                }
                return _connected.Value;
            }
        }

        public IInternetState Clear()
        {
            _connected = null;
            return this;
        }
    }

    /// <summary>
    /// Desktop file managers watch their folders themselves: there is nothing to tell them.
    /// </summary>
    public class FileExplorer : IFileExplorer
    {
        public void Notify()
        {
        }
    }
}
