namespace CyveZo.App.Shared.Mobile.Implementation
{
    /// <summary>
    /// The mobile app's cache: in memory for the life of the app.
    /// </summary>
    public class ItemCache : CyveZo.Common.ItemCache
    {
    }
}
