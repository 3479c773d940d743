/*
 * Contract for loading a business snapshot and running master key and detail actions. Each call
 * takes an optional cancellation token and returns an operation result.
 */
using System.Threading;
using System.Threading.Tasks;
using CyveZo.App.Shared.Desktop.Models.Business;

namespace CyveZo.App.Shared.Desktop.Services.Business;

/// <summary>Master Key Business Center data + owner actions.</summary>
public interface IBusinessCenterService
{
    /// <summary>
    /// Refresh defaults to false, and how it changes the load is left to implementations.
    /// </summary>
    Task<BusinessSnapshot> LoadAsync(bool refresh = false, CancellationToken ct = default);

    Task<OperationResult> UpdateMasterKeyAsync(string groupId, string businessSubscriptionId, bool isMasterKeyEnabled, CancellationToken ct = default);
    Task<OperationResult> ApproveMasterKeyAsync(string groupId, CancellationToken ct = default);
    Task<OperationResult> RejectMasterKeyAsync(string groupId, CancellationToken ct = default);
    /// <summary>
    /// Ownership transfer identifies the new owner by email and subscription, not by group.
    /// </summary>
    Task<OperationResult> TransferOwnershipAsync(string newOwnerEmail, string businessSubscriptionId, CancellationToken ct = default);

    Task<OperationResult> UpdateDetailsAsync(string businessSubscriptionId, BusinessDetails details, CancellationToken ct = default);

    /// <summary>
    /// A reminder targets one member within one group.
    /// </summary>
    Task<OperationResult> SendReminderAsync(string groupId, string memberId, CancellationToken ct = default);
}
