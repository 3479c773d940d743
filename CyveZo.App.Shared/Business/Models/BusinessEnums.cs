namespace CyveZo.App.Shared.Business.Models
{
    /// <summary>
    /// What the signed-in user is in the business; an owner of the master key is also an admin.
    /// </summary>
    [Flags]
    public enum BusinessMemberState
    {
        None = 0,
        Member = 1,
        BusinessAdmin = 2,
        MasterKeyOwner = 4,
    }

    /// <summary>
    /// A user's role in a group.
    /// </summary>
    public enum BusinessGroupRole
    {
        Member,
        Administrator,
    }

    /// <summary>
    /// A member's approval of the group's master key.
    /// </summary>
    public enum BusinessApprovalStatus
    {
        None,
        Pending,
        Approved,
        Rejected,
    }

    /// <summary>
    /// Whether a group's files are also encrypted for the business master key.
    /// </summary>
    public enum BusinessGroupMasterKeyStatus
    {
        None,
        PendingApproval,
        Enabled,
    }
}
