/*
 * Plain data holder pairing a billing country's code with its name.
 */
using Newtonsoft.Json;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services.Models
{
    public class BillingCountry
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
