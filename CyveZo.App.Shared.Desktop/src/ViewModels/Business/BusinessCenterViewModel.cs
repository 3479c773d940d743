/*
 * Holds the state of the business-center screen: a loaded snapshot of business groups, the
 * selection and filters, a confirmation dialog for master-key actions, an editable details draft
 * and a toast. Each change goes through the service inside RunBusyAsync, which sets IsBusy and
 * turns thrown exceptions into failed results. On success the code shows a toast and reloads, and
 * on failure it sets an error text. Every state change raises Changed through Notify. A session
 * counter is bumped by Reset when the user changes or premium features update, and loads that
 * finish after that drop their result.
 */
using CyveZo.Abstractions;
using CyveZo.App.Shared.Desktop.Models.Business;
using CyveZo.App.Shared.Desktop.Services.Business;
using CyveZo.Core.Session;
using static CyveZo.Abstractions.TypeResolve;


namespace CyveZo.App.Shared.Desktop.ViewModels.Business;




public sealed class BusinessCenterViewModel
{
    public const string OfflineChangesText = "Offline. Changes are disabled until you reconnect.";
    private const string UnexpectedErrorText = "Something went wrong. Please try again.";
    private const string GuidesUrl = "https://www.vendor.example/guides/";
    private const string AccountUrl = "https://account.vendor.example/en/";

    private readonly IBusinessCenterService _service;

    /// <summary>Changes on every reset, so a load that finishes afterwards is discarded.</summary>
    private int _session;

    public BusinessCenterViewModel(IBusinessCenterService service)
    {
        _service = service;
        CyveZo.Core.Resolve.SessionNotify.AddCommand(OnSessionNotificationAsync);
    }

    public string Search { get; set; } = "";
    public event Action? Changed;

    public BusinessSnapshot? Data { get; private set; }
    public bool IsLoading { get; private set; }
    public bool IsBusy { get; private set; }
    public string? LoadError { get; private set; }
    public bool IsStale { get; private set; }
    public BusinessTab Tab { get; set; } = BusinessTab.Groups;
    public GroupFilter Filter { get; set; } = GroupFilter.All;
    public string? SelectedGroupId { get; private set; }

    public BusinessAction PendingAction { get; private set; } = BusinessAction.None;
    public bool Understood { get; set; }
    public string? TransferTargetEmail { get; set; }
    public string? DialogError { get; private set; }

    public string? Toast { get; private set; }
    public bool ToastIsError { get; private set; }

    public bool IsEditingDetails { get; private set; }
    public BusinessDetails DetailsDraft { get; private set; } = new();
    public string? DetailsError { get; private set; }

    public BusinessSummary? Summary => Data?.Summary;
    /// <summary>
    /// Never null: with no snapshot it yields an empty array, so the counts and filters below work
    /// before the first load.
    /// </summary>
    public IReadOnlyList<BusinessGroup> Groups => (IReadOnlyList<BusinessGroup>?)Data?.Groups ?? Array.Empty<BusinessGroup>();
    /// <summary>
    /// Falls back to the first group when SelectedGroupId is null or matches no loaded group, and
    /// is null only when there are no groups.
    /// </summary>
    public BusinessGroup? SelectedGroup =>
        Groups.FirstOrDefault(g => g.Id == SelectedGroupId) ?? Groups.FirstOrDefault();

    /// <summary>
    /// Empty string when no summary is loaded, and passed as is to the service calls that take the
    /// subscription id.
    /// </summary>
    private string BusinessSubscriptionId => Summary?.BusinessId ?? "";

    // Summary figures
    public int MasterKeyActiveCount => Groups.Count(g => g.MasterKeyEnabled);
    /// <summary>
    /// Counts only groups with the master key on: a group with PendingCount 2 and the key on, plus
    /// a group with PendingCount 5 and the key off, gives 2.
    /// </summary>
    public int PendingApprovalsTotal => Groups.Where(g => g.MasterKeyEnabled).Sum(g => g.PendingCount);
    public IReadOnlyList<BusinessGroup> MyPendingApprovals =>
        Groups.Where(g => g.NeedsMyApproval).ToList();

    /// <summary>
    /// Applies the state filter first, then a case-insensitive substring match on the name. A blank
    /// or whitespace Search matches every group, and Pending covers both PendingApproval and
    /// ActionRequired.
    /// </summary>
    public IEnumerable<BusinessGroup> FilteredGroups =>
        Groups.Where(g => Filter switch
        {
            GroupFilter.Enabled => g.State == MasterKeyState.Enabled,
            GroupFilter.Pending => g.State is MasterKeyState.PendingApproval or MasterKeyState.ActionRequired,
            GroupFilter.Disabled => g.State == MasterKeyState.Disabled,
            _ => true,
        })
        .Where(g => string.IsNullOrWhiteSpace(Search) || g.Name.Contains(Search, StringComparison.OrdinalIgnoreCase));

    public Task LoadAsync() => LoadCoreAsync(refresh: false);
    public Task RefreshAsync() => LoadCoreAsync(refresh: true);

    private async Task LoadCoreAsync(bool refresh)
    {
        // Captures the session before awaiting, so if Reset runs in the meantime the values differ
        // and the result is dropped.
        int session = _session;
        // The loading flag is set only for the first load, so a refresh keeps showing the existing
        // data.
        IsLoading = Data == null;
        LoadError = null;
        Notify();
        try
        {
            BusinessSnapshot snapshot = await _service.LoadAsync(refresh);
            if (session != _session) { return; }
            Data = snapshot;
            IsStale = snapshot.IsOffline;
            // Keeps an existing selection across reloads and picks the first group only when
            // nothing is selected.
            SelectedGroupId ??= snapshot.Groups.FirstOrDefault()?.Id;
        }
        catch (BusinessCenterException ex)
        {
            // A service exception's message is shown as is, while any other exception is reported
            // and replaced by a generic text.
            ShowLoadError(session, ex.Message);
        }
        catch (Exception ex)
        {
            New<IReport>().Exception(ex);
            ShowLoadError(session, "We couldn't reach CyveZo. Showing the last known information.");
        }
        finally
        {
            // Runs even for a discarded session, so IsLoading is always cleared and the view is
            // notified.
            IsLoading = false;
            Notify();
        }
    }

    private void ShowLoadError(int session, string message)
    {
        if (session != _session) { return; }
        // Marks the data as stale only when an earlier snapshot is still displayed; with no data,
        // the error text stands alone.
        IsStale = Data != null;
        LoadError = message;
    }

    public void SelectGroup(string id)
    {
        SelectedGroupId = id;
        Notify();
    }

    private Task OnSessionNotificationAsync(SessionNotification notification)
    {
        if (notification.NotificationType is SessionNotificationType.UserChanged or SessionNotificationType.PremiumFeaturesUpdated)
        {
            Reset();
        }

        return Task.CompletedTask;
    }

    private void Reset()
    {
        // Incrementing first makes any load already awaiting the service discard its result.
        Interlocked.Increment(ref _session);
        Data = null;
        LoadError = null;
        IsStale = false;
        SelectedGroupId = null;
        PendingAction = BusinessAction.None;
        DialogError = null;
        Toast = null;
        IsEditingDetails = false;
        DetailsDraft = new BusinessDetails();
        DetailsError = null;
        Tab = BusinessTab.Groups;
        Filter = GroupFilter.All;
        Search = "";
        Notify();
    }

    // `!IsStale`, not `IsOnline`: a cached snapshot can outlive its own OnlineState.


    public bool CanMutate => !IsStale && !IsBusy && Data != null;
    public bool CanManageMasterKey(BusinessGroup g) => CanMutate && g.CanManage;
    public bool CanTransfer => CanMutate && (Summary?.IsMasterKeyOwner ?? false);
    public IReadOnlyList<BusinessAdmin> TransferCandidates =>
        Summary?.Administrators ?? Array.Empty<BusinessAdmin>();

    /// <summary>Why an action is inactive, or <c>null</c> when it isn't.</summary>
    public string? WhyDisabled(BusinessAction a, BusinessGroup g)
    {
        // Checks run in order and the first match wins, so the offline text takes precedence over
        // permission reasons.
        if (IsStale) { return OfflineChangesText; }
        if (!g.CanManage)
        {
            return "Only business administrators, the Master Key Owner and this group's admins can change this.";
        }
        if (a == BusinessAction.TransferOwnership && Summary?.IsMasterKeyOwner != true)
        {
            return "Only the current Master Key Owner can transfer ownership.";
        }
        if (a == BusinessAction.EnableMasterKey && Summary?.Owner == null)
        {
            return "Select a Master Key Owner first.";
        }
        return null;
    }

    public void OpenDialog(BusinessAction action)
    {
        // Clears the acknowledgement and the transfer target, so input from a previous dialog
        // can't confirm the new one.
        PendingAction = action;
        Understood = false;
        DialogError = null;
        TransferTargetEmail = null;
        Notify();
    }

    public void CloseDialog()
    {
        PendingAction = BusinessAction.None;
        DialogError = null;
        Notify();
    }

    /// <summary>
    /// Reject needs nothing extra, transfer needs a target email, and every other action needs
    /// Understood to be set.
    /// </summary>
    public bool CanConfirmDialog => PendingAction switch
    {
        BusinessAction.None => false,
        BusinessAction.Reject => true,
        BusinessAction.TransferOwnership => !string.IsNullOrEmpty(TransferTargetEmail),
        _ => Understood,
    };

    public async Task ConfirmDialogAsync()
    {
        // Prevents a second submission while another operation runs.
        if (!CanConfirmDialog || IsBusy) { return; }
        // Copied before awaiting, so the success text matches the action that actually ran.
        BusinessAction action = PendingAction;
        DialogError = null;

        // The selected group is read at confirmation time; with no group, group actions fall
        // through to a NotAuthorized failure.
        OperationResult result = await RunBusyAsync(() => ExecuteActionAsync(action, SelectedGroup));
        if (result.Succeeded)
        {
            PendingAction = BusinessAction.None;
            ShowToast(SuccessText(action), error: false);
            // The dialog is cleared and the toast raised before the reload starts, so the view
            // updates before loading finishes.
            await LoadAsync();
        }
        else
        {
            // A message on the result takes precedence; otherwise the denial reason is mapped to a
            // generic text.
            DialogError = result.Message ?? DenialText(result.Reason);
            Notify();
        }
    }

    /// <summary>
    /// Group actions require a group; TransferOwnership does not, and it sends an empty email if
    /// none was entered.
    /// </summary>
    private Task<OperationResult> ExecuteActionAsync(BusinessAction action, BusinessGroup? group) => action switch
    {
        BusinessAction.EnableMasterKey when group != null =>
            _service.UpdateMasterKeyAsync(group.Id, BusinessSubscriptionId, true),
        BusinessAction.DisableMasterKey when group != null =>
            _service.UpdateMasterKeyAsync(group.Id, BusinessSubscriptionId, false),
        BusinessAction.Approve when group != null =>
            _service.ApproveMasterKeyAsync(group.Id),
        BusinessAction.Reject when group != null =>
            _service.RejectMasterKeyAsync(group.Id),
        BusinessAction.TransferOwnership =>
            _service.TransferOwnershipAsync(TransferTargetEmail ?? "", BusinessSubscriptionId),
        _ => Task.FromResult(OperationResult.Fail(DenialReason.NotAuthorized)),
    };

    private async Task<OperationResult> RunBusyAsync(Func<Task<OperationResult>> operation)
    {
        IsBusy = true;
        Notify();
        try
        {
            // Awaiting inside the try means an asynchronous failure from the service is caught
            // here and not passed to the caller.
            return await operation();
        }
        catch (Exception ex)
        {
            New<IReport>().Exception(ex);
            return OperationResult.Fail(DenialReason.None, UnexpectedErrorText);
        }
        finally
        {
            // Cleared without Notify; each caller notifies afterwards through ShowToast or Notify.
            IsBusy = false;
        }
    }

    public void OpenGuide(string guide) => OpenWebPage(GuidesUrl + guide + "/");

    /// <summary>Open a page of the account site.</summary>
    public void OpenAccountPage(string section) => OpenWebPage(AccountUrl + section);

    private void OpenWebPage(string url)
    {
        try
        {
            // A malformed URL throws from the Uri constructor and, like a browser failure, ends in
            // an error toast.
            New<IBrowser>().OpenUri(new Uri(url));
        }
        catch (Exception ex)
        {
            ReportFailure(ex, "We couldn't open the web page. Please try again.");
        }
    }

    public void ReportFailure(Exception exception, string message)
    {
        New<IReport>().Exception(exception);
        ShowToast(message, error: true);
    }

    // Details

    // Draft/save so a half-typed value can never reach the API.
    public bool CanEditDetails => CanMutate && (Summary?.IsBusinessAdmin ?? false);

    public void BeginEditDetails()
    {
        // Does nothing unless editing is allowed at this moment.
        if (!CanEditDetails || Summary == null) { return; }
        // The user edits a clone, so the displayed summary stays unchanged until a save succeeds
        // and the data reloads.
        DetailsDraft = Summary.Details.Clone();
        DetailsError = null;
        IsEditingDetails = true;
        Notify();
    }

    public void CancelEditDetails()
    {
        // The draft is left as it is; the next BeginEditDetails replaces it with a fresh clone.
        IsEditingDetails = false;
        DetailsError = null;
        Notify();
    }

    public async Task SaveDetailsAsync()
    {
        if (!IsEditingDetails || IsBusy) { return; }
        // Only the name is validated locally; the other fields go to the service as typed.
        if (string.IsNullOrWhiteSpace(DetailsDraft.Name))
        {
            DetailsError = "Enter the business name.";
            Notify();
            return;
        }
        DetailsError = null;
        OperationResult result = await RunBusyAsync(() => _service.UpdateDetailsAsync(BusinessSubscriptionId, DetailsDraft));
        if (!result.Succeeded)
        {
            DetailsError = result.Message ?? DenialText(result.Reason);
            Notify();
            return;
        }
        IsEditingDetails = false;
        ShowToast("Business details saved.", error: false);
        // Uses the refresh variant of the load, whereas the dialog actions and reminders call
        // LoadAsync.
        await RefreshAsync();
    }

    // Reminders

    public bool CanSendReminders => false;

    public async Task RemindAsync(BusinessGroup group, BusinessMember member)
    {
        // Failures become an error toast rather than a dialog error.
        OperationResult result = await RunBusyAsync(() => _service.SendReminderAsync(group.Id, member.Id));
        if (!result.Succeeded)
        {
            ShowToast(result.Message ?? DenialText(result.Reason), error: true);
            return;
        }
        ShowToast($"Reminder sent to {member.Name}.", error: false);
        await LoadAsync();
    }

    // Toasts

    public void DismissToast()
    {
        Toast = null;
        Notify();
    }

    private void ShowToast(string text, bool error)
    {
        // Only one toast is shown at a time; a new one replaces both the text and its error flag.
        Toast = text;
        ToastIsError = error;
        Notify();
    }

    private static string SuccessText(BusinessAction a) => a switch
    {
        BusinessAction.EnableMasterKey => "Master key enabled. Members must now approve.",
        BusinessAction.DisableMasterKey => "Master key disabled for this group.",
        BusinessAction.Approve => "Approved. Files you encrypt from now on can be recovered by authorized admins.",
        BusinessAction.Reject => "You declined master key access. Your new files are not recoverable by admins.",
        BusinessAction.TransferOwnership => "Master Key ownership transferred.",
        _ => "Done.",
    };

    /// <summary>Action-specific text is preferred where it exists.</summary>
    public static string DenialText(DenialReason r) => r switch
    {
        DenialReason.ReauthenticationRequired => "Please confirm your identity again to continue.",
        DenialReason.Offline => "You are offline. Changes are disabled.",
        _ => "You don't have permission to do that. Your permissions may have changed. Refresh and try again.",
    };

    /// <summary>
    /// Every state change ends here, and the Changed subscribers run synchronously on the calling
    /// thread.
    /// </summary>
    private void Notify() => Changed?.Invoke();
}
