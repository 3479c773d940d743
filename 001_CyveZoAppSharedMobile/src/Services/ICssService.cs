using System.Collections.Generic;

namespace CyveZo.App.Shared.Mobile.Services
{
    public interface ICssService
    {
        /// <summary>
        /// The stylesheets for a subscription level (lower case): each pair is the id of the
        /// page's link element and the stylesheet it loads.
        /// </summary>
        IList<KeyValuePair<string, string>> ApplySubscriptionCssAsync(string subscriptionLevel);
    }
}
