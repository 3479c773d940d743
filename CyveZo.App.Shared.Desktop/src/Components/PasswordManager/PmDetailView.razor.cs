using CyveZo.App.Shared.Models.Secret;
using Microsoft.AspNetCore.Components;

namespace CyveZo.App.Shared.Desktop.Components.PasswordManager;

/// <summary>
/// The read-only detail pane of the password manager for the selected entry: its fields by type
/// (secret values masked until revealed), edit and delete for paid users, the owner of an entry
/// shared with the user, and the sharing of an entry the user owns.
/// </summary>
public partial class PmDetailView
{
    [Parameter, EditorRequired] public SecretViewModel Secret { get; set; } = default!;
    [Parameter] public bool IsPaid { get; set; }
    [Parameter] public bool IsSharedWithMe { get; set; }
    [Parameter] public bool ScopeShared { get; set; }

    [Parameter] public EventCallback OnEdit { get; set; }
    [Parameter] public EventCallback OnDelete { get; set; }
    [Parameter] public EventCallback OnClose { get; set; }
    [Parameter] public EventCallback<string> OnOpenUrl { get; set; }

    /// <summary>
    /// Labels of the masked fields shown in clear; emptied when another entry is shown.
    /// </summary>
    private readonly HashSet<string> _revealed = new();
    private Guid _shownSecret;

    protected override void OnParametersSet()
    {
        if (Secret.SecretGuid != _shownSecret)
        {
            _shownSecret = Secret.SecretGuid;
            _revealed.Clear();
        }
    }

    private void ToggleReveal(string label)
    {
        if (!_revealed.Remove(label))
        {
            _revealed.Add(label);
        }
    }
}
