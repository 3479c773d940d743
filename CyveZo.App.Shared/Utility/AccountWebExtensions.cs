using System;

namespace CyveZo.Core.Extensions
{
    public static class AccountWebExtensions
    {
        /// <summary>
        /// Opens the account web site's change-password page for the user with this e-mail.
        /// </summary>
        public static void ProcessChangePassword(this string userEmail)
        {
            BrowseUtility.RedirectTo(Resolve.UserSettings.AccountWebUrl.AbsoluteUri + "HomeUser/Login?reqFrom=ChangePassword&email=" + Uri.EscapeDataString(userEmail));
        }
    }
}
