// Stand-in for the scalable processing cloud service: its OData $filter (and attribfilter), for the
// comparisons "Name eq 'x'" and "Name ne value" joined by "and".
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace ScalableProcessingService
{
    internal static class ODataFilter
    {
        public static bool Matches(JObject item, string filter)
        {
            return Regex.Split(filter.Trim(), @"\s+and\s+", RegexOptions.IgnoreCase).All(clause => Holds(item, clause));
        }

        private static bool Holds(JObject item, string clause)
        {
            var m = Regex.Match(clause, @"^(?<name>\w+)\s+(?<op>eq|ne)\s+(?<value>'[^']*'|\S+)$", RegexOptions.IgnoreCase);
            if (!m.Success)
            {
                throw new ServiceError(400, "BadFilter", "Unsupported filter: " + clause);
            }

            JToken token = item.GetValue(m.Groups["name"].Value, StringComparison.OrdinalIgnoreCase);
            // Compares values as text, booleans ignoring case and a missing or null value as the
            // word null, unlike OData's typed comparisons.
            string actual = token == null || token.Type == JTokenType.Null ? "null" : token.ToString();
            string expected = m.Groups["value"].Value.Trim('\'');
            var comparison = token != null && token.Type == JTokenType.Boolean ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            return string.Equals(actual, expected, comparison) == m.Groups["op"].Value.Equals("eq", StringComparison.OrdinalIgnoreCase);
        }
    }
}
