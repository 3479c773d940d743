// Stands in for the account server that cannot be had: its business endpoints (the business
// dashboard, the groups and the admins' actions on them), over the businesses of BusinessStore.
using System.Net.Http.Headers;
using System.Text;

namespace AccountServer
{
    /// <summary>
    /// The business calls. A caller not signed in gets 401 (Unauthorized), a signed-in caller
    /// outside any business, or asking about another business, 404 (Not Found), as the real server
    /// answers. An action answers true when done and false when the rules refuse it. No account is
    /// in a business until a test's own call adds one (<see cref="BusinessStore.Add"/>).
    /// </summary>
    public static class BusinessEndpoints
    {
        public static void MapBusiness(this WebApplication app)
        {
            app.MapGet("/api/business/dashboard", (HttpRequest request, AccountStore store) =>
                Answer(request, store, (businesses, user) => businesses.Dashboard(user)));
            app.MapGet("/api/business/{businessSubscriptionId}/groups", (string businessSubscriptionId, HttpRequest request, AccountStore store) =>
                Answer(request, store, (businesses, user) => businesses.Groups(user, businessSubscriptionId)));
            app.MapPut("/api/business/{businessSubscriptionId}/groups/{groupId:long}/masterkey", (string businessSubscriptionId, long groupId, MasterKeyRequest body, HttpRequest request, AccountStore store) =>
                Answer(request, store, (businesses, user) => businesses.SetMasterKey(user, businessSubscriptionId, groupId, body.IsMasterKeyEnabled)));
            app.MapPut("/api/business/groups/{groupId:long}/masterkey/approve", (long groupId, HttpRequest request, AccountStore store) =>
                Answer(request, store, (businesses, user) => businesses.Answer(user, groupId, approve: true)));
            app.MapPut("/api/business/groups/{groupId:long}/masterkey/decline", (long groupId, HttpRequest request, AccountStore store) =>
                Answer(request, store, (businesses, user) => businesses.Answer(user, groupId, approve: false)));
            app.MapPut("/api/business/{businessSubscriptionId}/owner", (string businessSubscriptionId, OwnerRequest body, HttpRequest request, AccountStore store) =>
                Answer(request, store, (businesses, user) => businesses.TransferOwner(user, businessSubscriptionId, body.NewOwner ?? string.Empty)));
            app.MapPut("/api/business/{businessSubscriptionId}/details", (string businessSubscriptionId, BusinessDetailsRecord body, HttpRequest request, AccountStore store) =>
                Answer(request, store, (businesses, user) => businesses.UpdateDetails(user, businessSubscriptionId, body)));
        }

        private static IResult Answer(HttpRequest request, AccountStore store, Func<BusinessStore, string, object?> answer)
        {
            if (SignedIn(request, store) is not string user)
            {
                return Results.Unauthorized();
            }
            BusinessStore businesses = BusinessStore.For(store);
            return businesses.IsMember(user) && answer(businesses, user) is object result
                ? Results.Ok(result)
                : Results.NotFound("Not a member of a business.");
        }

        /// <summary>
        /// The signed-in caller's address, or null.
        /// </summary>
        private static string? SignedIn(HttpRequest request, AccountStore store)
        {
            if (!AuthenticationHeaderValue.TryParse(request.Headers.Authorization, out AuthenticationHeaderValue? header)
                || header.Scheme != "Basic" || header.Parameter == null)
            {
                return null;
            }
            string text;
            try
            {
                text = Encoding.UTF8.GetString(Convert.FromBase64String(header.Parameter));
            }
            catch (FormatException)
            {
                return null;
            }
            int colon = text.IndexOf(':');
            return colon > 0 && store.SignIn(text.Substring(0, colon), text.Substring(colon + 1)) is AccountRecord account ? account.User : null;
        }

        private record MasterKeyRequest(bool IsMasterKeyEnabled);

        private record OwnerRequest(string? NewOwner);
    }
}
