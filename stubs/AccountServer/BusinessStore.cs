// Stands in for the account server that cannot be had: its businesses, their groups, admins and
// master keys, kept in memory.
using System.Runtime.CompilerServices;

namespace AccountServer
{
    /// <summary>
    /// The businesses and the rules of the admins' actions on them. A business is a paid plan:
    /// no call of the clients makes one, only a test's own call to <see cref="Add"/> does. All
    /// members lock the data.
    /// </summary>
    public class BusinessStore
    {
        // The values of the clients' BusinessMemberState, BusinessGroupRole, BusinessApprovalStatus
        // and BusinessGroupMasterKeyStatus.
        public const int StateMember = 1;

        public const int StateBusinessAdmin = 2;

        public const int StateMasterKeyOwner = 4;

        public const int RoleMember = 0;

        public const int RoleAdministrator = 1;

        public const int ApprovalNone = 0;

        public const int ApprovalPending = 1;

        public const int ApprovalApproved = 2;

        public const int ApprovalRejected = 3;

        public const int MasterKeyNone = 0;

        public const int MasterKeyPending = 1;

        public const int MasterKeyEnabled = 2;

        private static readonly ConditionalWeakTable<AccountStore, BusinessStore> _stores = new ConditionalWeakTable<AccountStore, BusinessStore>();

        private readonly object _lock = new object();

        private readonly List<BusinessRecord> _businesses = new List<BusinessRecord>();

        /// <summary>
        /// The businesses of the server that keeps these accounts.
        /// </summary>
        public static BusinessStore For(AccountStore accounts) => _stores.GetValue(accounts, _ => new BusinessStore());

        public void Add(BusinessRecord business)
        {
            lock (_lock)
            {
                _businesses.Add(business);
            }
        }

        /// <summary>
        /// The dashboard of the user's business; null when the user is in none.
        /// </summary>
        public object? Dashboard(string user)
        {
            lock (_lock)
            {
                if (Of(user) is not BusinessRecord business)
                {
                    return null;
                }
                int state = StateMember
                    | (IsAdmin(business, user) ? StateBusinessAdmin : 0)
                    | (Same(business.MasterKeyOwner, user) ? StateMasterKeyOwner | StateBusinessAdmin : 0);
                return new
                {
                    businessSubscriptionId = business.Id,
                    memberState = state,
                    information = new
                    {
                        name = business.Details.Name,
                        address = business.Details.Address,
                        postalCode = business.Details.PostalCode,
                        city = business.Details.City,
                        country = business.Details.Country,
                        phoneNumber = business.Details.PhoneNumber,
                        invoiceEmail = business.Details.InvoiceEmail,
                        euVatNumber = new { vatNumber = business.Details.VatNumber },
                    },
                    subscription = new
                    {
                        active = business.Expiration > DateTime.UtcNow,
                        expiration = business.Expiration,
                        subscriptionMonths = business.SubscriptionMonths,
                        autoRenew = business.AutoRenew,
                        memberCapacity = business.Seats,
                        usedLicenses = Users(business).Count(),
                    },
                    administrators = business.Admins.Select(admin => new { email = admin, isMasterKeyOwner = Same(admin, business.MasterKeyOwner) }).ToList(),
                    groups = Visible(business, user).Select(group => new
                    {
                        groupId = group.Id,
                        name = group.Name,
                        masterKeyStatus = Status(group),
                        role = MemberOf(group, user)?.Role ?? RoleMember,
                    }).ToList(),
                    syncedUtc = DateTime.UtcNow,
                };
            }
        }

        /// <summary>
        /// The details of the groups the user sees in the business; null when it is not the user's.
        /// </summary>
        public object? Groups(string user, string businessId)
        {
            lock (_lock)
            {
                if (Of(user) is not BusinessRecord business || business.Id != businessId)
                {
                    return null;
                }
                return Visible(business, user).Select(group => new
                {
                    groupId = group.Id,
                    description = group.Description,
                    masterKeyOwner = group.MasterKeyEnabled ? business.MasterKeyOwner : null,
                    enabledBy = group.EnabledBy,
                    enabledOn = group.EnabledOn,
                    lastChangeUtc = group.LastChangeUtc,
                    members = group.Members.Select(member => new
                    {
                        email = member.User,
                        role = member.Role,
                        accessEnabled = member.AccessEnabled,
                        approvalStatus = member.Approval,
                        approvedOn = member.ApprovedOn,
                    }).ToList(),
                }).ToList();
            }
        }

        public bool IsMember(string user)
        {
            lock (_lock)
            {
                return Of(user) != null;
            }
        }

        /// <summary>
        /// Turns a group's master key on or off. Business admins and the group's admins may, while
        /// the plan runs; turning it on needs a master key owner. On, every member but the one who
        /// turned it on must approve; off, the approvals are cleared.
        /// </summary>
        public bool SetMasterKey(string user, string businessId, long groupId, bool enabled)
        {
            lock (_lock)
            {
                if (Of(user) is not BusinessRecord business || business.Id != businessId || !IsActive(business)
                    || business.Groups.FirstOrDefault(g => g.Id == groupId) is not GroupRecord group
                    || !(IsAdmin(business, user) || MemberOf(group, user)?.Role == RoleAdministrator)
                    || enabled && string.IsNullOrEmpty(business.MasterKeyOwner))
                {
                    return false;
                }
                DateTime now = DateTime.UtcNow;
                group.MasterKeyEnabled = enabled;
                group.EnabledBy = enabled ? user : null;
                group.EnabledOn = enabled ? now : null;
                group.LastChangeUtc = now;
                foreach (GroupMemberRecord member in group.Members)
                {
                    bool self = enabled && Same(member.User, user);
                    member.Approval = !enabled ? ApprovalNone : self ? ApprovalApproved : ApprovalPending;
                    member.ApprovedOn = self ? now : null;
                }
                return true;
            }
        }

        /// <summary>
        /// A member's answer to the master key of a group; only while the key is on.
        /// </summary>
        public bool Answer(string user, long groupId, bool approve)
        {
            lock (_lock)
            {
                if (Of(user) is not BusinessRecord business || !IsActive(business)
                    || business.Groups.FirstOrDefault(g => g.Id == groupId) is not GroupRecord group || !group.MasterKeyEnabled
                    || MemberOf(group, user) is not GroupMemberRecord member)
                {
                    return false;
                }
                member.Approval = approve ? ApprovalApproved : ApprovalRejected;
                member.ApprovedOn = approve ? DateTime.UtcNow : null;
                group.LastChangeUtc = DateTime.UtcNow;
                return true;
            }
        }

        /// <summary>
        /// Only the master key owner hands the master key on, and only to another admin of the
        /// business.
        /// </summary>
        public bool TransferOwner(string user, string businessId, string newOwner)
        {
            lock (_lock)
            {
                if (Of(user) is not BusinessRecord business || business.Id != businessId || !IsActive(business)
                    || !Same(business.MasterKeyOwner, user) || Same(newOwner, user) || !IsAdmin(business, newOwner))
                {
                    return false;
                }
                business.MasterKeyOwner = business.Admins.First(admin => Same(admin, newOwner));
                return true;
            }
        }

        /// <summary>
        /// Business admins change the details; a name is needed.
        /// </summary>
        public bool UpdateDetails(string user, string businessId, BusinessDetailsRecord details)
        {
            lock (_lock)
            {
                if (Of(user) is not BusinessRecord business || business.Id != businessId
                    || !(IsAdmin(business, user) || Same(business.MasterKeyOwner, user)) || string.IsNullOrWhiteSpace(details.Name))
                {
                    return false;
                }
                business.Details = details;
                return true;
            }
        }

        private BusinessRecord? Of(string user) => _businesses.FirstOrDefault(b => Users(b).Any(u => Same(u, user)));

        private static IEnumerable<string> Users(BusinessRecord business) =>
            business.Admins.Concat(business.Groups.SelectMany(g => g.Members.Select(m => m.User))).Distinct(StringComparer.OrdinalIgnoreCase);

        private static bool IsAdmin(BusinessRecord business, string user) => business.Admins.Any(admin => Same(admin, user));

        private static bool IsActive(BusinessRecord business) => business.Expiration > DateTime.UtcNow;

        /// <summary>
        /// Business admins see every group, others the groups they are in.
        /// </summary>
        private static IEnumerable<GroupRecord> Visible(BusinessRecord business, string user) =>
            business.Groups.Where(group => IsAdmin(business, user) || MemberOf(group, user) != null);

        private static GroupMemberRecord? MemberOf(GroupRecord group, string user) => group.Members.FirstOrDefault(m => Same(m.User, user));

        private static int Status(GroupRecord group)
        {
            if (!group.MasterKeyEnabled)
            {
                return MasterKeyNone;
            }
            return group.Members.All(m => m.Approval == ApprovalApproved) ? MasterKeyEnabled : MasterKeyPending;
        }

        private static bool Same(string? first, string? second) =>
            !string.IsNullOrEmpty(first) && string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
    }

    public class BusinessRecord
    {
        public string Id { get; set; } = Guid.NewGuid().ToString("N");

        public BusinessDetailsRecord Details { get; set; } = new BusinessDetailsRecord();

        public DateTime Expiration { get; set; }

        public int SubscriptionMonths { get; set; } = 12;

        public bool AutoRenew { get; set; }

        public long Seats { get; set; }

        public List<string> Admins { get; set; } = new List<string>();

        public string? MasterKeyOwner { get; set; }

        public List<GroupRecord> Groups { get; set; } = new List<GroupRecord>();
    }

    /// <summary>
    /// The details as the admins send them (the clients' BusinessDetailsUpdateApiModel).
    /// </summary>
    public class BusinessDetailsRecord
    {
        public string Name { get; set; } = string.Empty;

        public string Address { get; set; } = string.Empty;

        public string PostalCode { get; set; } = string.Empty;

        public string City { get; set; } = string.Empty;

        public string PhoneNumber { get; set; } = string.Empty;

        public string InvoiceEmail { get; set; } = string.Empty;

        public CountryRecord Country { get; set; } = new CountryRecord();

        public VatNumberRecord EuVatNumber { get; set; } = new VatNumberRecord();

        public string VatNumber => EuVatNumber.VatNumber;
    }

    public class CountryRecord
    {
        public string CultureName { get; set; } = string.Empty;

        public string LanguageCultureName { get; set; } = string.Empty;

        public string RegionNativeName { get; set; } = string.Empty;
    }

    public class VatNumberRecord
    {
        public string VatNumber { get; set; } = string.Empty;
    }

    public class GroupRecord
    {
        public long Id { get; set; }

        public string Name { get; set; } = string.Empty;

        public string Description { get; set; } = string.Empty;

        public bool MasterKeyEnabled { get; set; }

        public string? EnabledBy { get; set; }

        public DateTime? EnabledOn { get; set; }

        public DateTime? LastChangeUtc { get; set; }

        public List<GroupMemberRecord> Members { get; set; } = new List<GroupMemberRecord>();
    }

    public class GroupMemberRecord
    {
        public string User { get; set; } = string.Empty;

        public int Role { get; set; }

        public bool AccessEnabled { get; set; } = true;

        public int Approval { get; set; }

        public DateTime? ApprovedOn { get; set; }
    }
}
