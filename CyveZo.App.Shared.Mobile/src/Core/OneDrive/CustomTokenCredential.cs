/*
 * Hands Azure SDK clients a fixed access token that was obtained elsewhere. The synchronous and
 * asynchronous getters both return the same token and expiry whatever scopes are requested, and
 * nothing refreshes the token once it expires.
 */
using Azure.Core;
using System;
using System.Threading; 
using System.Threading.Tasks;

namespace CyveZo.App.Shared.Mobile.Core.OneDrive
{
	public class CustomTokenCredential : TokenCredential
	{
        private readonly AccessToken _AccessToken;

        public CustomTokenCredential(string accessToken, DateTimeOffset accessTokenExpireOffset)
        {
            _AccessToken = new AccessToken(accessToken, accessTokenExpireOffset);
        }

		public override AccessToken GetToken(TokenRequestContext requestContext, CancellationToken cancellationToken)
		{
            return _AccessToken;
		}

		public override async ValueTask<AccessToken> GetTokenAsync(TokenRequestContext requestContext, CancellationToken cancellationToken)
		{            
            return await Task.FromResult(_AccessToken);
		}
	}
}
