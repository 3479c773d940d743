using System.Net;
using CyveZo.Common;

namespace CyveZo.Api
{
    /// <summary>
    /// The account server rejected the request's content, for instance an address that is not a
    /// valid account.
    /// </summary>
    public class BadRequestApiException : ApiException
    {
        public BadRequestApiException(string message)
            : base(message, HttpStatusCode.BadRequest)
        {
        }
    }
}
