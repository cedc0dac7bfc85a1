/*
 * Holds the project found under the JSON key "project", as ProjectProperties.
 */
using Newtonsoft.Json;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services.Models
{
    public class PW365ProjectCreateResponse
    {
        [JsonProperty("project")]
        public ProjectProperties Project { get; set; }
    }
}
