using Android.App;
using Android.Content;
using Android.Net;

using CyveZo.Abstractions;
using CyveZo.Core.UI;

using System;

namespace CyveZo.App.Mobile.Platforms.Android.Implementation;

/// <summary>
/// Provides internet connectivity state for Android platform.
/// </summary>
public class InternetState : IInternetState
{
    private bool _isDisposed;
    private ConnectivityManager connectivityManager;

    /// <summary>
    /// Initializes a new instance of the <see cref="InternetState"/> class.
    /// </summary>
    public InternetState()
    {
        // MainActivity.MainContext must already be set when this is constructed; the service
        // lookup result is cast directly to ConnectivityManager.
        Activity mainActivity = MainActivity.MainContext;
        connectivityManager = (ConnectivityManager)mainActivity.GetSystemService(Context.ConnectivityService);
    }

    /// <summary>
    /// Gets a value indicating whether the device is connected to the internet.
    /// </summary>
    public bool Connected { get => GetCurrentNetworkState(); }

    private bool GetCurrentNetworkState()
    {
        // Settings are resolved on every read, so turning offline mode on or off affects the next
        // Connected check without recreating this object.
        var userSettings = TypeResolve.New<UserSettings>();
        if (userSettings.OfflineMode)
        {
            return false; // Force offline if the user has chosen the mode
        }

        // Read fresh each time so a network switch shows up on the next check.
        var activeNetwork = connectivityManager.ActiveNetwork;
        if (activeNetwork == null)
        {
            return false; // No active network, likely offline.
        }

        var capabilities = connectivityManager.GetNetworkCapabilities(activeNetwork);
        if (capabilities == null)
        {
            return false; // No network capabilities, likely offline.
        }

        // A network reporting none of these four transports counts as offline.
        return capabilities.HasTransport(TransportType.Wifi) ||
               capabilities.HasTransport(TransportType.Cellular) ||
               capabilities.HasTransport(TransportType.Ethernet) ||
               capabilities.HasTransport(TransportType.Bluetooth);
    }

    /// <summary>
    /// Clears the internet state.
    /// </summary>
    public IInternetState Clear()
    {
        return this;
    }

    /// <summary>
    /// Disposes the resources used by the <see cref="InternetState"/> class.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!disposing)
        {
            return;
        }

        // Repeated Dispose calls return here; nothing else is released.
        if (_isDisposed)
        {
            return;
        }

        _isDisposed = true;
    }

    /// <summary>
    /// Disposes the <see cref="InternetState"/> instance.
    /// </summary>
    public void Dispose()
    {
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }
}
