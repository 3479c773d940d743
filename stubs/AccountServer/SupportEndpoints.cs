// Stands in for the account server that cannot be had: feedback and support messages (kept and
// printed where the real server passes them to its staff), and the choice of the free Viewer plan.
using System.Net.Http.Headers;
using System.Text;

namespace AccountServer
{
    /// <summary>
    /// Messages may come from anyone; a message from a signed-in caller names the account. The
    /// Viewer plan call only ever sets the free plan: nothing here makes an account paid.
    /// </summary>
    public static class SupportEndpoints
    {
        public static void MapSupport(this WebApplication app)
        {
            List<string> messages = new List<string>();
            app.MapPost("/api/support/{kind}", (string kind, SupportMessage message, HttpRequest request) =>
            {
                if (kind != "feedback" && kind != "support" || string.IsNullOrWhiteSpace(message.Text))
                {
                    return Results.BadRequest("A feedback or support message needs a text.");
                }
                string line = $"{kind} from {SignedIn(request, app)?.User ?? "anonymous"} [{message.Subject}]: {message.Text}";
                lock (messages)
                {
                    messages.Add(line);
                }
                Console.WriteLine(line);
                return Results.Ok();
            });
            app.MapPut("/api/users/my/account/viewerplan", (HttpRequest request) =>
            {
                if (SignedIn(request, app) is not AccountRecord account)
                {
                    return Results.Unauthorized();
                }
                account.SubscriptionLevel = AccountStore.LevelFree;
                return Results.Ok();
            });
        }

        private static AccountRecord? SignedIn(HttpRequest request, WebApplication app)
        {
            if (!AuthenticationHeaderValue.TryParse(request.Headers.Authorization, out AuthenticationHeaderValue? header) || header.Scheme != "Basic" || header.Parameter == null)
            {
                return null;
            }
            string text = Encoding.UTF8.GetString(Convert.FromBase64String(header.Parameter));
            int colon = text.IndexOf(':');
            return colon <= 0 ? null : app.Services.GetRequiredService<AccountStore>().SignIn(text.Substring(0, colon), text.Substring(colon + 1));
        }

        private record SupportMessage(string Subject, string Text);
    }
}
