/*
 * Sends authenticated HTTP requests and turns JSON responses into typed objects with
 * Newtonsoft.Json. Each request method builds an HttpRequestMessage and passes it to
 * SendHttpRequest. That method adds the authorization, correlation and app headers, sends through
 * one factory-created HttpClient and logs failures. The request method then reads the body as a
 * string and either deserializes it or logs an error and returns null or a failure result.
 * IsBackendAuthorityUsed picks the access token for every request sent after it changes.
 */
using Bentley.iTwinServicesAddIn.LocalServer.Services.Models;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services.Http
{
    public class RestClient
    {
        #region private variables
        private readonly ILogger<RestClient> m_logger;
        private readonly HttpClient m_httpClient;
        private readonly AccessTokenService m_accessTokenService;
        /// <summary>
        /// Backing field for IsBackendAuthorityUsed. It starts false, so requests carry the
        /// frontend token until the property is set.
        /// </summary>
        private bool m_isBackendAuthenticationUsed = false;
        #endregion

        #region public variables
        public bool IsBackendAuthorityUsed { get => m_isBackendAuthenticationUsed; set => m_isBackendAuthenticationUsed = value; }
        #endregion

        // App Guid sent for diagnostics.
        private readonly string m_appDiagnosticGuid = "YOUR-APP-GUID";
        // Add AppName to Correlation headers for diagnostics.
        private readonly string m_appName = "iTwin Services AddIn";

        #region public methods
        public RestClient(ILogger<RestClient> logger, IHttpClientFactory clientFactory, AccessTokenService accessTokenService)
        {
            // One HttpClient is created here and reused for every request made by this instance.
            m_httpClient = clientFactory.CreateClient();
            m_logger = logger;
            m_accessTokenService = accessTokenService;
        }        

        #region legacy methods

        // This method is used for iTwinService response, responses in payload is direct instances
        public async Task<TResponse> MakeHttpRequest<TResponse>(string url)
            where TResponse : class
        {
            var request = new HttpRequestMessage(HttpMethod.Get, url);

            HttpResponseMessage response = await SendHttpRequest(request);
            // The body is read before the status check, so it can be logged on failure as well as
            // parsed on success.
            string stringResponse = await response.Content.ReadAsStringAsync();

            if (response.IsSuccessStatusCode)
            {
                TResponse data = JsonConvert.DeserializeObject<TResponse>(stringResponse);
                m_logger.LogTrace("Response:\n\t" + stringResponse);
                return data;
            }
            else
            {
                // On a non-success status the raw body is logged unchanged and null is returned.
                m_logger.LogError(stringResponse);
                return null;
            }
        }

        // This method is used for WSG apims API response, responses in payload is under instances/instance
        public async Task<TResponse> MakeWsgHttpRequest<TResponse>(string url)
            where TResponse : class
        {
            var request = new HttpRequestMessage(HttpMethod.Get, url);

            HttpResponseMessage response = await SendHttpRequest(request);
            string stringResponse = await response.Content.ReadAsStringAsync();

            if (response.IsSuccessStatusCode)
            {
                TResponse data = JsonConvert.DeserializeObject<TResponse>(stringResponse);
                m_logger.LogTrace("Response:\n\t" + stringResponse);
                return data;
            }
            else
            {
                // Differs from MakeHttpRequest only here: the error body goes through
                // GetErrorMessage, so a JSON error object logs just its message.
                m_logger.LogError(GetErrorMessage(stringResponse));
                return null;
            }
        }

        // This method is used for WSG API with skip token, responses in payload is under instances/instance
        public async Task<ResponseWithSkipToken<TProperties>> MakeHttpRequestWithSkip<TProperties>(string url, string skip = null)
            where TProperties : class
        {
            var request = new HttpRequestMessage(HttpMethod.Get, url);
            // Example: the first page is fetched with skip null, so no SkipToken header is sent.
            // If that response carries SkipToken "abc", the result's Skip is "abc". Passing that
            // back as skip fetches the next page.
            if (skip != null)
            {
                request.Headers.Add("SkipToken", skip);
            }

            HttpResponseMessage response = await SendHttpRequest(request);
            string stringResponse = await response.Content.ReadAsStringAsync();

            // The response token is read before the status check. If the response carries no
            // SkipToken header, this was the last page and Skip is null.
            skip = response.Headers.TryGetValues("SkipToken", out var headerValues) ? headerValues.First() : null;

            if (response.IsSuccessStatusCode)
            {
                var parsedResponse = new ResponseWithSkipToken<TProperties>();
                // The body is parsed as a ResponseBody wrapper, and only its Instances are kept.
                var data = JsonConvert.DeserializeObject<ResponseBody<TProperties>>(stringResponse);
                m_logger.LogTrace("Response:\n\t" + stringResponse);
                parsedResponse.Instances = data.Instances;
                parsedResponse.Skip = skip;
                return parsedResponse;
            }
            else
            {
                m_logger.LogError(GetErrorMessage(stringResponse));
                return null;
            }
        }
        #endregion

        // This method is used for WSG API post request, responses in payload is under changedInstance/instanceAfterChange
        public async Task<bool> MakeWsgHttpPostRequest(string url, string data)
        {
            // Sends data as a UTF-8 JSON body and reports only whether the status was a success.
            // The response body is logged but not parsed.
            var request = new HttpRequestMessage(HttpMethod.Post, url)
            {
                Content = new StringContent(data, Encoding.UTF8, "application/json")
            };

            HttpResponseMessage response = await SendHttpRequest(request);
            string stringResponse = await response.Content.ReadAsStringAsync();

            if (response.IsSuccessStatusCode)
            {
                m_logger.LogTrace("Response:\n\t" + stringResponse);
                return true;
            }

            m_logger.LogError(GetErrorMessage(stringResponse));
            return false;
        }

        // This method is used for WSG API post request, responses in payload is under changedInstance/instanceAfterChange
        public async Task<SuccessResponse<TResponse>> MakeWsgHttpPostRequest<TResponse>(string url, string data)
            where TResponse : ChangedResponse<ChangedInstance<BaseItem<IModelProperties>>>
        {
            // On success the body is parsed into TResponse, which the constraint limits to
            // ChangedResponse of changed iModel items. On failure IsSuccess is false and Response
            // is null.
            var request = new HttpRequestMessage(HttpMethod.Post, url)
            {
                Content = new StringContent(data, Encoding.UTF8, "application/json")
            };

            HttpResponseMessage response = await SendHttpRequest(request);
            string stringResponse = await response.Content.ReadAsStringAsync();

            if (response.IsSuccessStatusCode)
            {
                TResponse datareceived = JsonConvert.DeserializeObject<TResponse>(stringResponse);
                m_logger.LogTrace("Response:\n\t" + stringResponse);
                return new SuccessResponse<TResponse> { IsSuccess = true, Response = datareceived };
            }

            m_logger.LogError(GetErrorMessage(stringResponse));
            return new SuccessResponse<TResponse> { IsSuccess = false, Response = null };
        }

        /// <summary>
        /// TResponse has no constraint and may be a value type, so failure returns default rather
        /// than null. The error body is logged raw, not through GetErrorMessage.
        /// </summary>
        public async Task<SuccessResponse<TResponse>> MakePW365HttpPostRequest<TResponse>(string url, string data)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, url)
            {
                Content = new StringContent(data, Encoding.UTF8, "application/json")
            };

            HttpResponseMessage response = await SendHttpRequest(request);
            string stringResponse = await response.Content.ReadAsStringAsync();

            if (response.IsSuccessStatusCode)
            {
                TResponse datareceived = JsonConvert.DeserializeObject<TResponse>(stringResponse);
                m_logger.LogTrace("Response:\n\t" + stringResponse);
                return new SuccessResponse<TResponse> { IsSuccess = true, Response = datareceived };
            }

            m_logger.LogError(stringResponse);
            return new SuccessResponse<TResponse> { IsSuccess = false, Response = default };
        }
        #endregion

        #region private methods
        /// <summary>
        /// Each call must get a fresh HttpRequestMessage. The headers are added with Add, and
        /// HttpClient refuses to send the same message twice.
        /// </summary>
        public async Task<HttpResponseMessage> SendHttpRequest(HttpRequestMessage request)
        {
            m_logger.LogInformation("Making request to: " + request.RequestUri);
            // A new GUID per request goes out as X-Correlation-Id and is repeated in the failure
            // log, so a logged failure can be matched to the request that carried it.
            Guid activityId = Guid.NewGuid();
            // The token text becomes the Authorization value as it is; no scheme prefix is added
            // here.
            request.Headers.Add("Authorization", m_isBackendAuthenticationUsed ? m_accessTokenService.GetBackendAccessToken(false) : m_accessTokenService.GetFrontendAccessToken());
            request.Headers.Add("X-Correlation-Id", activityId.ToString());
            request.Headers.Add("User-Agent", m_appName);
            request.Headers.Add("Mas-App-Guid", m_appDiagnosticGuid);
            // A non-success status does not throw; the response is returned after logging.
            // Exceptions from SendAsync itself, such as network failures, propagate to the caller.
            var response = await m_httpClient.SendAsync(request);
            if (!response.IsSuccessStatusCode)
            {
                m_logger.LogError(string.Format("Request to {0} failed with: {1}, activityId: {2}", request.RequestUri, response.StatusCode, activityId));
            }
            return response;
        }

        /// <summary>
        /// Returns the Message from the service's JSON error when there is one, and the raw body
        /// otherwise. Example: a plain-text body makes DeserializeObject throw a JsonException, so
        /// the text comes back unchanged. A parsed object with a null Message also falls back to
        /// the text.
        /// </summary>
        private string GetErrorMessage(string stringResponse)
        {
            try
            {
                ErrorResponse err = JsonConvert.DeserializeObject<ErrorResponse>(stringResponse);
                return err?.Message ?? stringResponse;
            }
            catch (JsonException)
            {
                return stringResponse;
            }
        }

        #endregion
    }
}
