/*
 * Immutable record holding an icon, title and description for display.
 */
namespace CyveZo.App.Shared.Desktop.Models;

public sealed record ConversionDialogFeature(string Icon, string Title, string Desc);
