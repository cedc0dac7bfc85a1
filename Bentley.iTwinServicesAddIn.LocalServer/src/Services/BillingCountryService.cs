/*
 * Builds a fixed list of billing countries from four region codes, using the display name .NET
 * reports for each, and keeps it sorted by that name. The dictionary and sorted list are static,
 * so they are built once per process. Every caller receives the same list instance.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Bentley.iTwinServicesAddIn.LocalServer.Services.Models;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services
{
    public class BillingCountryService
    {
        /// <summary>
        /// Must stay declared above OrderedBillingCountries, because static initializers run in
        /// textual order and the sorted list reads this dictionary.
        /// </summary>
        private static Dictionary<string, string> CountryCodesDictionary { get; } = GetCountryCodesDict();
        private static List<BillingCountry> OrderedBillingCountries { get; } = CountryCodesDictionary.OrderBy(x => x.Value)
                .Select(c => new BillingCountry { Code = c.Key, Name = c.Value }).ToList();

        public async Task<List<BillingCountry>> GetBillingCountryCodesAsync()
        {
            return OrderedBillingCountries;
        }

        private static Dictionary<string, string> GetCountryCodesDict()
        {
            var resultDict = new Dictionary<string, string>();
            var regions = new List<string>{"BR", "IN", "GB", "US"};

            foreach (var code in regions)
            {
                var name = GetCountryCodeDisplayName(code);
                // A code that RegionInfo rejects yields null from the helper and is left out of
                // the dictionary.
                if (!string.IsNullOrWhiteSpace(name))
                    resultDict.Add(code, name);
            }

            return resultDict;
        }

        private static string GetCountryCodeDisplayName(string countryCode)
        {
            try
            {
                return new RegionInfo(countryCode).DisplayName;
            }
            catch (System.ArgumentException)
            {
                return null;
            }
        }
    }
}
