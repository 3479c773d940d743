namespace CyveZo.App.Shared.Utility
{
    /// <summary>
    /// The kind of a status alert, which picks its style.
    /// </summary>
    public enum AlertNotificationType
    {
        Info,
        Success,
        Warning,
        Error,
    }
}
