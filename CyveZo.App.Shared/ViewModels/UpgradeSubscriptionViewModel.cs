using System;
using System.Globalization;
using CyveZo.Abstractions;
using CyveZo.Core;

namespace CyveZo.App.Shared.ViewModels
{
    /// <summary>
    /// The ways to a paid plan: the upgrade dialog, and the business sign-up on the account web site.
    /// </summary>
    public class UpgradeSubscriptionViewModel
    {
        private readonly LogOnViewModel _logOnViewModel;

        public UpgradeSubscriptionViewModel(LogOnViewModel logOnViewModel)
        {
            _logOnViewModel = logOnViewModel;
        }

        public void ShowUpgradeDialog()
        {
            _logOnViewModel.UpgradeDialog.Show();
        }

        /// <summary>
        /// Opens the account web site's sign-in that leads to the business plan.
        /// </summary>
        public void OpenBusinessPage()
        {
            TypeResolve.New<IBrowser>().OpenUri(new Uri(string.Format(CultureInfo.InvariantCulture, "{0}HomeUser/Login?eff=1&reqFrom=Business", Resolve.UserSettings.AccountWebUrl)));
        }
    }
}
