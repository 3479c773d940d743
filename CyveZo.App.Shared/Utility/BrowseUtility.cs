using System;
using CyveZo.Abstractions;

namespace CyveZo.Core
{
    /// <summary>
    /// Opens web pages in the system's browser.
    /// </summary>
    public static class BrowseUtility
    {
        public static void RedirectTo(string url)
        {
            TypeResolve.New<IBrowser>().OpenUri(new Uri(url));
        }

        /// <summary>
        /// A page of the account web site: the format's {0} is the site's address.
        /// </summary>
        public static void RedirectToAccountWebUrl(string format)
        {
            RedirectTo(string.Format(format, Resolve.UserSettings.AccountWebUrl));
        }

        /// <summary>
        /// The account web site's purchase page for the user; eff asks for the page's effective
        /// (signed-in) form, query is appended as it is.
        /// </summary>
        public static void RedirectToPurchasePage(string userEmail, bool eff, string query)
        {
            RedirectTo(Resolve.UserSettings.AccountWebUrl.AbsoluteUri + "HomeUser/Login?" + (eff ? "eff=1&" : string.Empty) + "reqFrom=Premium&email=" + Uri.EscapeDataString(userEmail) + query);
        }

        /// <summary>
        /// The account web site's page of the signed-in user's account (the user's ID).
        /// </summary>
        public static void RedirectToMyCyveZoIDPage()
        {
            RedirectTo(Resolve.UserSettings.AccountWebUrl.AbsoluteUri + "HomeUser/Login?reqFrom=MyAccount&email=" + Uri.EscapeDataString(Resolve.UserSettings.UserEmail));
        }
    }
}
