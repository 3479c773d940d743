using System;
using System.Net.Http;
using System.Threading.Tasks;
using CyveZo.Api.Implementation;
using CyveZo.Api.Model;
using Newtonsoft.Json;

namespace CyveZo.Api
{
    /// <summary>
    /// The second factor of the identity's sign-in. These calls need the password only; signing in
    /// (GetMyAccountAsync) of an account with a second factor needs a verified code as well.
    /// </summary>
    public class MultiFactorApiClient
    {
        private readonly RestCaller _caller;

        public MultiFactorApiClient(RestIdentity identity, Uri baseUrl, TimeSpan timeout)
        {
            _caller = new RestCaller(identity, baseUrl, timeout);
        }

        /// <summary>
        /// The factors to give a code of before signing in; None when no code is needed.
        /// </summary>
        public Task<MultiFactorAuthType> GetMyMultiFactorAsync()
        {
            return _caller.SendAsync<MultiFactorAuthType>(HttpMethod.Get, "api/users/my/account/mfa");
        }

        /// <summary>
        /// Sends a new code by e-mail or SMS; false when that factor is not on for the account.
        /// </summary>
        public Task<bool> PostMyMultiFactorSendAsync(MultiFactorAuthType type)
        {
            return _caller.SendAsync<bool>(HttpMethod.Post, "api/users/my/account/mfa/send", new MultiFactorSendApiModel { Type = type });
        }

        /// <summary>
        /// True when the code is right for the factor; the account may then sign in, on the named
        /// device for the remembered days (0 for this sign-in only).
        /// </summary>
        public Task<bool> PostMyMultiFactorVerifyAsync(string code, MultiFactorAuthType type, string device, int rememberDays)
        {
            return _caller.SendAsync<bool>(HttpMethod.Post, "api/users/my/account/mfa/verify", new MultiFactorVerifyApiModel { Code = code, Type = type, Device = device, RememberDays = rememberDays });
        }

        private class MultiFactorSendApiModel
        {
            [JsonProperty("type")]
            public MultiFactorAuthType Type { get; set; }
        }

        private class MultiFactorVerifyApiModel
        {
            [JsonProperty("code")]
            public string Code { get; set; } = string.Empty;

            [JsonProperty("type")]
            public MultiFactorAuthType Type { get; set; }

            [JsonProperty("device")]
            public string Device { get; set; } = string.Empty;

            [JsonProperty("rememberDays")]
            public int RememberDays { get; set; }
        }
    }
}
