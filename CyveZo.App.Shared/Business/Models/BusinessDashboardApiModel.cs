/*
 * Describes the JSON shape of the account server's dashboard answer and its nested parts, read
 * with Newtonsoft.Json by the names in each JsonProperty attribute. BusinessDashboardApiModel is
 * the root, holding the business information, the plan, the administrators and the groups, each as
 * its own class below. Non-nullable strings start empty and lists start as empty lists, so a field
 * the server leaves out still reads as an empty value. The nullable parts stay null when absent.
 */
using Newtonsoft.Json;

namespace CyveZo.App.Shared.Business.Models
{
    /// <summary>
    /// The business of the signed-in user as the account server reports it.
    /// </summary>
    public class BusinessDashboardApiModel
    {
        [JsonProperty("businessSubscriptionId")]
        public string BusinessSubscriptionId { get; set; } = string.Empty;

        [JsonProperty("memberState")]
        public BusinessMemberState MemberState { get; set; }

        [JsonProperty("information")]
        public BusinessInformationApiModel? Information { get; set; }

        /// <summary>
        /// Null when the answer carries no subscription, so Active, Expiration and the seat counts
        /// can only be read after a null check.
        /// </summary>
        [JsonProperty("subscription")]
        public BusinessLicenseApiModel? Subscription { get; set; }

        [JsonProperty("administrators")]
        public List<BusinessAdministratorApiModel> Administrators { get; set; } = new List<BusinessAdministratorApiModel>();

        [JsonProperty("groups")]
        public List<BusinessGroupReadinessApiModel> Groups { get; set; } = new List<BusinessGroupReadinessApiModel>();

        /// <summary>
        /// Non-nullable, so an answer without syncedUtc leaves DateTime's default value rather than
        /// null.
        /// </summary>
        [JsonProperty("syncedUtc")]
        public DateTime SyncedUtc { get; set; }
    }

    /// <summary>
    /// Every field is nullable, so any part of the address or contact may be absent and each must
    /// be checked before use.
    /// </summary>
    public class BusinessInformationApiModel
    {
        [JsonProperty("name")]
        public string? Name { get; set; }

        [JsonProperty("address")]
        public string? Address { get; set; }

        [JsonProperty("postalCode")]
        public string? PostalCode { get; set; }

        [JsonProperty("city")]
        public string? City { get; set; }

        [JsonProperty("country")]
        public BusinessCountryApiModel? Country { get; set; }

        [JsonProperty("phoneNumber")]
        public string? PhoneNumber { get; set; }

        [JsonProperty("invoiceEmail")]
        public string? InvoiceEmail { get; set; }

        [JsonProperty("euVatNumber")]
        public BusinessVatNumberApiModel? EuVatNumber { get; set; }
    }

    /// <summary>
    /// Holds the country as three separate names; any of them may be null when the server leaves it
    /// out.
    /// </summary>
    public class BusinessCountryApiModel
    {
        [JsonProperty("cultureName")]
        public string? CultureName { get; set; }

        [JsonProperty("languageCultureName")]
        public string? LanguageCultureName { get; set; }

        [JsonProperty("regionNativeName")]
        public string? RegionNativeName { get; set; }
    }

    public class BusinessVatNumberApiModel
    {
        [JsonProperty("vatNumber")]
        public string? VatNumber { get; set; }
    }

    /// <summary>
    /// The business plan: its seats and its term.
    /// </summary>
    public class BusinessLicenseApiModel
    {
        [JsonProperty("active")]
        public bool Active { get; set; }

        [JsonProperty("expiration")]
        public DateTime Expiration { get; set; }

        [JsonProperty("subscriptionMonths")]
        public int SubscriptionMonths { get; set; }

        [JsonProperty("autoRenew")]
        public bool AutoRenew { get; set; }

        /// <summary>
        /// MemberCapacity and UsedLicenses are both 64-bit, matching each other so they can be
        /// compared without conversion.
        /// </summary>
        [JsonProperty("memberCapacity")]
        public long MemberCapacity { get; set; }

        [JsonProperty("usedLicenses")]
        public long UsedLicenses { get; set; }
    }

    public class BusinessAdministratorApiModel
    {
        [JsonProperty("email")]
        public string Email { get; set; } = string.Empty;

        [JsonProperty("isMasterKeyOwner")]
        public bool IsMasterKeyOwner { get; set; }
    }

    /// <summary>
    /// A group of the business as the dashboard lists it: its master key status and the signed-in
    /// user's role in it.
    /// </summary>
    public class BusinessGroupReadinessApiModel
    {
        /// <summary>
        /// A long, the same type as the groupId parameters BusinessApiClient writes into its master
        /// key paths.
        /// </summary>
        [JsonProperty("groupId")]
        public long GroupId { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; } = string.Empty;

        [JsonProperty("masterKeyStatus")]
        public BusinessGroupMasterKeyStatus MasterKeyStatus { get; set; }

        [JsonProperty("role")]
        public BusinessGroupRole Role { get; set; }
    }
}
