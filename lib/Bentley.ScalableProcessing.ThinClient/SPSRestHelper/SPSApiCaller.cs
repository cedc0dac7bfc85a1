/*
 * Sends JSON requests over HTTP with the manager's bearer token and turns every outcome into a
 * result plus out values instead of an exception. Each public method goes through Call, which
 * builds the request, reads the body and sorts failures into HTTP errors, transport errors or
 * unreadable JSON, logging through the manager at the Errors or Requests level. Results pass
 * through Authenticated, so entities that make their own calls carry the manager they were read
 * with.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Bentley.ScalableProcessing.ThinClient.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Bentley.ScalableProcessing.ThinClient.SPSRestHelper
{
    /// <summary>
    /// The service calls of the thin client: JSON over HTTP with the manager's bearer token. No call
    /// throws: a failure gives the default result (null, an empty list, false), its HTTP status and
    /// the error in apiError, which is null on success.
    /// </summary>
    public static class SPSApiCaller
    {
        public static T EXCEPTION_HANDLED_GET<T>(SPSAuthenticationManager authManager, string uri, out HttpStatusCode responseStatusCode, out SpsApiError apiError)
        {
            return Call<T>(authManager, "GET", uri, null, out responseStatusCode, out apiError);
        }

        /// <summary>
        /// Reads an OData collection: the items of the response's "value".
        /// </summary>
        public static List<T> EXCEPTION_HANDLED_GETLIST<T>(SPSAuthenticationManager authManager, string uri, out HttpStatusCode responseStatusCode, out SpsApiError apiError)
        {
            // The page is read as a JObject so the items can be converted one at a time; on a
            // failed call page is null and the empty list is returned.
            var page = Call<JObject>(authManager, "GET", uri, null, out responseStatusCode, out apiError);
            var list = new List<T>();
            try
            {
                if (page != null && page["value"] is JArray items)
                {
                    foreach (var item in items)
                    {
                        list.Add(Authenticated(item.ToObject<T>(), authManager));
                    }
                }
            }
            catch (JsonException ex)
            {
                // A conversion failure of any item discards the items already added, so the caller
                // gets an empty list, not a partial one, while the status stays that of the
                // successful GET.
                apiError = new SpsApiError { Code = "InvalidResponse", Message = ex.Message };
                authManager.Log(SPSThinClientLogVerbosity.Errors, $"GET {uri} -> {apiError}");
                list.Clear();
            }

            return list;
        }

        public static T EXCEPTION_HANDLED_POST<T>(SPSAuthenticationManager authManager, string uri, string body, out HttpStatusCode responseStatusCode, out SpsApiError apiError)
        {
            return Call<T>(authManager, "POST", uri, body, out responseStatusCode, out apiError);
        }

        public static T EXCEPTION_HANDLED_PUT<T>(SPSAuthenticationManager authManager, string uri, string body, out HttpStatusCode responseStatusCode, out SpsApiError apiError)
        {
            return Call<T>(authManager, "PUT", uri, body, out responseStatusCode, out apiError);
        }

        /// <summary>
        /// True when the service deleted the entity.
        /// </summary>
        public static bool EXCEPTION_HANDLED_DELETE(SPSAuthenticationManager authManager, string uri, out HttpStatusCode responseStatusCode, out SpsApiError apiError)
        {
            Call<JToken>(authManager, "DELETE", uri, null, out responseStatusCode, out apiError);
            // The body is discarded; a 2xx reply whose body is not valid JSON still gives false,
            // because the parse failure sets apiError.
            return apiError == null;
        }

        private static T Call<T>(SPSAuthenticationManager authManager, string method, string uri, string body, out HttpStatusCode responseStatusCode, out SpsApiError apiError)
        {
            // Status 0 means no HTTP response arrived, e.g. on a malformed URI or an unreachable
            // host.
            responseStatusCode = 0;
            apiError = null;
            string text;
            try
            {
                var request = WebRequest.CreateHttp(uri);
                request.Method = method;
                request.Accept = "application/json";
                request.Headers[HttpRequestHeader.Authorization] = "Bearer " + authManager.GetSPSTokenString();
                // GET and DELETE pass a null body and send no content headers; a POST with "{}"
                // still sends one.
                if (body != null)
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(body);
                    request.ContentType = "application/json";
                    request.ContentLength = bytes.Length;
                    using (var stream = request.GetRequestStream())
                    {
                        stream.Write(bytes, 0, bytes.Length);
                    }
                }

                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    responseStatusCode = response.StatusCode;
                    text = ReadBody(response);
                }
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse response)
            {
                // HttpWebRequest throws on non-2xx statuses; the error response is still read so
                // the service's OData error can be passed on.
                responseStatusCode = response.StatusCode;
                // Falls back to the status name and description when the body holds no "error"
                // object, e.g. a 404 gives Code "NotFound".
                apiError = ReadError(ReadBody(response)) ?? new SpsApiError { Code = response.StatusCode.ToString(), Message = response.StatusDescription };
                authManager.Log(SPSThinClientLogVerbosity.Errors, $"{method} {uri} -> {(int)responseStatusCode} {apiError}");
                return default(T);
            }
            catch (Exception ex)
            {
                // Failures without an HTTP response land here with status 0 and the exception
                // type's name as Code.
                apiError = new SpsApiError { Code = ex.GetType().Name, Message = ex.Message };
                authManager.Log(SPSThinClientLogVerbosity.Errors, $"{method} {uri} -> {apiError}");
                return default(T);
            }

            authManager.Log(SPSThinClientLogVerbosity.Requests, $"{method} {uri} -> {(int)responseStatusCode}");
            // A 2xx reply with an empty body, e.g. 204, counts as success: the default result with
            // apiError still null.
            if (string.IsNullOrWhiteSpace(text))
            {
                return default(T);
            }

            try
            {
                return Authenticated(JsonConvert.DeserializeObject<T>(text), authManager);
            }
            catch (JsonException ex)
            {
                // The status stays the successful one while apiError reports the bad body, so
                // callers must test apiError, not the status.
                apiError = new SpsApiError { Code = "InvalidResponse", Message = ex.Message };
                authManager.Log(SPSThinClientLogVerbosity.Errors, $"{method} {uri} -> {apiError}");
                return default(T);
            }
        }

        private static T Authenticated<T>(T entity, SPSAuthenticationManager authManager)
        {
            if (entity is IAuthenticable authenticable)
            {
                authenticable.AuthenticationManager = authManager;
            }

            return entity;
        }

        private static string ReadBody(HttpWebResponse response)
        {
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        private static SpsApiError ReadError(string text)
        {
            try
            {
                // A body that is not a JSON object, or has no "error" property, gives null, so the
                // caller builds the error from the status.
                return JObject.Parse(text)["error"]?.ToObject<SpsApiError>();
            }
            catch (JsonException)
            {
                return null;
            }
        }
    }
}
