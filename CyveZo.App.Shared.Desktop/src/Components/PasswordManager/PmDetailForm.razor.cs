/*
 * Declares the parameters of a Blazor form component, which the parent supplies: a secret type,
 * three secret view models, an error message, and save, cancel and password-suggestion callbacks.
 */
using CyveZo.Api.Model.Secret;
using CyveZo.App.Shared.Models.Secret;
using Microsoft.AspNetCore.Components;

namespace CyveZo.App.Shared.Desktop.Components.PasswordManager;

public partial class PmDetailForm
{
    [Parameter, EditorRequired] public SecretType SecretType { get; set; }
    [Parameter] public bool IsEdit { get; set; }
    /// <summary>
    /// EditorRequired only makes tooling warn when a parent omits this parameter, and default!
    /// hides the nullable warning, so the value stays null until the parent sets it.
    /// </summary>
    [Parameter, EditorRequired] public SecretPasswordViewModel Password { get; set; } = default!;
    [Parameter, EditorRequired] public SecretCardViewModel Card { get; set; } = default!;
    [Parameter, EditorRequired] public SecretNoteViewModel Note { get; set; } = default!;

    [Parameter] public string? ErrorMessage { get; set; }

    [Parameter] public EventCallback OnSave { get; set; }
    [Parameter] public EventCallback OnCancel { get; set; }
    [Parameter] public EventCallback<SecretPasswordViewModel> OnSuggestPassword { get; set; }

    /// <summary>
    /// Private component state rather than a parameter, so it starts false and parent re-renders
    /// leave it unchanged.
    /// </summary>
    private bool _showSecret;
}
