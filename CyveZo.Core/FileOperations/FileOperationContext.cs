namespace CyveZo.Core.UI
{
    /// <summary>
    /// The outcome of a file operation: which file, how it ended, and a message for the log.
    /// </summary>
    public class FileOperationContext
    {
        public FileOperationContext(string fullName, string internalMessage, ErrorStatus errorStatus)
        {
            FullName = fullName ?? string.Empty;
            InternalMessage = internalMessage ?? string.Empty;
            ErrorStatus = errorStatus;
        }

        public string FullName { get; }

        public string InternalMessage { get; }

        public ErrorStatus ErrorStatus { get; }
    }
}
