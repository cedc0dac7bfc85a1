namespace Bentley.Staad.Editor.FileTypes.Anl.Text
{
    using System;
    using System.Text;

    using ActiproSoftware.Text;
    using ActiproSoftware.Text.Implementation;

    /// <summary>
    /// Anl File Line Reader Helper
    /// </summary>
    public class AnlFileLineReaderHelper
    {
        #region Constants

        /// <summary>
        /// Start of Header (SOH) Control Code
        /// </summary>
        public const uint SOH = 1;

        /// <summary>
        /// Start of Text (STX) Control Code
        /// </summary>
        public const uint STX = 2;

        /// <summary>
        /// End of Text (ETX) Control Code
        /// </summary>
        public const uint ETX = 3;

        /// <summary>
        /// End of Transmission (EOT) Control Code
        /// </summary>
        public const uint ENQ = 4;

        /// <summary>
        /// Line Feed (LF) Control Code
        /// </summary>
        public const uint LF = 10;

        /// <summary>
        /// Form Feed (FF) Control Code
        /// </summary>
        public const uint FF = 12;

        /// <summary>
        /// Carriage Return (CR) Control Code
        /// </summary>
        public const uint CR = 13;

        /// <summary>
        /// End of Text Block (ETB) Control Code
        /// </summary>
        public const uint ETB = 23;

        /// <summary>
        /// End of Medium (EM) Control Code
        /// </summary>
        public const uint EM = 25;

        #endregion

        #region Methods

        /// <summary>
        /// Determines the Line Type.
        /// </summary>
        /// <param name="reader">Text Snapshot Reader.</param>
        /// <returns>Returns Line Type of this line. If the line has special control codes, to display those lines in different color _except for results line_, return AnlFileLineType.Unknown.</returns>
        public static AnlFileLineTypes DetermineLineType(ITextSnapshotReader reader)
        {
            // Classifies using the snapshot reader's underlying buffer reader. The overload below
            // restores that reader's offset.
            return DetermineLineType(reader.BufferReader);
        }

        /// <summary>
        /// Determines the Line Type.
        /// </summary>
        /// <param name="lineText">Line Text.</param>
        /// <returns>Returns Line Type of this line. If the line has special control codes, to display those lines in different color _except for results line_, return AnlFileLineType.Unknown.</returns>
        public static AnlFileLineTypes DetermineLineType(string lineText)
        {
            // Wraps a plain string so one classification routine serves both editor text and raw
            // strings.
            return DetermineLineType(new StringTextBufferReader(lineText));
        }

        /// <summary>
        /// Determines the Line Type.
        /// </summary>
        /// <param name="reader">Text Buffer Reader.</param>
        /// <returns>Returns Line Type of this line. If the line has special control codes, to display those lines in different color _except for results line_, return AnlFileLineType.Unknown.</returns>
        public static AnlFileLineTypes DetermineLineType(ITextBufferReader reader)
        {
            // Only the text from the current offset up to the next LF, or the end of the text, is
            // examined. The offset is put back so the caller's read position is unchanged.
            int initial_pos = reader.Offset;
            string line_text = GetLineText(reader);
            reader.Offset = initial_pos; // restore the reader offset

            // Precedence is form feed first, then an ETX marker, then WARNING, NOTE and ERROR. For
            // example, a line containing both "WARNING" and "ERROR" is a WarningLine.
            if (line_text.IndexOf(Convert.ToChar(FF)) != -1)
            {
                return AnlFileLineTypes.FormfeedLine;
            }

            int etx_pos = line_text.IndexOf(Convert.ToChar(ETX));
            if (etx_pos != -1)
            {
                // ENQ counts only after the first ETX. ETX followed by ENQ is a ResultsLine; ETX
                // alone is a TextLine. Either way the word checks below are skipped.
                int enq_pos = line_text.IndexOf(Convert.ToChar(ENQ), etx_pos);
                if (enq_pos == -1)
                {
                    return AnlFileLineTypes.TextLine;
                }

                return AnlFileLineTypes.ResultsLine;
            }

            // The word checks are ordinal and case-sensitive, so "Warning" in mixed case stays a
            // TextLine.
            if (line_text.IndexOf("WARNING", StringComparison.Ordinal) != -1)
            {
                return AnlFileLineTypes.WarningLine;
            }

            if (line_text.IndexOf("NOTE", StringComparison.Ordinal) != -1)
            {
                return AnlFileLineTypes.NotesLine;
            }

            // A line that mentions IEROPT is never an ErrorLine, even if it contains ERROR; it
            // ends up as a TextLine.
            if (line_text.IndexOf("ERROR", StringComparison.Ordinal) != -1 && line_text.IndexOf("IEROPT", StringComparison.Ordinal) == -1)
            {
                return AnlFileLineTypes.ErrorLine;
            }

            return AnlFileLineTypes.TextLine;
        }

        /// <summary>
        /// Gets LineText
        /// </summary>
        /// <param name="reader">Text buffer reader.</param>
        /// <returns>Returns LineText</returns>
        private static string GetLineText(ITextBufferReader reader)
        {
            // Stops before the LF without consuming it. A CR before the LF stays in the returned
            // text.
            StringBuilder name = new StringBuilder();
            while (!reader.IsAtEnd && !IsAtLineEnd(reader))
            {
                name.Append(reader.Read());
            }

            return name.ToString();
        }

        /// <summary>
        /// Gets LineText
        /// </summary>
        /// <param name="ch">ch.</param>
        /// <returns>Returns boolean</returns>
        private static bool IsCharacterLineTerminator(char ch)
        {
            // Only LF ends a line here; CR is treated as ordinary text.
            return ch == LF;
        }

        /// <summary>
        /// GetLineText
        /// </summary>
        /// <param name="reader">Text buffer reader.</param>
        /// <returns>Returns boolean</returns>
        private static bool IsAtLineEnd(ITextBufferReader reader)
        {
            IsCharacterLineTerminator(reader.Peek());
            return IsCharacterLineTerminator(reader.Peek());
        }

        /// <summary>
        /// Determines whether the line contains results.
        /// </summary>
        /// <param name="reader">Text buffer reader.</param>
        /// <returns>Returns boolean</returns>
        private static bool IsResultLineType(ITextBufferReader reader)
        {
            // Consumes characters up to and including the first ENQ, or up to the line end when
            // there is none.
            bool is_result_line_type = false;
            while (!reader.IsAtEnd && !IsAtLineEnd(reader))
            {
                if (reader.Read() == ENQ)
                {
                    is_result_line_type = true;
                    break;
                }
            }

            return is_result_line_type;
        }

        /// <summary>
        /// Gets Results Line Text.
        /// </summary>
        /// <param name="reader">Text buffer reader.</param>
        /// <returns>Returns Results Line Text</returns>
        public static string GetResultsLineText(ITextBufferReader reader)
        {
            // Returns the trimmed text between ETX and the first ENQ that follows, and leaves the
            // reader just past that ENQ. Example: "id<ETX>  12.5 <ENQ>x" gives "12.5". Text before
            // the first ETX is ignored, and further ETX characters are skipped.
            StringBuilder results_line = new StringBuilder();
            bool found_start_marker = false;
            bool found_end_marker = false;
            while (!reader.IsAtEnd && !IsAtLineEnd(reader))
            {
                char ch = reader.Read();
                if (ch == ETX)
                {
                    found_start_marker = true;
                    continue;
                }

                if (ch == ENQ)
                {
                    found_end_marker = true;
                    break;
                }

                if (found_start_marker == true)
                {
                    results_line.Append(ch);
                }
            }

            // Without a closing ENQ the collected text is discarded and an empty string is
            // returned. An ENQ before any ETX also gives an empty string.
            return found_end_marker == false ? string.Empty : results_line.ToString().Trim();
        }

        /// <summary>
        /// Determines whether the line contains IEROPT Marker.
        /// </summary>
        /// <param name="reader">Text buffer reader.</param>
        /// <param name="ch">Character to compare.</param>
        /// <returns>Returns boolean</returns>
        private static bool HasIEROPTTextInLine(ITextBufferReader reader, char ch)
        {
            return SearchTextInLine(reader, "IEROPT");
        }

        /// <summary>
        /// Determines whether the line contains Error Marker.
        /// </summary>
        /// <param name="reader">Text buffer reader.</param>
        /// <param name="ch">Character to compare.</param>
        /// <returns>Returns boolean</returns>
        private static bool HasErrorTextInLine(ITextBufferReader reader, char ch)
        {
            return SearchTextInLine(reader, "ERROR");
        }

        /// <summary>
        /// Determines whether the line contains Warning Marker.
        /// </summary>
        /// <param name="reader">Text buffer reader.</param>
        /// <param name="ch">Character to compare.</param>
        /// <returns>Returns boolean</returns>
        private static bool HasWarningTextInLine(ITextBufferReader reader, char ch)
        {
            return SearchTextInLine(reader, "WARNING");
        }

        /// <summary>
        /// Determines whether the line contains Note Marker.
        /// </summary>
        /// <param name="reader">Text buffer reader.</param>
        /// <param name="ch">Character to compare.</param>
        /// <returns>Returns boolean</returns>
        private static bool HasNoteTextInLine(ITextBufferReader reader, char ch)
        {
            return SearchTextInLine(reader, "NOTE");
        }

        /// <summary>
        /// Search Text In Line.
        /// </summary>
        /// <param name="reader">Text buffer reader.</param>
        /// <param name="strToCheckInUpper">Character to compare.</param>
        /// <returns>Returns boolean</returns>
        private static bool SearchTextInLine(ITextBufferReader reader, string strToCheckInUpper)
        {
            // Only characters 1 to n-1 of the word are compared with the reader, so for "NOTE" it
            // returns true when the next three characters are "OTE". Characters matched before a
            // mismatch stay consumed.
            char[] chars = strToCheckInUpper.ToCharArray();
            for (int i = 1; i < strToCheckInUpper.Length; i++)
            {
                if (reader.Peek() != chars[i])
                {
                    return false;
                }

                reader.Read();
            }

            return true;
        }

        #endregion
    }
}
