namespace CyveZo.App.Shared.Models.Secret
{
    /// <summary>
    /// Which secrets a list shows: all of them, the most recent first, or those shared.
    /// ShowAll and ShowAllShared are the names the desktop uses for All and OnlyShared.
    /// </summary>
    public enum SecretFilterOption
    {
        All,
        RecentlyCreated,
        OnlyShared,
        ShowAll = All,
        ShowAllShared = OnlyShared,
    }
}
