/*
 * Maps a business dashboard API response, plus per-group detail responses, into the desktop
 * BusinessSnapshot model. ToSnapshot works out the user's business-wide role first, then maps each
 * group with its detail looked up by group id. It builds the summary last, because the summary
 * takes its last security change from the mapped groups. The current user's email is passed down
 * so admins and members can be flagged as the current user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CyveZo.App.Shared.Business.Models;
using CyveZo.App.Shared.Desktop.Models.Business;

namespace CyveZo.App.Shared.Desktop.Services.Business;

internal static class BusinessSnapshotMapper
{
    /// <summary>
    /// A group id with no entry in details gets a null detail, which gives an empty description and
    /// member list. A default SyncedUtc is replaced by the current UTC time.
    /// </summary>
    public static BusinessSnapshot ToSnapshot(BusinessDashboardApiModel dashboard, IReadOnlyDictionary<long, BusinessGroupDetailApiModel> details, string currentUserEmail, bool isOffline)
    {
        var businessRole = ToBusinessRole(dashboard.MemberState);
        var groups = dashboard.Groups.Select(grp => ToGroup(grp, details.GetValueOrDefault(grp.GroupId), businessRole, currentUserEmail)).ToList();
        var summary = ToSummary(dashboard, groups, businessRole, currentUserEmail);
        return new BusinessSnapshot
        {
            Summary = summary,
            Groups = groups,
            SyncedUtc = dashboard.SyncedUtc == default ? DateTime.UtcNow : dashboard.SyncedUtc,
            IsOffline = isOffline,
        };
    }

    private static BusinessSummary ToSummary(BusinessDashboardApiModel dashboard, IReadOnlyList<BusinessGroup> groups, BusinessRole businessRole, string currentUserEmail)
    {
        // Missing information or subscription blocks become empty objects, so the reads below need
        // no null checks.
        var info = dashboard.Information ?? new BusinessInformationApiModel();
        var license = dashboard.Subscription ?? new BusinessLicenseApiModel();
        // Address and MaskedVatNumber are display strings, while Details keeps the raw values with
        // each null replaced by an empty string. Administrators use their email as Name.
        return new BusinessSummary
        {
            BusinessId = dashboard.BusinessSubscriptionId,
            Name = info.Name,
            Address = FormatAddress(info),
            MaskedVatNumber = MaskVatNumber(info.EuVatNumber?.VatNumber),
            Details = new BusinessDetails
            {
                Name = info.Name ?? string.Empty,
                Address = info.Address ?? string.Empty,
                PostalCode = info.PostalCode ?? string.Empty,
                City = info.City ?? string.Empty,
                Country = info.Country?.RegionNativeName ?? string.Empty,
                PhoneNumber = info.PhoneNumber ?? string.Empty,
                InvoiceEmail = info.InvoiceEmail ?? string.Empty,
                VatNumber = info.EuVatNumber?.VatNumber ?? string.Empty,
            },
            IsSubscriptionActive = license.Active,
            RenewalUtc = license.Expiration,
            BillingCadence = FormatCadence(license.SubscriptionMonths),
            AutoRenewal = license.AutoRenew,
            SeatsTotal = (int)license.MemberCapacity,
            SeatsUsed = (int)license.UsedLicenses,
            CurrentUserRole = businessRole,
            Administrators = dashboard.Administrators.Select(adm => new BusinessAdmin
            {
                Name = adm.Email,
                Email = adm.Email,
                IsMasterKeyOwner = adm.IsMasterKeyOwner,
                IsCurrentUser = IsSameEmail(adm.Email, currentUserEmail),
            }).ToList(),
            LastSecurityChangeUtc = groups.Max(grp => grp.LastChangedUtc),
        };
    }

    private static BusinessGroup ToGroup(BusinessGroupReadinessApiModel readiness, BusinessGroupDetailApiModel? detail, BusinessRole businessRole, string currentUserEmail)
    {
        // Any status other than None counts as enabled. The owner is read even when the master key
        // is disabled, because ToMember still uses it to match roles.
        var masterKeyEnabled = readiness.MasterKeyStatus != BusinessGroupMasterKeyStatus.None;
        var owner = detail?.MasterKeyOwner;
        var group = new BusinessGroup
        {
            Id = readiness.GroupId.ToString(),
            Name = readiness.Name,
            Description = detail?.Description ?? string.Empty,
            CurrentUserRole = ToGroupUserRole(readiness.Role, businessRole),
            MasterKeyEnabled = masterKeyEnabled,
            OwnerName = masterKeyEnabled ? owner : null,
            EnabledByName = detail?.EnabledBy,
            EnabledUtc = detail?.EnabledOn,
            LastChangedUtc = detail?.LastChangeUtc,
        };
        group.Members = detail?.Members.Select(mem => ToMember(mem, masterKeyEnabled, owner, currentUserEmail)).ToList() ?? new List<BusinessMember>();
        return group;
    }

    private static BusinessMember ToMember(BusinessGroupMemberApiModel member, bool masterKeyEnabled, string? owner, string currentUserEmail)
    {
        return new BusinessMember
        {
            Id = member.Email,
            Name = member.Email,
            Email = member.Email,
            Role = ToMemberRole(member, owner),
            AccessEnabled = member.AccessEnabled,
            Approval = ToApproval(member.ApprovalStatus, masterKeyEnabled),
            ApprovedUtc = member.ApprovedOn,
            IsCurrentUser = IsSameEmail(member.Email, currentUserEmail),
        };
    }

    /// <summary>
    /// A match with the owner's email, ignoring case, takes precedence over the group role. A null
    /// owner never matches.
    /// </summary>
    private static GroupMemberRole ToMemberRole(BusinessGroupMemberApiModel member, string? owner)
    {
        if (IsSameEmail(member.Email, owner))
        {
            return GroupMemberRole.MasterKeyOwner;
        }
        return member.Role == BusinessGroupRole.Administrator ? GroupMemberRole.GroupAdmin : GroupMemberRole.Member;
    }

    /// <summary>
    /// Explicit statuses map one to one. Any other value is Pending when the group has a master key
    /// and NotRequired otherwise.
    /// </summary>
    private static ApprovalState ToApproval(BusinessApprovalStatus status, bool masterKeyEnabled) => status switch
    {
        BusinessApprovalStatus.Pending => ApprovalState.Pending,
        BusinessApprovalStatus.Approved => ApprovalState.Approved,
        BusinessApprovalStatus.Rejected => ApprovalState.Rejected,
        _ => masterKeyEnabled ? ApprovalState.Pending : ApprovalState.NotRequired,
    };

    /// <summary>
    /// State is a flag set, so a user with both flags is reported as MasterKeyOwner, because that
    /// flag is checked first.
    /// </summary>
    private static BusinessRole ToBusinessRole(BusinessMemberState state)
    {
        return state.HasFlag(BusinessMemberState.MasterKeyOwner) ? BusinessRole.MasterKeyOwner
            : state.HasFlag(BusinessMemberState.BusinessAdmin) ? BusinessRole.BusinessAdmin
            : BusinessRole.Member;
    }

    /// <summary>
    /// A business-wide master key owner or admin keeps that role in every group. Only plain members
    /// get a role from the group.
    /// </summary>
    private static BusinessRole ToGroupUserRole(BusinessGroupRole role, BusinessRole businessRole)
    {
        if (businessRole is BusinessRole.MasterKeyOwner or BusinessRole.BusinessAdmin)
        {
            return businessRole;
        }
        return role == BusinessGroupRole.Administrator ? BusinessRole.GroupAdmin : BusinessRole.Member;
    }

    /// <summary>
    /// Blank parts are dropped: "Main St 1", "1000", a null City and a null Country give "Main St
    /// 1, 1000". A null postal code and city join to one space, which Trim empties.
    /// </summary>
    private static string FormatAddress(BusinessInformationApiModel info)
    {
        var postalCity = (info.PostalCode + " " + info.City).Trim();
        return string.Join(", ", new[] { info.Address, postalCity, info.Country?.RegionNativeName }.Where(part => !string.IsNullOrWhiteSpace(part)));
    }

    /// <summary>
    /// Values of six characters or fewer are returned unmasked, and null is returned as empty.
    /// "DE123456789" (11 characters) becomes "DE12", five bullets, then "89".
    /// </summary>
    private static string MaskVatNumber(string? vatNumber)
    {
        if (string.IsNullOrEmpty(vatNumber) || vatNumber.Length <= 6)
        {
            return vatNumber ?? string.Empty;
        }

        return vatNumber[..4] + new string('•', vatNumber.Length - 6) + vatNumber[^2..];
    }

    /// <summary>
    /// A count of 3 gives "Every 3 months"; zero or negative counts give an empty string.
    /// </summary>
    private static string FormatCadence(int months) => months switch
    {
        1 => "Monthly",
        12 => "Yearly",
        > 1 => $"Every {months} months",
        _ => string.Empty,
    };

    /// <summary>
    /// An empty or null first value never matches, so two missing emails are not treated as the
    /// same user.
    /// </summary>
    private static bool IsSameEmail(string? first, string? second)
        => !string.IsNullOrEmpty(first) && string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
}
