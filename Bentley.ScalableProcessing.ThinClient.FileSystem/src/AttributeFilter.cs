/*
 * Normalizes an attribute-filter expression before it is added to a request URL. It swaps spaced
 * symbolic or uppercase operators for lowercase word operators, so "a == 1 && b" becomes "a eq 1
 * && b" ("&&" has no spaced match), and then collapses double spaces once.
 */
using System;
using System.Collections.Generic;

namespace Bentley.ScalableProcessing.ThinClient.FileSystem
{
    internal static class AttributeFilter
    {
        private static readonly Dictionary<string, string> _replacements = new Dictionary<string, string>
        {
            { " & "," and " },
            { " AND "," and " },
            { " || "," or " },
            { " OR "," or " },
            { " == "," eq " },
            { " != "," ne " },
            { " < "," lt " },
            { " > "," gt " },
            { " <= "," le " },
            { " >= "," ge " },
            { "  "," " },
        };
        public static string Clean(string attrFilter)
        {
            // Each key is replaced wherever it occurs, one pass per key. Keys match only with a
            // space on both sides, so "a==1" is left unchanged.
            foreach (var key in _replacements.Keys)
            {
                attrFilter = attrFilter.Replace(key, _replacements[key]);
            }
            return attrFilter;
        }
    }
}
