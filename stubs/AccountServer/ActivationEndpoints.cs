// Stands in for the account server that cannot be had: the activation link of the sign-up e-mail.
using System.Net;

namespace AccountServer
{
    /// <summary>
    /// The link the sign-up e-mail carries (printed here): its page asks for the account's password
    /// and activates the account with the link's code, as a phone's sign-up has no code step.
    /// </summary>
    public static class ActivationEndpoints
    {
        public static void MapActivation(this WebApplication app)
        {
            app.MapGet("/activate", (string email, string code, AccountStore store) =>
                store.CheckCode(email, code)
                    ? Results.Content($"<html><body><form method=\"post\"><p>Choose the password of {WebUtility.HtmlEncode(email)}</p>"
                        + $"<input type=\"hidden\" name=\"email\" value=\"{WebUtility.HtmlEncode(email)}\"><input type=\"hidden\" name=\"code\" value=\"{WebUtility.HtmlEncode(code)}\">"
                        + "<input type=\"password\" name=\"password\"> <button>Activate</button></form></body></html>", "text/html")
                    : Results.BadRequest("This activation link is not valid."));
            app.MapPost("/activate", async (HttpRequest request, AccountStore store) =>
            {
                IFormCollection form = await request.ReadFormAsync();
                return store.SetPassword(form["email"].ToString(), form["code"].ToString(), form["password"].ToString())
                    ? Results.Content("<html><body><p>Your account is activated: sign in from the app.</p></body></html>", "text/html")
                    : Results.BadRequest("This activation link is not valid, or no password was given.");
            });
        }

        /// <summary>
        /// Prints the activation link where the real server e-mails it, for an account that has a code.
        /// </summary>
        public static void PrintLink(HttpRequest request, AccountStore store, string email)
        {
            string code = store.SentCode(email);
            if (code.Length > 0)
            {
                Console.WriteLine($"Activation link for {AccountStore.Key(email)}: {request.Scheme}://{request.Host}/activate?email={Uri.EscapeDataString(AccountStore.Key(email))}&code={code}");
            }
        }
    }
}
