using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Bentley.LorneRia.Services.ConnectionTags
{
    /// <summary>
    /// The connection tags a model's member ends may carry, grouped in categories, read from the
    /// connection tag file: one category a line, "Category: TAG1, TAG2, …" (blank lines and lines
    /// starting with '#' are skipped). A tag compares without regard to case.
    /// </summary>
    public class ConnectionTags
    {
        private readonly Dictionary<string, string> m_categoryOfTag = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public ConnectionTags(string connectionTagFilePath)
        {
            ConnectionTagFilePath = connectionTagFilePath;
        }

        public string ConnectionTagFilePath { get; }

        /// <summary>
        /// Reads the categories and their tags from the file; a file that does not exist gives none.
        /// </summary>
        public void CreateCategoriesTags()
        {
            m_categoryOfTag.Clear();
            if (string.IsNullOrEmpty(ConnectionTagFilePath) || !File.Exists(ConnectionTagFilePath))
            {
                return;
            }
            foreach (var line in File.ReadAllLines(ConnectionTagFilePath).Select(l => l.Trim()))
            {
                var colon = line.IndexOf(':');
                if (line.Length == 0 || line.StartsWith("#") || colon <= 0)
                {
                    continue;
                }
                var category = line.Substring(0, colon).Trim();
                foreach (var tag in line.Substring(colon + 1).Split(',').Select(t => t.Trim()).Where(t => t.Length > 0))
                {
                    m_categoryOfTag[tag] = category;
                }
            }
        }

        /// <summary>
        /// The category of tag; empty for no tag or a tag of no category.
        /// </summary>
        public string GetCategory(string tag)
        {
            return !string.IsNullOrEmpty(tag) && m_categoryOfTag.TryGetValue(tag, out var category) ? category : string.Empty;
        }

        /// <summary>
        /// True for no tag and for a tag of some category.
        /// </summary>
        public bool IsValid(string tag)
        {
            return string.IsNullOrEmpty(tag) || m_categoryOfTag.ContainsKey(tag);
        }
    }
}
