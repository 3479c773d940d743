using System;

namespace CyveZo.Core.UI
{
    /// <summary>
    /// A file operation that failed for a reason given as an <see cref="UI.ErrorStatus"/>.
    /// </summary>
    public class FileOperationException : Exception
    {
        public FileOperationException(string message, string fullName, ErrorStatus errorStatus, Exception? innerException = null)
            : base(message, innerException)
        {
            FullName = fullName ?? string.Empty;
            ErrorStatus = errorStatus;
        }

        public string FullName { get; }

        public ErrorStatus ErrorStatus { get; }

        public FileOperationContext ToContext()
        {
            return new FileOperationContext(FullName, Message, ErrorStatus);
        }
    }
}
