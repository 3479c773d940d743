using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using CyveZo.Common;
using Newtonsoft.Json;

namespace CyveZo.Api.Implementation
{
    /// <summary>
    /// Sends the API clients' requests to the account server: JSON bodies through Newtonsoft.Json,
    /// the identity as HTTP Basic credentials, and failures turned into the API exceptions.
    /// </summary>
    public class RestCaller
    {
        /// <summary>
        /// One handler for all clients, so connections are pooled across the short-lived clients.
        /// </summary>
        private static readonly HttpMessageHandler _handler = new SocketsHttpHandler { PooledConnectionLifetime = TimeSpan.FromMinutes(5) };

        private readonly RestIdentity _identity;

        private readonly Uri _baseUrl;

        private readonly TimeSpan _timeout;

        public RestCaller(RestIdentity identity, Uri baseUrl, TimeSpan timeout)
        {
            _identity = identity ?? throw new ArgumentNullException(nameof(identity));
            // Relative paths are resolved against the base, which must end with a slash to keep
            // its own path.
            _baseUrl = baseUrl.AbsoluteUri.EndsWith("/", StringComparison.Ordinal) ? baseUrl : new Uri(baseUrl.AbsoluteUri + "/");
            _timeout = timeout;
        }

        public async Task<T> SendAsync<T>(HttpMethod method, string path, object? body = null)
        {
            string content = await SendAsync(method, path, body);
            return JsonConvert.DeserializeObject<T>(content)!;
        }

        /// <summary>
        /// Returns the response body. No connection or a timeout throws OfflineApiException, 401
        /// UnauthorizedException, 400 BadRequestApiException and any other failure ApiException.
        /// </summary>
        public async Task<string> SendAsync(HttpMethod method, string path, object? body = null)
        {
            using HttpClient client = new HttpClient(_handler, false) { Timeout = _timeout };
            using HttpRequestMessage request = new HttpRequestMessage(method, new Uri(_baseUrl, path));
            if (_identity.User.Length > 0)
            {
                request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(_identity.User + ":" + _identity.Password)));
            }
            if (body != null)
            {
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            }

            HttpResponseMessage response;
            try
            {
                response = await client.SendAsync(request);
            }
            catch (HttpRequestException hrex)
            {
                throw new OfflineApiException($"The account server at {_baseUrl.AbsoluteUri} could not be reached.", hrex);
            }
            catch (TaskCanceledException tcex)
            {
                throw new OfflineApiException($"The account server at {_baseUrl.AbsoluteUri} did not answer in time.", tcex);
            }

            using (response)
            {
                string content = await response.Content.ReadAsStringAsync();
                string message = $"{method.Method} {path} failed: {(int)response.StatusCode} {content}";
                switch (response.StatusCode)
                {
                    case HttpStatusCode.Unauthorized:
                        throw new UnauthorizedException(message);

                    case HttpStatusCode.BadRequest:
                        throw new BadRequestApiException(message);
                }
                if (!response.IsSuccessStatusCode)
                {
                    throw new ApiException(message, response.StatusCode);
                }
                return content;
            }
        }
    }
}
