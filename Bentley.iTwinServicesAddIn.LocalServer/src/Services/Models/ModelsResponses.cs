/*
 * Plain classes that Json.Net fills from service replies or that carry results back to callers.
 * They include a data/errors envelope for Design Review replies, typed payloads for user sessions
 * and session creation, a generic success wrapper, and list items for favourites, history, counts
 * and models. Settings data pairs a data schema with a model offset, and the analytical-services
 * variant adds commit and named-version details.
 */
using Bentley.iTwinServicesAddIn.Protobuf;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services.Models
{
    public class SettingsData
    {
        public string DataSchema { get; set; }
        public ModelOffset ModelOffset { get; set; }
    }

    public class AnalyticalServicesOperationData : SettingsData
    {
        public bool UseChangeManagementUi { get; set; }
        public string CommitMessage { get; set; }
        public bool IsCommitMajor { get; set; }
        public string NamedVersion { get; set; }
        public string Description { get; set; }
    }

    public class Error
    {
        public ErrorExtension Extensions { get; set; }

        public string Message { get; set; }
    }

    public class ErrorExtension
    {
        public string Code { get; set; }
    }

    public class DesignReviewBaseResponse
    {
        public IEnumerable<Error> Errors { get; set; }
    }

    /// <summary>
    /// The payload type is chosen per call and read from the JSON "data" field, next to the Errors
    /// list inherited from the base.
    /// </summary>
    public class DesignReviewResponse<TResponse> : DesignReviewBaseResponse
    {
        [JsonProperty("data")]
        public TResponse Data { get; set; }
    }

    public class UserSessionResponse
    {
        [JsonProperty("getUserSessions")]
        public IEnumerable<Session> UserSessions { get; set; }
    }

    /// <summary>
    /// Matches a reply nested as createSession.session, so the created session sits two levels
    /// down.
    /// </summary>
    public class CreateSession
    {
        [JsonProperty("createSession")]
        public SessionResponse CreatedSession { get; set; }
    }

    public class SessionResponse
    {
        [JsonProperty("session")]
        public Session Session { get; set; }
    }

    /// <summary>
    /// Outcome flag kept beside the payload; ProjectService copies IsSuccess from its HTTP reply
    /// and puts the created project in Response.
    /// </summary>
    public class SuccessResponse<TResponse>
    {
        public bool IsSuccess { get; set; }

        public TResponse Response { get; set; }
    }

    public class ResponseItem
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string Thumbnail { get; set; }

        public string Description { get; set; }
    }

    public class FavoriteResponseItem : ResponseItem
    {
        public bool IsFavorite { get; set; }
    }

    public class HistoryResponseItem : ResponseItem
    {
        public bool IsNamedVersion { get; set; }

        public string Date { get; set; }

        public string CreatedByUser { get; set; }

        public string CreatedByApplication { get; set; }

        public int Index { get; set; }
    }

    public class HistoryResponse
    {
        /// <summary>
        /// History items each carry an Index, and Skip is kept as text rather than parsed.
        /// </summary>
        public IList<HistoryResponseItem> History { get; set; }

        public string Skip { get; set; }
    }

    public class CountResponse
    {
        public int Count { get; set; }
    }

    public class ModelsResponse
    {
        public IList<ModelInfo> Models { get; set; }

        public string Exception { get; set; }
    }
}
