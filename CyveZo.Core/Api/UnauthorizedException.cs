using System.Net;
using CyveZo.Common;

namespace CyveZo.Api
{
    /// <summary>
    /// The account server refused the credentials: unknown user, wrong password or an account that
    /// is not yet verified.
    /// </summary>
    public class UnauthorizedException : ApiException
    {
        public UnauthorizedException(string message)
            : base(message, HttpStatusCode.Unauthorized)
        {
        }
    }
}
