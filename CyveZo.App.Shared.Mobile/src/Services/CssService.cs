using System.Collections.Generic;
using CyveZo.App.Shared.Services.Interface;

namespace CyveZo.App.Shared.Mobile.Services
{
    /// <summary>
    /// One stylesheet per subscription level, css/{level}.css, in the one link element
    /// "subscription-css", so a change of level replaces the previous level's stylesheet.
    /// </summary>
    public class CssService : ICssService
    {
        public IList<KeyValuePair<string, string>> ApplySubscriptionCssAsync(string subscriptionLevel)
        {
            return new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("subscription-css", $"css/{subscriptionLevel}.css"),
            };
        }
    }
}
