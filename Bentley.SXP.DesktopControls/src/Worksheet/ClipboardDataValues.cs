/*
 * Splits pasted text into rows on CRLF or LF line breaks and each row into cells on tabs, dropping
 * empty lines; each CollectValues call replaces the previous rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.LorneRia.DesktopControls.Worksheet
{
    /// <summary>
    /// Clipboard text read as rows (lines) of values (separated by tabs).
    /// </summary>
    internal class ClipboardDataValues
    {
        private readonly List<string[]> m_rows = new List<string[]>();

        public void CollectValues(string text)
        {
            m_rows.Clear();
            // For example "a\tb\r\n\r\nc" gives two rows, ["a","b"] and ["c"], so RowCount is 2
            // and FirstRowElementCount is 2.
            foreach (string line in text.Replace("\r\n", "\n").Split('\n'))
            {
                if (line.Length > 0)
                {
                    m_rows.Add(line.Split('\t'));
                }
            }
        }

        public int RowCount
        {
            get { return m_rows.Count; }
        }

        public int FirstRowElementCount
        {
            get { return m_rows.Count == 0 ? 0 : m_rows[0].Length; }
        }

        public IEnumerable<string[]> EnumerateRowValues()
        {
            return m_rows;
        }
    }
}
