/*
 * The user's prompt answer; UseForAll true makes ResolveFromUI store Password for later files.
 */
namespace CyveZo.App.Shared.Desktop.Models
{
	public sealed record FilePasswordResult(string Password, bool UseForAll);
}
