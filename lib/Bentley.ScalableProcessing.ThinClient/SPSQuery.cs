using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Bentley.ScalableProcessing.ThinClient
{
    /// <summary>
    /// OData query options for a collection call. ToString gives the query string with its leading
    /// "?" (e.g. "?$filter=IsDirectory eq false"); after SetCollection it starts with the
    /// collection's route.
    /// </summary>
    public class SPSQuery
    {
        private static readonly Dictionary<string, string> Operators = new Dictionary<string, string>
        {
            { "==", "eq" }, { "!=", "ne" }, { ">=", "ge" }, { "<=", "le" }, { ">", "gt" }, { "<", "lt" }, { "&&", "and" }, { "||", "or" }
        };

        private readonly List<string> _filters = new List<string>();
        private string _collection;

        /// <summary>
        /// Adds a filter written as a lambda over the item, e.g. "item => item.IsDirectory == false"
        /// gives "IsDirectory eq false". Several filters must all hold.
        /// </summary>
        public SPSQuery Where(string expression)
        {
            string body = expression;
            int arrow = expression.IndexOf("=>");
            if (arrow >= 0)
            {
                string parameter = expression.Substring(0, arrow).Trim();
                body = Regex.Replace(expression.Substring(arrow + 2), @"\b" + Regex.Escape(parameter) + @"\.", "");
            }

            body = Regex.Replace(body, @"\s*(==|!=|>=|<=|&&|\|\||>|<)\s*", m => " " + Operators[m.Groups[1].Value] + " ");
            _filters.Add(body.Replace('"', '\'').Trim());
            return this;
        }

        /// <summary>
        /// A copy of this query addressed to the given route; this query is left as it is.
        /// </summary>
        public SPSQuery SetCollection(string collection)
        {
            var query = new SPSQuery { _collection = collection };
            query._filters.AddRange(_filters);
            return query;
        }

        public override string ToString()
        {
            string options = _filters.Count > 0 ? "$filter=" + string.Join(" and ", _filters) : "";
            return _collection + "?" + options;
        }
    }
}
