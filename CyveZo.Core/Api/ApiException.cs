using System;
using System.Net;

namespace CyveZo.Common
{
    /// <summary>
    /// A call to the account server failed with the given HTTP status.
    /// </summary>
    public class ApiException : Exception
    {
        public ApiException(string message, HttpStatusCode httpStatusCode)
            : this(message, httpStatusCode, null)
        {
        }

        public ApiException(string message, HttpStatusCode httpStatusCode, Exception? innerException)
            : base(message, innerException)
        {
            HttpStatusCode = httpStatusCode;
        }

        public HttpStatusCode HttpStatusCode { get; }
    }
}
