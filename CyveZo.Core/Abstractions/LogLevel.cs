namespace CyveZo.Abstractions
{
    /// <summary>
    /// The levels of the log, from the fewest messages to the most.
    /// </summary>
    public enum LogLevel
    {
        Fatal = 0,
        Error = 1,
        Warning = 2,
        Info = 3,
        Debug = 4,
    }
}
