/*
 * JSON form of a session: its name and id, whether it is closed, and the ids of the project and
 * iModel it belongs to.
 */
using Newtonsoft.Json;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services.Models
{
    public class Session
    {
        [JsonProperty("sessionName")]
        public string SessionName { get; set; }
        [JsonProperty("sessionId")]
        public string SessionId { get; set; }
        [JsonProperty("isClosed")]
        public bool IsClosed { get; set; }
        [JsonProperty("projectId")]
        public string ProjectId { get; set; }
        [JsonProperty("imodelId")]
        public string IModelId { get; set; }
    }
}
