namespace CyveZo.App.Shared.Desktop.ViewModels.Business;

/// <summary>The tabs of the business tools page.</summary>
public enum BusinessTab { Groups, Approvals, Activity }

/// <summary>
/// The group list filter; each member is a chip labelled with its name, in this order.
/// </summary>
public enum GroupFilter { All, Enabled, Pending, Disabled }

/// <summary>The action a master key dialog asks to confirm; None when no dialog is open.</summary>
public enum BusinessAction { None, EnableMasterKey, DisableMasterKey, Approve, Reject, TransferOwnership, ReviewTransfer }
