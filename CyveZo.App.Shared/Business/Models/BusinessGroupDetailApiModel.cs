/*
 * Describes one entry of the list the groups call answers with. Each entry holds a group's
 * description, who owns and enabled its master key and when, and its members with their role,
 * access and approval. The history fields are nullable and stay null when the server leaves them
 * out. Members starts as an empty list.
 */
using Newtonsoft.Json;

namespace CyveZo.App.Shared.Business.Models
{
    /// <summary>
    /// A group of the business with its members and its master key's history.
    /// </summary>
    public class BusinessGroupDetailApiModel
    {
        [JsonProperty("groupId")]
        public long GroupId { get; set; }

        [JsonProperty("description")]
        public string? Description { get; set; }

        [JsonProperty("masterKeyOwner")]
        public string? MasterKeyOwner { get; set; }

        [JsonProperty("enabledBy")]
        public string? EnabledBy { get; set; }

        [JsonProperty("enabledOn")]
        public DateTime? EnabledOn { get; set; }

        [JsonProperty("lastChangeUtc")]
        public DateTime? LastChangeUtc { get; set; }

        [JsonProperty("members")]
        public List<BusinessGroupMemberApiModel> Members { get; set; } = new List<BusinessGroupMemberApiModel>();
    }

    /// <summary>
    /// ApprovedOn stays null when the answer carries no approval date.
    /// </summary>
    public class BusinessGroupMemberApiModel
    {
        [JsonProperty("email")]
        public string Email { get; set; } = string.Empty;

        [JsonProperty("role")]
        public BusinessGroupRole Role { get; set; }

        [JsonProperty("accessEnabled")]
        public bool AccessEnabled { get; set; }

        [JsonProperty("approvalStatus")]
        public BusinessApprovalStatus ApprovalStatus { get; set; }

        [JsonProperty("approvedOn")]
        public DateTime? ApprovedOn { get; set; }
    }
}
