/*
 * Maps a JSON object holding a project id, its access level and its design review access level,
 * all kept as plain strings.
 */
using Newtonsoft.Json;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services.Models
{
    public class EntitlementAccessLevel
    {
        [JsonProperty("accessLevel")]
        public string AccessLevel { get; set; }
        [JsonProperty("projectId")]
        public string ProjectId { get; set; }
        [JsonProperty("designReviewAccessLevel")]
        public string DesignReviewAccessLevel { get; set; }
    }
}
