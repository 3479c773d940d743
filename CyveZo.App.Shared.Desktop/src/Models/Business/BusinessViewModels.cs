using System;
using System.Collections.Generic;
using System.Linq;
using CyveZo.Core.Services;

namespace CyveZo.App.Shared.Desktop.Models.Business;

/// <summary>
/// UI-facing models for the Company Hub. Display-shaped: read-only name/email
/// profile cards and pre-masked identifiers.
/// </summary>

public sealed record OperationResult(bool Succeeded, DenialReason Reason = DenialReason.None, string? Message = null)
{
    /// <summary>
    /// Success always carries DenialReason.None and no message.
    /// </summary>
    public static OperationResult Ok() => new(true);
    public static OperationResult Fail(DenialReason reason, string? message = null) => new(false, reason, message);
}

/// <summary>An organization administrator. The owner (holder of the company
/// master key) is marked with <c>IsMasterKeyOwner</c>.</summary>
public sealed class BusinessAdmin
{
    public string Name { get; init; } = "";
    public string Email { get; init; } = "";
    public bool IsMasterKeyOwner { get; set; }

    /// <summary>True when this row is the signed-in administrator. The UI marks
    /// the row rather than filtering it out, keeping the administrator count honest.</summary>
    public bool IsCurrentUser { get; init; }
    public string Initials => PersonInitials.From(Name);
}

public sealed class BusinessSummary
{
    private const double NearlyOutOfSeatsRatio = 0.8;

    public string BusinessId { get; init; } = "";
    public string Name { get; init; } = "";
    public string Address { get; init; } = "";
    public string MaskedVatNumber { get; init; } = "";

    public string Plan { get; init; } = "CyveZo Business";
    public bool IsSubscriptionActive { get; init; } = true;
    public DateTime RenewalUtc { get; init; }
    public string BillingCadence { get; init; } = "Yearly";
    public bool AutoRenewal { get; init; } = true;

    public int SeatsTotal { get; init; }
    public int SeatsUsed { get; init; }
    /// <summary>
    /// Clamped at zero, so 12 used of 10 seats gives 0 available, not -2.
    /// </summary>
    public int SeatsAvailable => Math.Max(0, SeatsTotal - SeatsUsed);
    /// <summary>
    /// With zero total seats the ratio is 0, which avoids a division by zero. For example, 8 used
    /// of 10 gives 0.8.
    /// </summary>
    public double SeatUtilization => SeatsTotal == 0 ? 0d : (double)SeatsUsed / SeatsTotal;

    /// <summary>Seat pressure indicators. <c>IsOutOfSeats</c> drives the hard
    /// "Seat limit reached" warning; <c>IsNearlyOutOfSeats</c> is the soft
    /// at-least-80% banner that lets admins plan a seat increase before the hard
    /// limit. Both are derived from the seat counts.</summary>
    public bool IsOutOfSeats => SeatUtilization >= 1d;
    /// <summary>
    /// Out-of-seats is excluded, so at most one seat banner applies. 8 of 10 (0.8) shows the soft
    /// banner; 10 of 10 shows only the hard warning.
    /// </summary>
    public bool IsNearlyOutOfSeats => !IsOutOfSeats && SeatUtilization >= NearlyOutOfSeatsRatio;

    public BusinessRole CurrentUserRole { get; init; }
    /// <summary>
    /// The master-key owner also counts as a business administrator.
    /// </summary>
    public bool IsBusinessAdmin => CurrentUserRole is BusinessRole.BusinessAdmin or BusinessRole.MasterKeyOwner;
    public bool IsMasterKeyOwner => CurrentUserRole == BusinessRole.MasterKeyOwner;

    public IReadOnlyList<BusinessAdmin> Administrators { get; init; } = Array.Empty<BusinessAdmin>();
    /// <summary>
    /// Takes the first administrator flagged as owner; null when none is flagged.
    /// </summary>
    public BusinessAdmin? Owner => Administrators.FirstOrDefault(a => a.IsMasterKeyOwner);

    /// <summary>When the signer's role last changed, surfaced as a security
    /// audit indicator. Null when unknown.</summary>
    public DateTime? LastSecurityChangeUtc { get; init; }

    public BusinessDetails Details { get; init; } = new();
}

/// <summary>A person in a Business group (Members and Master Key tabs).</summary>
public sealed class BusinessMember
{
    public string Id { get; init; } = "";
    public string Name { get; init; } = "";
    public string Email { get; init; } = "";
    public GroupMemberRole Role { get; set; }
    /// <summary>
    /// Whether this person may sign into CyveZo on this device. Drives the
    /// Access on/off toggle next to the member-management button. Defaults to
    /// enabled so a roster without the field never presents every member as blocked.
    /// </summary>
    public bool AccessEnabled { get; set; } = true;
    public ApprovalState Approval { get; set; }
    public DateTime? ApprovedUtc { get; set; }
    public bool IsCurrentUser { get; init; }
    public string Initials => PersonInitials.From(Name);
}

/// <summary>First letters of the first two words, upper-cased; "?" when the name is blank.</summary>
internal static class PersonInitials
{
    public static string From(string name)
    {
        // Splits only on the space character, dropping empty pieces, so every part has at least
        // one char. "alpha  beta gamma" gives "AB".
        string[] parts = name.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // A blank or all-space name has no parts, so "?" is returned before any first letter is
        // read.
        if (parts.Length == 0) return "?";
        return string.Concat(parts.Take(2).Select(part => char.ToUpperInvariant(part[0])));
    }
}

public sealed class BusinessGroup
{
    public string Id { get; init; } = "";
    public string Name { get; set; } = "";
    public string Description { get; set; } = "";
    public List<BusinessMember> Members { get; set; } = new();

    /// <summary>The signing admin's role within this group. Drives which
    /// management actions the UI offers (group admins, administrators and the owner
    /// can manage; plain members cannot).</summary>
    public BusinessRole CurrentUserRole { get; init; }
    /// <summary>
    /// Unlike IsBusinessAdmin on the summary, a group admin may also manage the group.
    /// </summary>
    public bool CanManage => CurrentUserRole is BusinessRole.BusinessAdmin
        or BusinessRole.GroupAdmin or BusinessRole.MasterKeyOwner;

    // ----- Master Key -----

    public bool MasterKeyEnabled { get; set; }
    public string? OwnerName { get; set; }
    public string? EnabledByName { get; set; }
    public DateTime? EnabledUtc { get; set; }
    public DateTime? LastChangedUtc { get; set; }

    // Derived -----------------------------------------------------------------
    public int ApprovalRequired => Members.Count(m => m.Approval != ApprovalState.NotRequired);
    public int ApprovedCount => Members.Count(m => m.Approval == ApprovalState.Approved);
    public int PendingCount => Members.Count(m => m.Approval == ApprovalState.Pending);
    public int RejectedCount => Members.Count(m => m.Approval == ApprovalState.Rejected);
    /// <summary>
    /// Approved share of those required: 3 approved of 4 required gives 0.75. It is 0 when nobody
    /// needs to approve.
    /// </summary>
    public double Coverage => ApprovalRequired == 0 ? 0d : (double)ApprovedCount / ApprovalRequired;

    /// <summary>Panel state: disabled, action required (no owner), pending
    /// approval, or enabled.</summary>
    public MasterKeyState State
    {
        get
        {
            // Checks run in priority order. A disabled key is reported as Disabled even when it
            // has no owner or has pending approvals.
            if (!MasterKeyEnabled) return MasterKeyState.Disabled;
            // A missing owner outranks outstanding approvals.
            if (string.IsNullOrEmpty(OwnerName)) return MasterKeyState.ActionRequired;
            // Rejections also keep the panel in PendingApproval.
            if (PendingCount + RejectedCount > 0) return MasterKeyState.PendingApproval;
            return MasterKeyState.Enabled;
        }
    }

    /// <summary>The signing administrator's own roster entry, when present.</summary>
    public BusinessMember? Me => Members.FirstOrDefault(m => m.IsCurrentUser);

    /// <summary>Members whose role is above plain member.</summary>
    public IEnumerable<BusinessMember> Admins => Members.Where(m => m.Role != GroupMemberRole.Member);
    /// <summary>
    /// False when the key is disabled or the signer has no roster entry.
    /// </summary>
    public bool NeedsMyApproval => MasterKeyEnabled && Me?.Approval == ApprovalState.Pending;
}

public sealed class BusinessSnapshot
{
    public BusinessSummary Summary { get; init; } = new();
    public List<BusinessGroup> Groups { get; init; } = new();
    public List<SecurityEvent> Events { get; init; } = new();

    /// <summary>True when this snapshot was rendered from the offline cache
    /// instead of a live fetch - the view shows its read-only offline indicator.</summary>
    public bool IsOffline { get; init; }
    /// <summary>
    /// Defaults to the moment the snapshot object is constructed.
    /// </summary>
    public DateTime SyncedUtc { get; init; } = DateTime.UtcNow;
}
