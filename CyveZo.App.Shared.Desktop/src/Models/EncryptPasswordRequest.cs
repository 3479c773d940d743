/*
 * Describes one file-password prompt raised through PasswordUIRequested; DefaultPassword stays
 * null unless given.
 */
namespace CyveZo.App.Shared.Desktop.Models
{
	public sealed record EncryptPasswordRequest(int RemainingFiles, string FileName, string DefaultPassword = null);
}
