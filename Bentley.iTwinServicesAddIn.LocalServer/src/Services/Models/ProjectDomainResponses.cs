/*
 * Json.Net shapes for project template and project replies, mapping camel-case JSON names onto the
 * properties.
 */
using Newtonsoft.Json;
using System;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services.Models
{
    public class ProjectTemplateProperties
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("displayName")]
        public string DisplayName { get; set; }
    }

    public class ProjectProperties
    {
        /// <summary>
        /// Filled from the JSON "id" field, not "projectId".
        /// </summary>
        [JsonProperty("id")]
        public string ProjectId { get; set; }

        [JsonProperty("displayName")]
        public string DisplayName { get; set; }

        [JsonProperty("projectNumber")]
        public string ProjectNumber{ get; set; }

        [JsonProperty("timeZone")]
        public string TimeZone { get; set; }

        [JsonProperty("dataCenterLocation")]
        public string DataCenterLocation { get; set; }

        /// <summary>
        /// Kept as a plain string here, not as the BillingCountry class.
        /// </summary>
        [JsonProperty("billingCountry")]
        public string BillingCountry { get; set; }
    }
}
