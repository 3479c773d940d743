namespace CyveZo.App.Shared.ViewModels.SecuredMessenger
{
    /// <summary>
    /// How long the receivers see a message: always, until they have read it once, or for a day
    /// or a week after it is sent.
    /// </summary>
    public enum SecureMsgrVisibility
    {
        Forever,
        Once,
        OneDay,
        OneWeek,
    }
}
