using System;

namespace CyveZo.Common
{
    /// <summary>
    /// The account server could not be reached (no network, refused connection or timeout). There
    /// is no HTTP status, so HttpStatusCode is 0.
    /// </summary>
    public class OfflineApiException : ApiException
    {
        public OfflineApiException(string message, Exception innerException)
            : base(message, 0, innerException)
        {
        }
    }
}
