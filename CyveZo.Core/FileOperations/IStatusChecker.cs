namespace CyveZo.Core.UI
{
    /// <summary>
    /// Tells the user of a file operation that failed.
    /// </summary>
    public interface IStatusChecker
    {
        /// <summary>
        /// True for success; otherwise the user is told and false is returned.
        /// </summary>
        bool CheckStatusAndShowMessage(ErrorStatus status, string displayContext, string message);
    }
}
