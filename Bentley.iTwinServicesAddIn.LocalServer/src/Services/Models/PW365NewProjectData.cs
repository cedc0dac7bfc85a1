/*
 * JSON payload describing a new project, written under the camelCase keys named in the attributes.
 * Every value is a string, so the caller supplies the exact text for time zone, provisioning mode
 * and location.
 */
using Newtonsoft.Json;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services.Models
{
    public class PW365NewProjectData
    {
        [JsonProperty("templateId")]
        public string TemplateId { get; set; }
        [JsonProperty("provisioningMode")]
        public string ProvisioningMode { get; set; }
        [JsonProperty("displayName")]
        public string DisplayName { get; set; }
        [JsonProperty("projectNumber")]
        public string ProjectNumber { get; set; }
        [JsonProperty("timeZone")]
        public string TimeZone { get; set; }
        [JsonProperty("dataCenterLocation")]
        public string DataCenterLocation { get; set; }
        [JsonProperty("billingCountry")]
        public string BillingCountry { get; set; }
    }
}
