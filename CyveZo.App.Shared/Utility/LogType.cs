namespace CyveZo.App.Shared.Utility
{
    /// <summary>
    /// The log a log viewer shows: the application's log, its debug log, or the user's activity.
    /// </summary>
    public enum LogType
    {
        Normal,
        debug,
        User,
        UserActivity,
        Activity,
    }
}
