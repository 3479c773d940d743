// Stands in for the account server that cannot be had: the signed-in user's change of password,
// the deletion of the signed-in account, and the auto-renewal status of its subscription.
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;

namespace AccountServer
{
    /// <summary>
    /// The old password is the one of the Basic credentials. Nothing here is ever paid, so no
    /// subscription renews itself.
    /// </summary>
    public static class AccountEndpoints
    {
        public static void MapAccount(this WebApplication app)
        {
            app.MapPut("/api/users/my/account/password", (PasswordRequest change, HttpRequest request, AccountStore store) =>
            {
                if (SignedIn(request, store) is not AccountRecord account)
                {
                    return Results.Unauthorized();
                }
                // The store sets a password only with a code; a signed-in user needs none.
                account.Code = RandomNumberGenerator.GetInt32(0, 1000000).ToString("D6");
                return Results.Ok(store.SetPassword(account.User, account.Code, change.Password));
            });
            app.MapDelete("/api/users/my/account", (HttpRequest request, AccountStore store) =>
            {
                if (SignedIn(request, store) is not AccountRecord account)
                {
                    return Results.Unauthorized();
                }
                store.DeleteAccount(account);
                return Results.Ok(true);
            });
            app.MapGet("/api/users/my/account/autorenewal", (HttpRequest request, AccountStore store) =>
                SignedIn(request, store) == null ? Results.Unauthorized() : Results.Ok(false));
        }

        internal static AccountRecord? SignedIn(HttpRequest request, AccountStore store)
        {
            if (!AuthenticationHeaderValue.TryParse(request.Headers.Authorization, out AuthenticationHeaderValue? header) || header.Scheme != "Basic" || header.Parameter == null)
            {
                return null;
            }
            string text = Encoding.UTF8.GetString(Convert.FromBase64String(header.Parameter));
            int colon = text.IndexOf(':');
            return colon <= 0 ? null : store.SignIn(text.Substring(0, colon), text.Substring(colon + 1));
        }

        private record PasswordRequest(string Password);
    }
}
