// Stands in for the account server that cannot be had: its business endpoints (the business
// dashboard, the groups and the admins' actions on them).
using System.Net.Http.Headers;
using System.Text;

namespace AccountServer
{
    /// <summary>
    /// The business calls. Every account this stand-in serves is on the free plan, so none is a
    /// member of a business: a signed-in caller gets 404 (Not Found), as the real server answers
    /// a user outside any business; a caller not signed in gets 401.
    /// </summary>
    public static class BusinessEndpoints
    {
        public static void MapBusiness(this WebApplication app)
        {
            app.MapGet("/api/business/dashboard", NotAMember);
            app.MapGet("/api/business/{businessSubscriptionId}/groups", NotAMember);
            app.MapPut("/api/business/{businessSubscriptionId}/groups/{groupId:long}/masterkey", NotAMember);
            app.MapPut("/api/business/groups/{groupId:long}/masterkey/approve", NotAMember);
            app.MapPut("/api/business/groups/{groupId:long}/masterkey/decline", NotAMember);
            app.MapPut("/api/business/{businessSubscriptionId}/owner", NotAMember);
            app.MapPut("/api/business/{businessSubscriptionId}/details", NotAMember);
        }

        private static IResult NotAMember(HttpRequest request, AccountStore store)
        {
            return SignedIn(request, store) ? Results.NotFound("Not a member of a business.") : Results.Unauthorized();
        }

        private static bool SignedIn(HttpRequest request, AccountStore store)
        {
            if (!AuthenticationHeaderValue.TryParse(request.Headers.Authorization, out AuthenticationHeaderValue? header)
                || header.Scheme != "Basic" || header.Parameter == null)
            {
                return false;
            }
            string text;
            try
            {
                text = Encoding.UTF8.GetString(Convert.FromBase64String(header.Parameter));
            }
            catch (FormatException)
            {
                return false;
            }
            int colon = text.IndexOf(':');
            return colon > 0 && store.SignIn(text.Substring(0, colon), text.Substring(colon + 1)) != null;
        }
    }
}
