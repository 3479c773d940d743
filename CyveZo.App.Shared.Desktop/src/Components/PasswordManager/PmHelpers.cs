using CyveZo.Api.Model.Secret;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.Content;

namespace CyveZo.App.Shared.Desktop.Components.PasswordManager;

/// <summary>
/// Texts and style keys the password manager's list, detail and form panes show for an entry.
/// </summary>
public static class PmHelpers
{
    /// <summary>
    /// The suffix of the type's style classes (pmx-row-icon--password, --card, --note).
    /// </summary>
    public static string TypeKey(SecretType type) => type switch
    {
        SecretType.Card => "card",
        SecretType.Note => "note",
        _ => "password",
    };

    public static string TypeName(SecretType type) => type switch
    {
        SecretType.Card => Resource.CardPrompt,
        SecretType.Note => Resource.NoteLabel,
        _ => Resource.PassphrasePrompt,
    };

    /// <summary>
    /// The description, or the type's name while an entry has none.
    /// </summary>
    public static string DisplayTitle(SecretViewModel secret) =>
        string.IsNullOrWhiteSpace(secret.Content.SecretDesc) ? TypeName(secret.SecretType) : secret.Content.SecretDesc;

    /// <summary>
    /// The user name (or address) of a password, the last four digits of a card, the first line of a note.
    /// </summary>
    public static string DisplaySubtitle(SecretViewModel secret) => secret.SecretType switch
    {
        SecretType.Card => string.IsNullOrEmpty(secret.Card.CardNumber) ? string.Empty : "•••• " + secret.Card.CardNumber[Math.Max(0, secret.Card.CardNumber.Length - 4)..],
        SecretType.Note => (secret.Note.Note ?? string.Empty).Split('\n')[0],
        _ => string.IsNullOrEmpty(secret.Password.Username) ? secret.Password.Url : secret.Password.Username,
    };
}
