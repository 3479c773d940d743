using CyveZo.Abstractions;
using CyveZo.Api.Model.Secret;
using CyveZo.App.Entitlement.Contracts;
using CyveZo.App.Shared.Desktop.Components.PasswordManager;
using CyveZo.App.Shared.Desktop.Models;
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.Desktop.Services.Telemetry;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.ViewModels;
using CyveZo.App.Shared.ViewModels.Secret;
using CyveZo.Common;
using CyveZo.Content;
using CyveZo.Core.UI;
using Microsoft.AspNetCore.Components;
using Microsoft.Maui.ApplicationModel;

namespace CyveZo.App.Shared.Desktop.Components.Pages;

/// <summary>
/// Desktop password manager — search/filter list (left) plus a
/// detail/edit pane (right): master/detail, type-filter pills,
/// per-type icons + color band rows.
/// </summary>
public partial class PasswordManagerComponent : ComponentBase, IDisposable
{
    private enum PmMode { Empty, View, Edit, Create }

    private PmMode _mode = PmMode.Empty;
    /// <summary>
    /// Must be set in View and Edit modes; the markup dereferences it there.
    /// </summary>
    private SecretViewModel? _selected;
    private SecretType? _typeFilter;
    /// <summary>false = owned entries, true = sharedSecrets API.</summary>
    private bool _scopeShared;

    private bool _showTypePicker;
    private bool _showExportMenu;
    /// <summary>Blocking dim overlay while the (async) save is in flight.</summary>
    private bool _saving;
    private SecretType _createType = SecretType.Password;
    private string _savingMessage = "Saving…";

    // Edit works on a separate buffer, never applied to selected until
    // save succeeds → cancel fully reverts.
    private SecretPasswordViewModel? _ePwd;
    private SecretCardViewModel? _eCard;
    private SecretNoteViewModel? _eNote;

    private bool _disposed;
    private bool _refreshingStaleList;

    /// <summary>
    /// Desktop delete suppression (no-op/failing API must not resurrect the
    /// row). Two sets: <c>s_pendingDeletes</c> = hidden while the API call is
    /// in flight (cleared when it returns); <c>s_deletedSecrets</c> = confirmed
    /// success (hidden long-term, never auto-cleared). Static so it outlives
    /// component subscribe/unsubscribe; process-level filter on every visible list.
    /// </summary>
    private static readonly HashSet<Guid> s_pendingDeletes = new();
    /// <summary>
    /// Guards both delete sets, which are shared by every component instance across threads.
    /// </summary>
    private static readonly object s_pendingDeletesLock = new();
    private static readonly HashSet<Guid> s_deletedSecrets = new();

    /// <summary>
    /// Static and raised after every delete attempt, so each mounted instance re-filters its own
    /// list and detail pane.
    /// </summary>
    private static event Action? PendingDeletesChanged;
    /// <summary>
    /// Counts both in-flight and confirmed deletes, so a row stays hidden from the moment its
    /// delete starts; this is the check every visible list and row click uses.
    /// </summary>
    private static bool IsPendingDelete(Guid id) { lock (s_pendingDeletesLock) return s_pendingDeletes.Contains(id) || s_deletedSecrets.Contains(id); }
    /// <summary>
    /// Only confirmed deletes count here, so a list holding a row whose delete is still running or
    /// has failed does not trigger a refetch.
    /// </summary>
    private static bool IsDeleted(Guid id) { lock (s_pendingDeletesLock) return s_deletedSecrets.Contains(id); }

    private bool IsPaid => viewSecretViewModel.HasPaidSubscription;

    [Inject] private PaidFeaturegateService paidFeaturegateService { get; set; } = null!;
    [Inject] private IStatusAlertService StatusAlertService { get; set; } = null!;
    [Inject] private ViewSecretViewModel viewSecretViewModel { get; set; } = default!;
    [Inject] private EditSecretViewModel editSecretViewModel { get; set; } = default!;
    [Inject] private NewSecretViewModel newSecretViewModel { get; set; } = default!;
    [Inject] private SecretsListViewModel secretsListViewModel { get; set; } = default!;
    [Inject] private SecretService secretService { get; set; } = default!;

    /// <summary>
    /// If a cached list contains a secret that was deleted, force a fresh API
    /// fetch, so a navigate-away-and-back doesn't show a row that was deleted
    /// while this component was unmounted.
    /// </summary>
    private async Task RefreshIfListIsStaleAsync()
    {
        if (_disposed || _refreshingStaleList)
        {
            return;
        }

        var cached = secretsListViewModel.FilteredSecrets;
        if (cached is null || !cached.Any(s => IsDeleted(s.SecretGuid)))
        {
            return;
        }

        // Guards against a second refetch starting while one is still awaiting, since several
        // delete notifications can arrive back to back.
        _refreshingStaleList = true;
        try
        {
            secretsListViewModel.InvalidateCache();
            if (_scopeShared)
            {
                await secretsListViewModel.FilterSharedSecrets(SecretFilterOption.ShowAllShared);
            }
            else
            {
                await secretsListViewModel.FindSecrets();
            }
        }
        finally
        {
            _refreshingStaleList = false;
        }

        // The component may have been disposed during the awaited fetch.
        if (!_disposed)
        {
            StateHasChanged();
        }
    }

    private void OnPendingDeletesChanged()
    {
        // The event can be raised by another instance, so the work is queued on this component's
        // dispatcher before it touches state or renders.
        InvokeAsync(async () =>
        {
            if (_disposed)
            {
                return;
            }

            // Only drop the detail pane if a DELETE removed ITS row.
            if (_selected is not null && !VisibleSecrets().Any(s => s.SecretGuid == _selected.SecretGuid))
            {
                _selected = null;
                _mode = PmMode.Empty;
            }

            StateHasChanged();

            // Only re-fetches when the cached list still contains a deleted
            // guid — otherwise this only costs a re-render.
            await RefreshIfListIsStaleAsync();
        });
    }

    public void Dispose()
    {
        _disposed = true;
        // The event is static and holds a reference to this instance until removed; without this
        // line a disposed page would keep receiving delete notifications.
        PendingDeletesChanged -= OnPendingDeletesChanged;
    }

    protected override async Task OnInitializedAsync()
    {
        PendingDeletesChanged += OnPendingDeletesChanged;

        await secretsListViewModel.UpdateFreeUserSubscriptionAsync();
        // A failure here is ignored and the page still loads.
        try { viewSecretViewModel.InitializeUserSubscription(); } catch { /* identity already cached */ }
        try
        {
            viewSecretViewModel.UserEmail =
                CyveZo.Core.Resolve.KnownIdentities?.DefaultEncryptionIdentity?.UserEmail?.Address ?? string.Empty;
        }
        catch
        {
            viewSecretViewModel.UserEmail = string.Empty;
        }
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            await secretsListViewModel.FindSecrets();
            await InvokeAsync(StateHasChanged);
            await RefreshIfListIsStaleAsync();
        }

        await base.OnAfterRenderAsync(firstRender);
    }

    private IEnumerable<SecretViewModel> VisibleSecrets()
    {
        // Every list path filters pending-delete rows so incidental list
        // refreshes (add/update) can't resurrect a row the user just deleted.
        var items = secretsListViewModel.FilteredSecrets?.AsEnumerable() ?? new List<SecretViewModel>();
        // Applied before the type filter and on every render, so a refresh caused by add or update
        // cannot bring back a row being deleted.
        items = items.Where(s => !IsPendingDelete(s.SecretGuid));

        if (_typeFilter is { } t)
        {
            items = items.Where(s => s.SecretType == t);
        }

        // Materialised once because the markup calls Any() and then enumerates, and each pass
        // would otherwise re-run the locked lookups.
        return items.ToList();
    }

    private void SetTypeFilter(SecretType? t)
    {
        _typeFilter = t;
        StateHasChanged();
    }

    private async Task SetScope(bool shared)
    {
        if (_scopeShared == shared)
        {
            return;
        }

        // The selection and type filter are reset because the selected row may not exist in the
        // other scope's list.
        _scopeShared = shared;
        _showExportMenu = false;
        _selected = null;
        _mode = PmMode.Empty;
        _typeFilter = null;

        if (shared)
        {
            await secretsListViewModel.FilterSharedSecrets(SecretFilterOption.ShowAllShared);
        }
        else
        {
            await secretsListViewModel.FilterSecretsBy(SecretFilterOption.ShowAll);
        }

        StateHasChanged();
    }

    private void SelectSecret(SecretViewModel s)
    {
        // Clicks are ignored while the overlay is up and on rows whose delete is in progress.
        if (_saving || IsPendingDelete(s.SecretGuid)) { return; }
        _selected = s;
        secretService.SetCurrentSecret(s);
        viewSecretViewModel.Secret = s;
        _mode = PmMode.View;
        StateHasChanged();
    }

    private void ToggleExportMenu() { _showExportMenu = !_showExportMenu; StateHasChanged(); }

    private async Task ExportAs(string fileType)
    {
        _showExportMenu = false;
        await secretsListViewModel.ExportFile(fileType);
    }

    private async Task OnAddNewClick()
    {
        // Gate decision keyed to the cached secret count, so fetch it first
        // before deciding to gate.
        try { await ViewModelHelper.CheckFreeUserSecretsCountasync(); }
        catch { /* gate decision falls through to the cached count */ }

        // Free users at their limit get the upgrade prompt and stay on the list.
        if (!ViewModelHelper.CanAddNewSecret())
        {
            ShowPasswordLimitGate();
            return; // stay on the list page — no type picker, no form
        }

        // Create is type-first: pick Password / Card / Note, then form.
        _showTypePicker = true;
        StateHasChanged();
    }

    /// <summary>
    /// Shows the paid gate for the free-plan password entry limit.
    /// </summary>
    private void ShowPasswordLimitGate()
    {
        paidFeaturegateService.ShowPaidGate(
            CyveZo.Content.Resource.PromptPasswordManager,
            CyveZo.Content.Resource.FreePasswordLimitDescription,
            new[]
            {
                CyveZo.Content.Resource.UnlimitedPasswordEntriesFeature,
                CyveZo.Content.Resource.SaveCardsAndSecureNotesFeature,
                CyveZo.Content.Resource.ShareSecretsSecurelyFeature,
                CyveZo.Content.Resource.PrioritySupportTitle,
            },
            null);
    }

    private void BeginCreate(SecretType type)
    {
        _showTypePicker = false;
        _createType = type;
        _selected = null;
        secretService.SecretType = type;
        newSecretViewModel.Secret = new SecretViewModel(type,
            new SecretPasswordViewModel(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
            new SecretCardViewModel(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
            new SecretNoteViewModel(string.Empty, string.Empty),
            new List<SecretSharedUserViewModel>());
        newSecretViewModel.ErrorMessage = string.Empty;
        _mode = PmMode.Create;
        StateHasChanged();
    }

    private async Task SaveCreate()
    {
        _savingMessage = "Saving…";
        _saving = true;
        StateHasChanged();
        try
        {
            if (await newSecretViewModel.SaveSecretAsync())
            {
                DesktopTelemetry.PasswordManagerEntryAdded(newSecretViewModel.Secret?.SecretType.ToString());
                StatusAlertService.Success(Resource.NewSecretSuccess);
                // A new entry is owned by the user, so the list returns to the owned scope with
                // the show-all filter.
                _scopeShared = false;
                secretsListViewModel.SelectedSecretListFilter = SecretFilterOption.ShowAll;
                // Invalidated first so the following fetch goes to the API and includes the new
                // entry.
                secretsListViewModel.InvalidateCache();
                await secretsListViewModel.FindSecrets();
                _mode = PmMode.Empty;
                _selected = null;
            }
        }
        finally
        {
            // The overlay is lifted even when the save returns false or throws.
            _saving = false;
        }

        StateHasChanged();
    }

    private void CancelCreate()
    {
        _mode = _selected is null ? PmMode.Empty : PmMode.View;
        StateHasChanged();
    }

    private void StartEdit()
    {
        // Editing is only open to paid users; the call does nothing otherwise.
        if (_selected is null || !IsPaid) { return; }

        // Seed a SEPARATE edit buffer; _selected only changes on save
        // success. Cancel just drops the buffer.
        switch (_selected.SecretType)
        {
            case SecretType.Password:
                var pw0 = _selected.Password;
                _ePwd = new SecretPasswordViewModel(pw0.Title, pw0.Url, pw0.Username, pw0.SecretDesc, pw0.SecretValue);
                break;
            case SecretType.Card:
                var c0 = _selected.Card;
                // A null description is stored as an empty string in the buffer.
                _eCard = new SecretCardViewModel(c0.CardNumber, c0.SecretDesc ?? string.Empty, c0.NameOnCard, c0.SecurityCode, c0.ExpirationDate);
                break;
            case SecretType.Note:
                var n0 = _selected.Note;
                _eNote = new SecretNoteViewModel(n0.SecretDesc, n0.Note);
                break;
        }

        _mode = PmMode.Edit;
        StateHasChanged();
    }

    private async Task SaveEdit()
    {
        if (_selected is null) { return; }
        // The form closes before the call; on failure it returns to Edit with the buffer untouched
        // so the user's input is kept.
        _mode = PmMode.View;
        StateHasChanged();

        // Only the buffer for the selected type is seeded, so the others are null and the selected
        // entry's own values fill those slots.
        var edited = new SecretViewModel(_selected.SecretType,
            _ePwd ?? _selected.Password,
            _eCard ?? _selected.Card,
            _eNote ?? _selected.Note,
            _selected.SharedWith ?? new List<SecretSharedUserViewModel>());
        edited.SecretGuid = _selected.SecretGuid;
        editSecretViewModel.Secret = edited;
        _savingMessage = "Updating…";
        _saving = true;
        try
        {
            if (await editSecretViewModel.SaveSecretAsync())
            {
                StatusAlertService.Success(Resource.NewPasswordUpdatedText);
                // The selected entry changes only after the server accepts the save, which is what
                // lets Cancel revert by dropping the buffer.
                if (_ePwd is not null) { _selected.Password = _ePwd; }
                if (_eCard is not null) { _selected.Card = _eCard; }
                if (_eNote is not null) { _selected.Note = _eNote; }
                secretService.SetCurrentSecret(_selected);
                // Cleared so the next edit or save starts without values from this one.
                _ePwd = null; _eCard = null; _eNote = null;
            }
            else
            {
                _mode = PmMode.Edit;
                StatusAlertService.Error(editSecretViewModel.ErrorMessage);
            }
        }
        finally
        {
            _saving = false;
            StateHasChanged();
        }
    }

    private void CancelEdit()
    {
        _ePwd = null; _eCard = null; _eNote = null;
        _mode = PmMode.View;
        StateHasChanged();
    }

    private void CloseDetail()
    {
        _selected = null;
        _mode = PmMode.Empty;
        StateHasChanged();
    }

    private async Task DeleteSelected()
    {
        if (_selected is null || !IsPaid) { return; }

        // Confirm BEFORE the blocking overlay — otherwise Cancel leaves
        // _saving stuck true (overlay eats the whole UI).
        IPopup popup = TypeResolve.New<IPopup>();
        if (await popup.ShowAsync(PopupButtons.OkCancel, Resource.AlertText, Resource.DeleteSecretText, DoNotShowAgainOptions.Show) != PopupButtons.Ok)
        {
            return;
        }

        _savingMessage = "Deleting…";
        _saving = true;
        StateHasChanged();
        // Captured before any await so the finally block removes the same id even if the selection
        // changes meanwhile.
        Guid deletingId = _selected.SecretGuid;
        // Added before the API call so any render during the call already hides the row.
        lock (s_pendingDeletesLock) { s_pendingDeletes.Add(deletingId); }
        try
        {
            viewSecretViewModel.Secret = _selected;
            bool deleted = await viewSecretViewModel.TryDeleteSecretAsync();
            if (deleted)
            {
                // Record confirmed success so it stays hidden after the
                // pending entry is cleared.
                lock (s_pendingDeletesLock) { s_deletedSecrets.Add(deletingId); }
                StatusAlertService.Success(Resource.SecretDeletedText);

                // Force a fresh list fetch right after the delete.
                secretsListViewModel.InvalidateCache();
                if (_scopeShared) { await secretsListViewModel.FilterSharedSecrets(SecretFilterOption.ShowAllShared); }
                else { await secretsListViewModel.FindSecrets(); }
                _selected = null;
                _mode = PmMode.Empty;
            }
            else
            {
                StatusAlertService.Error(viewSecretViewModel.ErrorMessage);
            }
        }
        finally
        {
            _saving = false;
            // After a success the row stays hidden through the confirmed set; after a failure this
            // removal is what lets it show again.
            lock (s_pendingDeletesLock) { s_pendingDeletes.Remove(deletingId); }

            // Notify even on failed delete: row restore + detail-pane guard.
            PendingDeletesChanged?.Invoke();
        }

        // The page can be closed while the delete is awaited.
        if (!_disposed)
        {
            StateHasChanged();
        }
    }

    // --- helpers ---

    private bool IsSharedWithMe(SecretViewModel s)
    {
        // Case-insensitive + null-safe: entries can store differently-cased
        // or missing emails; report-as-false is the safe default.
        string me = (viewSecretViewModel.UserEmail ?? string.Empty).Trim();
        string owner = (s.OwnerEmail ?? string.Empty).Trim();
        // An empty email on either side counts as not shared with me; otherwise any owner other
        // than the user does, compared without case.
        if (me.Length == 0 || owner.Length == 0) { return false; }
        return !string.Equals(owner, me, StringComparison.OrdinalIgnoreCase);
    }

    private async Task OpenUrlAsync(string url)
    {
        if (!Uri.TryCreate(url.StartsWith("http") ? url : "https://" + url, UriKind.Absolute, out Uri? uri))
        {
            return;
        }

        try
        {
            await Launcher.Default.OpenAsync(uri);
        }
        catch
        {
            // Browser launch unavailable — no-op.
        }
    }

    private async Task SuggestPasswordFor(SecretPasswordViewModel p)
    {
        try
        {
            // Writes into whichever model the form passed in, the edit buffer or the new entry.
            p.SecretValue = await SecretsApiHelper.SuggestPasswordAsync();
        }
        catch
        {
            // No suggestion available (server error / offline) — keep the typed value.
        }

        StateHasChanged();
    }
}
