/*
 * Handles the OAuth redirect that comes back to the app through its custom scheme. The activity
 * passes the intent to WebAuthenticator, brings MainActivity forward, then pulls the authorization
 * code out of the redirect URI and hands it to CloudFileProviderHelper.
 * ExtractCodeFromOAuthRedirect accepts only the app's scheme with the /oauth2redirect path and
 * returns the code query value or null.
 */
using System.Collections.Specialized;
using System.Web;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using CyveZo.App.Mobile.Platforms.Android;
using CyveZo.App.Shared.CloudCore.CloudFileProviderUtility;
using CyveZo.Core.Runtime;
using Microsoft.Maui.Authentication;


namespace CyveZo.App.Mobile.Platforms.Android.Services
{
    /// <summary>
    /// Exported so a browser can start it; the filter matches VIEW intents for net.cyvezo.cyvezo2x
    /// URIs with the /oauth2redirect path.
    /// </summary>
    [Activity(
        Label = "GoogleAuthInterceptor",
        Exported = true
        )]
    [IntentFilter(new[] { Intent.ActionView },
        Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable },
        DataSchemes = new[] { "net.cyvezo.cyvezo2x" }, 
        DataPaths = new[] { "/oauth2redirect" }
)]
    public class GoogleAuthInterceptor : Activity
    {
        protected override void OnCreate(Bundle? savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var uri = new Uri(this.Intent!.Data!.ToString()!);
            // WebAuthenticator receives the redirect intent so a pending authentication call can
            // complete.
            WebAuthenticator.Default.OnResume(this.Intent!);
            
            Intent intent = new Intent(this, typeof(MainActivity));
            // ClearTop with SingleTop reuses the existing MainActivity and removes activities
            // above it, instead of creating a new instance.
            intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.SingleTop);
            StartActivity(intent);

            var code = ExtractCodeFromOAuthRedirect(uri);
            // The code is forwarded only when present; a redirect without one is ignored here.
            if (uri != null && code != null)
            {
                //Provide the user credentials (Refresh token/Access token) to clouds so they can continue to push/pull user files accross various clouds. 
                CloudFileProviderHelper.CompleteOAuthSelection(code);
            }
        }

        public static string? ExtractCodeFromOAuthRedirect(Uri redirectUrl)
        {
            // The path is accepted either as the exact absolute path or anywhere in the full URI
            // text.
            if (redirectUrl.Scheme != "net.cyvezo.cyvezo2x" ||
                (redirectUrl.AbsolutePath != "/oauth2redirect" && !redirectUrl.AbsoluteUri.Contains("/oauth2redirect")))
            {
                return null; //Not a valid oauth response
            }

            // Parse the query string
            var query = redirectUrl.Query;
            // For net.cyvezo.cyvezo2x:/oauth2redirect?code=abc&state=xyz the lookup below yields
            // "abc"; a missing code parameter yields null.
            NameValueCollection? queryParams = HttpUtility.ParseQueryString(query);
            if (queryParams == null)
            {
                return null;
            }
            string? code = queryParams["code"];
            // Extract the authorization code
            return code;
        }

        void SendRedirectUriToMauiApp(Uri redirectUri)
        {
            // Get the current MainActivity instance
            var mainActivity = MainActivity.MainContext;
        }
    }
}
