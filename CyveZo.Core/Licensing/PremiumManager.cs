using System;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Core.Crypto;

namespace CyveZo.Core.UI
{
    /// <summary>
    /// Takes the user to the account web, where a plan is bought or renewed. Nothing here changes
    /// the plan: the account server does, and the application learns of it from the account.
    /// </summary>
    public class PremiumManager
    {
        public virtual Task BuyPremium(LogOnIdentity identity, bool renew = false)
        {
            string url = Resolve.UserSettings.AccountWebUrl.AbsoluteUri + "HomeUser/Login?eff=1&reqFrom=Premium&email=" + Uri.EscapeDataString(identity.UserEmail.Address);
            TypeResolve.New<IBrowser>().OpenUri(new Uri(url));
            return Task.CompletedTask;
        }

        /// <summary>
        /// Without a trial of its own, trying the premium plan is buying it.
        /// </summary>
        public virtual Task StartTrial(LogOnIdentity identity)
        {
            return BuyPremium(identity);
        }
    }
}
