/*
 * Maps the JSON "templates" array to a list of ProjectTemplateProperties items.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services.Models
{
    public class ProjectTemplates
    {
        [JsonProperty("templates")]
        public List<ProjectTemplateProperties> Templates { get; set; }
    }
}
