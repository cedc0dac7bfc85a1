/*
 * Maps a JSON object whose "permissions" array holds permission names as strings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services.Models
{
    public class ProjectPermissions
    {
        [JsonProperty("permissions")]
        public List<string> Permissions { get; set; }
    }
}
