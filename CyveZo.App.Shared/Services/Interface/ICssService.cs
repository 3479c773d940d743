using System.Collections.Generic;

namespace CyveZo.App.Shared.Services.Interface
{
    /// <summary>
    /// The stylesheets of a plan.
    /// </summary>
    public interface ICssService
    {
        /// <summary>
        /// The stylesheets for the lower-cased subscription level, each as the pair the page's
        /// addCssFile function takes.
        /// </summary>
        IList<KeyValuePair<string, string>> ApplySubscriptionCssAsync(string subscriptionLevel);
    }
}
