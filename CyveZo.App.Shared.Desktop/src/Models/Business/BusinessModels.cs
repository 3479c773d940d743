/*
 * Enumerations for master key state, approval status, group and business roles, and the reason an
 * action is denied.
 */
namespace CyveZo.App.Shared.Desktop.Models.Business;

public enum MasterKeyState { Disabled, ActionRequired, PendingApproval, Enabled }
public enum ApprovalState { NotRequired, Pending, Approved, Rejected }
public enum GroupMemberRole { Member, GroupAdmin, MasterKeyOwner }
public enum BusinessRole { Member, GroupAdmin, BusinessAdmin, MasterKeyOwner }
public enum DenialReason { None, NotAuthorized, ReauthenticationRequired, Offline }
