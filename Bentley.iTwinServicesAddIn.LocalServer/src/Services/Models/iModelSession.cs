/*
 * JSON form of a named session on one iModel, carrying the project and iModel ids, the iModel name
 * and its users. Unlike Session, it has no session id or closed flag.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services.Models
{
    public class iModelSession
    {
        [JsonProperty("sessionName")]
        public string SessionName { get; set; }
        [JsonProperty("users")]
        public List<User> Users { get; set; }
        [JsonProperty("projectId")]
        public string ProjectId { get; set; }
        [JsonProperty("imodelId")]
        public string IModelId { get; set; }
        [JsonProperty("imodelName")]
        public string IModelName { get; set; }
    }
}
