/*
 * License data read from JSON: an overall status plus per-feature statuses. There are no
 * JsonProperty names, so the keys map to these property names.
 */
using System.Collections.Generic;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services.Models
{
    public class LicenseResponse
    {
        public LicenseProperties License { get; set; }
    }

    public class LicenseProperties
    {
        public string Status { get; set; }
        public IEnumerable<LicensingFeature> AdditionalFeatures { get; set; }
    }

    public class LicensingFeature
    {
        public string Id { get; set; }
        public string Status { get; set; }
    }
}
