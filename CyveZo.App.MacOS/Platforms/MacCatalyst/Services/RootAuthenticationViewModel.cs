/*
 * Tracks whether a user is logged on and offers it both as bindable properties and as an awaitable
 * task. The constructor resolves KnownIdentities and SessionNotify, subscribes to session
 * notifications, binds a handler to IsAuthenticated changes and then reads the initial state.
 * Logon, logoff and folder-change notifications read IsLoggedOn again. The change handler
 * completes or replaces the TaskCompletionSource, so WhenAuthenticated callers wait until a logon
 * happens.
 */
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Core.Service;
using CyveZo.Core.Session;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.App.MacOS.Platforms.MacCatalyst.Services;

public class RootAuthenticationViewModel : ViewModelBase
{
    private readonly KnownIdentities _knownIdentities;
    private readonly SessionNotify _notificationMonitor;
    private TaskCompletionSource<bool> authenticationTaskSource = new();

    public RootAuthenticationViewModel()
    {
        _knownIdentities = TypeResolve.New<KnownIdentities>();
        _notificationMonitor = TypeResolve.New<SessionNotify>();
        _notificationMonitor.AddCommand(OnNotification);
        // The binding is registered before the first state read, so an initial logged-on state can
        // go through OnIsAuthenticatedChanged and complete the task source.
        BindPropertyChangedInternal<bool>(nameof(IsAuthenticated), OnIsAuthenticatedChanged);
        UpdateAuthenticationState();
    }

    public bool IsAuthenticated
    {
        get => GetProperty<bool>(nameof(IsAuthenticated));
        private set => SetProperty(nameof(IsAuthenticated), value);
    }

    public bool IsAuthenticatedWithCyveZoId
    {
        // Each read recomputes the value and stores it through the private setter; it checks the
        // default encryption identity from Core.Resolve, not the _knownIdentities field, against
        // UserKeyPair.Empty.
        get => IsAuthenticatedWithCyveZoId = IsAuthenticated && Core.Resolve.KnownIdentities.DefaultEncryptionIdentity.ActiveEncryptionKeyPair != UserKeyPair.Empty;
        private set => SetProperty<bool>(nameof(IsAuthenticatedWithCyveZoId), value);
    }

    private Task OnNotification(SessionNotification notification)
    {
        switch (notification.NotificationType)
        {
            case SessionNotificationType.FolderChange:
            case SessionNotificationType.UserLoggedOn:
            case SessionNotificationType.UserLoggedOff:
                UpdateAuthenticationState();
                break;
        }

        return Constant.CompletedTask;
    }

    private void OnIsAuthenticatedChanged(bool isAuthenticated)
    {
        if (isAuthenticated)
        {
            // TrySetResult has no effect if the source is already completed.
            authenticationTaskSource.TrySetResult(true);
        }
        else
        {
            // A new source means later WhenAuthenticated calls wait for the next logon instead of
            // getting the old completed task.
            authenticationTaskSource = new TaskCompletionSource<bool>();
        }

        // Reading the property is what refreshes IsAuthenticatedWithCyveZoId after each change of
        // IsAuthenticated.
        _ = IsAuthenticatedWithCyveZoId;
    }

    private void UpdateAuthenticationState()
    {
        IsAuthenticated = _knownIdentities.IsLoggedOn;
    }

    public Task WhenAuthenticated()
    {
        // While the user is logged on this task is already complete, so awaiting it returns at
        // once.
        return authenticationTaskSource.Task;
    }
}
