/*
 * Code-behind for a master key dialog that reads the selected group from an injected view model
 * and re-renders when the view model raises Changed. It subscribes during initialization and
 * unsubscribes on disposal, so the handler is attached only while the component is alive. It also
 * maps each business action to a dialog title and a confirm-button label.
 */
using CyveZo.App.Shared.Desktop.ViewModels.Business;
using Microsoft.AspNetCore.Components;

namespace CyveZo.App.Shared.Desktop.Components.Business;

public partial class MasterKeyDialog : ComponentBase, IDisposable
{
    [Inject] private BusinessCenterViewModel Vm { get; set; } = null!;

    private string GroupName => Vm.SelectedGroup?.Name ?? "";
    /// <summary>
    /// This counts every member but one and never goes below zero, so a group of 4 gives 3, while
    /// no group or an empty group gives 0.
    /// </summary>
    private int OtherMemberCount => Math.Max((Vm.SelectedGroup?.Members.Count ?? 0) - 1, 0);

    protected override void OnInitialized() => Vm.Changed += OnChanged;
    /// <summary>
    /// InvokeAsync runs StateHasChanged on the component's dispatcher whatever thread raised the
    /// event.
    /// </summary>
    private void OnChanged() => InvokeAsync(StateHasChanged);
    public void Dispose() => Vm.Changed -= OnChanged;

    private static string AdminLabel(CyveZo.App.Shared.Desktop.Models.Business.BusinessAdmin c)
    {
        // A name equal to the email is shown once, and the current user who owns the key gets both
        // suffixes.
        var label = c.Name == c.Email ? c.Email : $"{c.Name} ({c.Email})";
        if (c.IsCurrentUser) label += " (you)";
        if (c.IsMasterKeyOwner) label += " - current owner";
        return label;
    }

    /// <summary>
    /// Any action not listed falls to the transfer-ownership text.
    /// </summary>
    private static string Title(BusinessAction a) => a switch
    {
        BusinessAction.EnableMasterKey => "Enable master key",
        BusinessAction.DisableMasterKey => "Disable master key",
        BusinessAction.Approve => "Approve master key access",
        BusinessAction.Reject => "Decline master key access",
        _ => "Transfer Master Key ownership",
    };

    private static string ConfirmLabel(BusinessAction a) => a switch
    {
        BusinessAction.EnableMasterKey => "Enable master key",
        BusinessAction.DisableMasterKey => "Disable master key",
        BusinessAction.Approve => "Approve",
        BusinessAction.Reject => "Decline",
        _ => "Transfer ownership",
    };
}
