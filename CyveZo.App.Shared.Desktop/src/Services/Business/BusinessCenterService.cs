/*
 * Loads a business's dashboard and per-group details through the mobile IBusinessService, maps
 * them into a BusinessSnapshot, and runs admin actions such as master key changes, ownership
 * transfer and details updates. Each call first resolves a service for the signed-in identity
 * through BusinessService(), which throws when nobody is signed in. LoadAsync turns failures into
 * a BusinessCenterException with a user-facing message. The action methods instead return an
 * OperationResult carrying a DenialReason. The _lastLoadWasOffline flag links one LoadAsync call
 * to the next, so a load served offline is refreshed once the connection returns.
 */
using System.Net;

using CyveZo.Abstractions;
using CyveZo.App.Shared.Business.Models;
using CyveZo.App.Shared.Business.Service;
using CyveZo.App.Shared.Desktop.Models.Business;
using CyveZo.Common;
using CyveZo.Core.Crypto;
using CyveZo.Core.UI;

namespace CyveZo.App.Shared.Desktop.Services.Business;

/// <summary>
/// Desktop implementation of <see cref="IBusinessCenterService"/>, backed by the pre-existing
/// mobile <see cref="IBusinessService"/>. Exceptions are translated at this seam so that no
/// mobile offline/HTTP type surfaces in the shared admin UI.
/// </summary>
public sealed class BusinessCenterService : IBusinessCenterService
{
    /// <summary>
    /// Returned by TransferOwnershipAsync when the requested new owner is the signed-in identity
    /// itself.
    /// </summary>
    private const string SameOwnerMessage =
        "You are signed in as this admin. Select a different admin to become the new Master Key Owner.";

    /// <summary>
    /// Written only after a successful load, so a load that throws leaves the previous value in
    /// place for the next LoadAsync.
    /// </summary>
    private bool _lastLoadWasOffline;

    public async Task<BusinessSnapshot> LoadAsync(bool refresh = false, CancellationToken ct = default)
    {
        // Resolved outside the try, so a missing sign-in reaches the caller as the
        // BusinessCenterException raised by BusinessService.
        IBusinessService service = BusinessService();

        // Refresh when asked, or when the last load was served offline and the connection is back.
        if (refresh || (_lastLoadWasOffline && TypeResolve.New<CyveZoOnlineState>().IsOnline))
        {
            service.Refresh();
        }

        try
        {
            // The service calls take no token, so cancellation is checked only between awaits;
            // OperationCanceledException matches none of the catches and reaches the caller.
            ct.ThrowIfCancellationRequested();
            BusinessDashboardApiModel dashboard = await service.DashboardAsync();
            ct.ThrowIfCancellationRequested();
            // A 404 on group details gives an empty map rather than failing, so the dashboard
            // still loads.
            IReadOnlyDictionary<long, BusinessGroupDetailApiModel> detailsByGroup =
                await LoadGroupDetailsAsync(service, dashboard.BusinessSubscriptionId);

            // Recorded from the current connection state and also passed into the snapshot, so the
            // UI and the next refresh decision see the same value.
            _lastLoadWasOffline = TypeResolve.New<CyveZoOnlineState>().IsOffline;
            return BusinessSnapshotMapper.ToSnapshot(
                dashboard, detailsByGroup, service.Identity.UserEmail.Address, _lastLoadWasOffline);
        }
        catch (ApiException ex) when (ex.HttpStatusCode == HttpStatusCode.NotFound)
        {
            // This NotFound filter must come before the general ApiException catch, which takes
            // every other status.
            throw new BusinessCenterException("Business information is only available to members of a business.", ex);
        }
        catch (CyveZo.Api.UnauthorizedException ex)
        {
            throw new BusinessCenterException("Your session has expired. Please sign in again.", ex);
        }
        catch (OfflineApiException ex)
        {
            throw new BusinessCenterException(
                "You're offline and no business information is stored on this device yet. Connect to CyveZo and refresh.", ex);
        }
        catch (ApiException ex)
        {
            throw new BusinessCenterException("Business information could not be loaded. Please try again later.", ex);
        }
    }

    /// <summary>
    /// groupId must parse as a long; for example "abc" yields NotAuthorized without any call to the
    /// service.
    /// </summary>
    public Task<OperationResult> UpdateMasterKeyAsync(string groupId, string businessSubscriptionId, bool isMasterKeyEnabled, CancellationToken ct = default) =>
        ExecuteAsync(groupId, (service, id) => service.UpdateMasterKeyAsync(id, businessSubscriptionId, isMasterKeyEnabled), ct);

    public Task<OperationResult> ApproveMasterKeyAsync(string groupId, CancellationToken ct = default) =>
        ExecuteAsync(groupId, (service, id) => service.ApproveMasterKeyAsync(id), ct);

    /// <summary>
    /// Rejecting in this layer maps to the service's DeclineMasterKeyAsync.
    /// </summary>
    public Task<OperationResult> RejectMasterKeyAsync(string groupId, CancellationToken ct = default) =>
        ExecuteAsync(groupId, (service, id) => service.DeclineMasterKeyAsync(id), ct);

    public Task<OperationResult> TransferOwnershipAsync(string newOwnerEmail, string businessSubscriptionId, CancellationToken ct = default)
    {
        // Blank input is denied locally as NotAuthorized, without a network call.
        if (string.IsNullOrWhiteSpace(newOwnerEmail) || string.IsNullOrEmpty(businessSubscriptionId))
        {
            return Task.FromResult(OperationResult.Fail(DenialReason.NotAuthorized));
        }

        string newOwner = newOwnerEmail.Trim();
        // The comparison uses the trimmed input and ignores case, so a padded or differently cased
        // copy of the signed-in address is still the same owner.
        if (string.Equals(TypeResolve.New<KnownIdentities>().DefaultEncryptionIdentity.UserEmail.Address, newOwner, StringComparison.OrdinalIgnoreCase))
        {
            return Task.FromResult(OperationResult.Fail(DenialReason.NotAuthorized, SameOwnerMessage));
        }

        return ExecuteAsync(service => service.TransferOwnershipAsync(newOwner, businessSubscriptionId), ct);
    }

    public Task<OperationResult> UpdateDetailsAsync(string businessSubscriptionId, BusinessDetails details, CancellationToken ct = default)
    {
        // Name is the only detail field required to be non-blank.
        if (details is null || string.IsNullOrWhiteSpace(details.Name) || string.IsNullOrEmpty(businessSubscriptionId))
        {
            return Task.FromResult(OperationResult.Fail(DenialReason.NotAuthorized));
        }

        // The dashboard fetch runs inside ExecuteAsync, so its failures map to DenialReasons just
        // like the update call.
        return ExecuteAsync(async service =>
        {
            // Country is dashboard-owned cascade state; round-trip the value the server already returned.
            BusinessCountryApiModel country = (await service.DashboardAsync()).Information?.Country
                ?? new BusinessCountryApiModel();
            // Every text field is trimmed, the country is copied from the dashboard with missing
            // parts set to empty strings, and the update is stamped with the current UTC time.
            BusinessDetailsUpdateApiModel update = new()
            {
                Name = details.Name.Trim(),
                Address = details.Address.Trim(),
                PostalCode = details.PostalCode.Trim(),
                City = details.City.Trim(),
                PhoneNumber = details.PhoneNumber.Trim(),
                InvoiceEmail = details.InvoiceEmail.Trim(),
                Country = new BusinessCountryUpdateApiModel
                {
                    CultureName = country.CultureName ?? "",
                    LanguageCultureName = country.LanguageCultureName ?? "",
                    RegionNativeName = country.RegionNativeName ?? "",
                },
                EuVatNumber = new BusinessVatNumberApiModel { VatNumber = details.VatNumber.Trim() },
                UpdatedUtc = DateTime.UtcNow,
            };
            return await service.UpdateDetailsAsync(businessSubscriptionId, update);
        }, ct);
    }

    public Task<OperationResult> SendReminderAsync(string groupId, string memberId, CancellationToken ct = default)
    {
        // Returns a NotAuthorized failure with a message and does not contact the service.
        return Task.FromResult(OperationResult.Fail(DenialReason.NotAuthorized, "Approval reminders are not available yet."));
    }

    private static async Task<IReadOnlyDictionary<long, BusinessGroupDetailApiModel>> LoadGroupDetailsAsync(IBusinessService service, string businessSubscriptionId)
    {
        try
        {
            // The first detail row per group is kept.
            IReadOnlyList<BusinessGroupDetailApiModel> details = await service.GroupDetailsAsync(businessSubscriptionId);
            // Rows are grouped by GroupId and only the first of each group is kept; for example,
            // two rows for group 7 at positions 0 and 3 keep the one at position 0.
            return details.GroupBy(detail => detail.GroupId).ToDictionary(g => g.Key, g => g.First());
        }
        catch (ApiException ex) when (ex.HttpStatusCode == HttpStatusCode.NotFound)
        {
            return new Dictionary<long, BusinessGroupDetailApiModel>();
        }
    }

    /// <summary>
    /// Parses the string id, then defers to the other overload for service resolution and error
    /// mapping.
    /// </summary>
    private static async Task<OperationResult> ExecuteAsync(string groupId, Func<IBusinessService, long, Task<bool>> call, CancellationToken ct)
    {
        if (!long.TryParse(groupId, out long id))
        {
            return OperationResult.Fail(DenialReason.NotAuthorized);
        }

        return await ExecuteAsync(service => call(service, id), ct);
    }

    private static async Task<OperationResult> ExecuteAsync(Func<IBusinessService, Task<bool>> call, CancellationToken ct)
    {
        try
        {
            // Pre-flight only: the mobile service surface takes no CancellationToken.
            ct.ThrowIfCancellationRequested();
            IBusinessService service = BusinessService();
            // A true result becomes Ok and a false result becomes NotAuthorized.
            return await call(service)
                ? OperationResult.Ok()
                : OperationResult.Fail(DenialReason.NotAuthorized);
        }
        catch (OfflineApiException)
        {
            return OperationResult.Fail(DenialReason.Offline);
        }
        catch (CyveZo.Api.UnauthorizedException)
        {
            return OperationResult.Fail(DenialReason.ReauthenticationRequired);
        }
        catch (ApiException)
        {
            return OperationResult.Fail(DenialReason.NotAuthorized);
        }
        catch (BusinessCenterException ex)
        {
            // This exception comes from BusinessService when nobody is signed in, and its message
            // is passed through to the user.
            return OperationResult.Fail(DenialReason.ReauthenticationRequired, ex.Message);
        }
    }

    /// <summary>
    /// Resolved anew on each call for the current default encryption identity, so a change of
    /// sign-in takes effect on the next operation.
    /// </summary>
    private static IBusinessService BusinessService()
    {
        LogOnIdentity identity = TypeResolve.New<KnownIdentities>().DefaultEncryptionIdentity;
        if (identity == LogOnIdentity.Empty)
        {
            throw new BusinessCenterException("Sign in to see your business information.");
        }

        return TypeResolve.New<LogOnIdentity, IBusinessService>(identity);
    }
}
