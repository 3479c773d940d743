namespace CyveZo.App.Shared.Mobile.Helper
{
    /// <summary>
    /// Represents the different filter options for secrets displayed in the UI.
    /// </summary>
    public enum SecretFilterOption
    {
        /// <summary>
        /// None comes first so it is the default value, meaning no filter chosen.
        /// </summary>
        None,
        All,
        Recently,
        Shared,
    }
}
