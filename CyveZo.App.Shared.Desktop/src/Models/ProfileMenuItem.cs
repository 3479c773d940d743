namespace CyveZo.App.Shared.Desktop.Models
{
    /// <summary>
    /// What a profile menu entry does.
    /// </summary>
    public enum ProfileMenuAction
    {
        None,
        Subscription,
        ExportKeys,
        SignOut,
    }

    /// <summary>
    /// An entry of the profile menu, or a divider between entries.
    /// </summary>
    public class ProfileMenuItem
    {
        public ProfileMenuAction Action { get; init; }

        public string Label { get; init; } = string.Empty;

        public string SubLabel { get; init; } = string.Empty;

        public string Badge { get; init; } = string.Empty;

        /// <summary>
        /// The icon as SVG markup.
        /// </summary>
        public string IconSvg { get; init; } = string.Empty;

        public bool IsDanger { get; init; }

        public bool IsDivider { get; init; }
    }
}
