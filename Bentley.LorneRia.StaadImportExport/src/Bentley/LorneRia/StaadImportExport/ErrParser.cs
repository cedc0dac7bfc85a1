using Bentley.LorneRia.Resources;
using System;
using System.IO;
using System.Linq;

namespace Bentley.LorneRia.StaadImportExport
{
    /// <summary>
    /// ErrParser reads the STAAD file and parses all the messages.
    /// </summary>
    public class ErrParser
    {
        private readonly string m_filePath;

        /// <summary>
        /// Parse drops every line that starts with this marker and keeps all other lines.
        /// </summary>
        private const string Header = "C>>";  //Starting string of every message in the StaadOutput ".err" file.

        /// <summary>
        /// Check if a given line is a header
        /// </summary>
        /// <param name="line">line</param>
        /// <returns></returns>
        private bool IsHeader(string line)
        {
            // The marker must sit at the very start of the line, so a line with leading spaces
            // before it is kept.
            return line.StartsWith(Header);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="filePath"> STAAD file path (*.eStd)</param>
        public ErrParser(string filePath)
        {
            m_filePath = filePath;
        }

        /// <summary>
        /// Parse all message from the file.
        /// </summary>
        /// <returns> Returns consolidated string containing all message of all warnings, errors and informations (if any). IF it is empty, it means that no warnings/error/messages were logged. </returns>
        public string Parse()
        {
            var filemessage = string.Empty;
            // A missing or unreadable file makes this call throw, and Parse does not catch it.
            var lines = File.ReadLines(m_filePath);
            foreach (var line in lines)
            {
                if (!IsHeader(line))
                {
                    // Each kept line is prefixed with "\n", so a non-empty result starts with a
                    // newline. E.g. lines "a", "C>>x", "b" give "\na\nb". An empty file, or one
                    // holding only marker lines, gives an empty string.
                    filemessage =  string.Join("\n", filemessage, line);
                }
            }
            return filemessage;
        }
    }
} 
