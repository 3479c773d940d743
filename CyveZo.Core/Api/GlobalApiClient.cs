/*
 * Sends the account server calls that need no sign-in through one RestCaller built with an empty
 * identity, and turns the server's JSON into an API version or into a list of cultures.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using CyveZo.Api.Implementation;
using CyveZo.Api.Model;

namespace CyveZo.Api
{
    /// <summary>
    /// The account server calls that need no identity.
    /// </summary>
    public class GlobalApiClient
    {
        private readonly RestCaller _caller;

        public GlobalApiClient(Uri baseUrl, TimeSpan timeout)
        {
            // An empty user name makes RestCaller leave out the Authorization header, so these
            // requests go without credentials.
            _caller = new RestCaller(new RestIdentity(string.Empty, string.Empty), baseUrl, timeout);
        }

        public Task<ApiVersion> ApiVersionAsync(string osVersion, string appVersion)
        {
            // Both values are escaped, so spaces or an ampersand in a version cannot break the
            // query string.
            return _caller.SendAsync<ApiVersion>(HttpMethod.Get, "api/global/apiversion?os=" + Uri.EscapeDataString(osVersion) + "&app=" + Uri.EscapeDataString(appVersion));
        }

        /// <summary>
        /// The cultures the server writes its messages (such as invitations) in.
        /// </summary>
        public async Task<IList<CultureInfo>> GetCultureInfoListAsync()
        {
            IList<string> names = await _caller.SendAsync<IList<string>>(HttpMethod.Get, "api/global/cultures");
            // Each name becomes a CultureInfo in the server's order; an empty list from the server
            // gives an empty result.
            return names.Select(name => new CultureInfo(name)).ToList();
        }
    }
}
