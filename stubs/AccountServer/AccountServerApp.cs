// Stands in for the account server that cannot be had: the HTTP endpoints the API clients call.
using System.Net.Http.Headers;
using System.Text;

namespace AccountServer
{
    /// <summary>
    /// Builds the server. Bind it with --urls (http://127.0.0.1:PORT); the setting DataFile (e.g.
    /// --DataFile accounts.json) keeps the data in that file, else it lives in memory only.
    /// Callers identify with HTTP Basic credentials (address and password).
    /// </summary>
    public static class AccountServerApp
    {
        public static WebApplication Build(string[] args)
        {
            WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
            builder.Services.AddSingleton(new AccountStore(builder.Configuration["DataFile"]));
            WebApplication app = builder.Build();

            app.MapGet("/api/global/apiversion", () => new { version = "1.0" });
            app.MapGet("/api/global/cultures", () => new[] { "en-US", "de-DE", "nl-NL", "es-ES", "fr-FR", "it-IT", "ko", "pl-PL", "pt-BR", "sv-SE" });

            app.MapGet("/api/allaccounts/user/status", (string email, AccountStore store) => new { status = store.Status(email) });
            app.MapPost("/api/allaccounts/user", (SignupRequest signup, HttpRequest request, AccountStore store) =>
            {
                if (!AccountStore.IsValidAddress(signup.Email))
                {
                    return Results.BadRequest($"'{signup.Email}' is not an e-mail address.");
                }
                int status = store.Signup(signup.Email, signup.Culture);
                ActivationEndpoints.PrintLink(request, store, signup.Email);
                return Results.Ok(new { status });
            });
            app.MapGet("/api/allaccounts/user/verify", (string code, HttpRequest request, AccountStore store) =>
                Credentials(request) is (string user, _) ? Results.Ok(store.CheckCode(user, code)) : Results.Unauthorized());
            app.MapPut("/api/allaccounts/user/password", (VerificationRequest verification, HttpRequest request, AccountStore store) =>
                Credentials(request) is (string user, string password) ? Results.Ok(store.SetPassword(user, verification.Code, password)) : Results.Unauthorized());
            app.MapGet("/api/allaccounts/user/publickey", (string email, HttpRequest request, AccountStore store) =>
                SignedIn(request, store) == null ? Results.Unauthorized() : store.PublicKey(email) is KeyRecord key ? Results.Ok(key) : Results.NotFound());
            app.MapPost("/api/allaccounts/user/invite", (InvitationRequest invitation, HttpRequest request, AccountStore store) =>
                SignedIn(request, store) is not AccountRecord inviter ? Results.Unauthorized() : store.Invite(inviter, invitation.Email, invitation.Culture, invitation.Message) is KeyRecord key ? Results.Ok(key) : Results.NotFound());

            app.MapGet("/api/users/my/account", (HttpRequest request, AccountStore store) =>
                SignedIn(request, store) is AccountRecord account ? Results.Ok(store.Account(account)) : Results.Unauthorized());
            app.MapPut("/api/users/my/account/keys", (List<KeyRecord> keys, HttpRequest request, AccountStore store) =>
            {
                AccountRecord? account = SignedIn(request, store);
                if (account == null)
                {
                    return Results.Unauthorized();
                }
                store.PutKeys(account, keys);
                return Results.Ok();
            });
            // Where the real server checks a purchase with the store. This stand-in checks none and
            // records none: every account stays on the free plan.
            app.MapPost("/api/users/my/account/googlepurchase", (HttpRequest request, AccountStore store) =>
                SignedIn(request, store) == null ? Results.Unauthorized() : Results.Ok(false));

            app.MapGet("/api/secrets", (HttpRequest request, AccountStore store) =>
                SignedIn(request, store) is AccountRecord account ? Results.Ok(store.Secrets(account)) : Results.Unauthorized());
            app.MapPut("/api/secrets/{secretGuid:guid}", (Guid secretGuid, SecretRecord secret, HttpRequest request, AccountStore store) =>
                SignedIn(request, store) is AccountRecord account
                    ? store.PutSecret(account, secretGuid, secret.SecretType, secret.EncryptedSecret) ? Results.Ok() : Results.StatusCode(StatusCodes.Status403Forbidden)
                    : Results.Unauthorized());
            app.MapDelete("/api/secrets/{secretGuid:guid}", (Guid secretGuid, HttpRequest request, AccountStore store) =>
                SignedIn(request, store) is AccountRecord account
                    ? store.DeleteSecret(account, secretGuid) ? Results.Ok() : Results.NotFound()
                    : Results.Unauthorized());
            app.MapPost("/api/secrets/{secretGuid:guid}/shares", (Guid secretGuid, SecretShareRecord share, HttpRequest request, AccountStore store) =>
                SignedIn(request, store) is AccountRecord account
                    ? store.ShareSecret(account, secretGuid, share.User, share.EncryptedSecret) is string error ? Results.BadRequest(error) : Results.Ok()
                    : Results.Unauthorized());

            app.MapPost("/api/securemessenger/messages", (MessageRecord message, HttpRequest request, AccountStore store) =>
                SignedIn(request, store) is AccountRecord account
                    ? store.SendMessage(account, message) is MessageRecord stored ? Results.Ok(stored) : Results.BadRequest("Every receiver must be a verified account.")
                    : Results.Unauthorized());
            app.MapGet("/api/securemessenger/messages", (string? tab, HttpRequest request, AccountStore store) =>
                SignedIn(request, store) is AccountRecord account ? Results.Ok(store.Messages(account, tab ?? "Inbox")) : Results.Unauthorized());
            app.MapPut("/api/securemessenger/messages/{id:guid}/read", (Guid id, HttpRequest request, AccountStore store) =>
                SignedIn(request, store) is AccountRecord account
                    ? store.MarkRead(account, id) ? Results.Ok() : Results.NotFound()
                    : Results.Unauthorized());

            app.MapPut("/api/securemessenger/messages/{id:guid}/unread", (Guid id, HttpRequest request, AccountStore store) =>
                SignedIn(request, store) is AccountRecord account
                    ? store.MarkUnread(account, id) ? Results.Ok() : Results.NotFound()
                    : Results.Unauthorized());
            app.MapDelete("/api/securemessenger/messages/{id:guid}", (Guid id, HttpRequest request, AccountStore store) =>
                SignedIn(request, store) is AccountRecord account
                    ? store.DeleteMessage(account, id) ? Results.Ok() : Results.NotFound()
                    : Results.Unauthorized());

            app.MapGet("/api/notifications", (HttpRequest request, AccountStore store) =>
                SignedIn(request, store) is AccountRecord account ? Results.Ok(store.Notifications(account)) : Results.Unauthorized());
            app.MapDelete("/api/notifications/{id:long}", (long id, HttpRequest request, AccountStore store) =>
                SignedIn(request, store) is AccountRecord account
                    ? store.DeleteNotification(account, id) ? Results.Ok() : Results.NotFound()
                    : Results.Unauthorized());
            app.MapBusiness();
            app.MapMultiFactor();
            app.MapSupport();
            app.MapAccount();
            app.MapPricing();
            app.MapActivation();

            return app;
        }

        /// <summary>
        /// The user and password of the Basic Authorization header, or null.
        /// </summary>
        private static (string User, string Password)? Credentials(HttpRequest request)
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
            return colon <= 0 ? null : (text.Substring(0, colon), text.Substring(colon + 1));
        }

        private static AccountRecord? SignedIn(HttpRequest request, AccountStore store)
        {
            return Credentials(request) is (string user, string password) ? store.SignIn(user, password) : null;
        }

        private record SignupRequest(string Email, string Culture, string UtmTag);

        private record VerificationRequest(string Code);

        private record InvitationRequest(string Email, string Culture, string Message);
    }
}
