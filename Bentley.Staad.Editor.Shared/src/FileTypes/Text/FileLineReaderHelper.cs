/*
 * Static helpers that scan text through an ActiproSoftware ITextSnapshotReader to classify
 * characters, read whole lines and pick out whitespace-separated words before or after the
 * reader's position. Most readers save reader.Offset, move the reader, and restore the offset
 * before returning; the Move* and GoTo* methods, GetPrecedingWordBeforeWhitespace,
 * GetPreviousToken and the line readers called with false leave the reader where they stop. The
 * word movers stay within the current line, and "whitespace" here means whitespace that is not one
 * of the listed line terminators.
 */
using System;
using System.Collections.Generic;
using ActiproSoftware.Text;
using System.Globalization;
using ActiproSoftware.Text.Lexing;

namespace Bentley.Staad.Editor.Shared.FileTypes.Text
{
    public static class FileLineReaderHelper
    {
        /// <summary>
        /// LF, NEL, line separator and paragraph separator end a line. CR is not listed, so in CRLF
        /// text the CR counts as ordinary whitespace.
        /// </summary>
        private static readonly char[] s_LineTerminatorChars = new char[] { '\x000A', '\x0085', '\x2028', '\x2029' };
        private static readonly char[] s_TabChars = new char[] { '\x0009' };
        /// <summary>
        /// A NUL character is treated as the end of the document by GoToNextLineStart.
        /// </summary>
        private static readonly char[] s_DocumentEndChars = new char[] { '\x0000' };

        public static bool IsDocumentEndCharacter(char ch)
        {
            return (Array.IndexOf(s_DocumentEndChars, ch) != -1);
        }

        public static bool IsTabCharacter(char ch)
        {
            return (Array.IndexOf(s_TabChars, ch) != -1);
        }

        public static bool IsCharacterLineTerminator(char ch)
        {
            return (Array.IndexOf(s_LineTerminatorChars, ch) != -1);
        }

        /// <summary>
        /// Covers spaces, tabs, CR, vertical tab and form feed, but never the four terminators
        /// above.
        /// </summary>
        public static bool IsCharacterWhitespace(char ch)
        {
            return (char.IsWhiteSpace(ch) && !IsCharacterLineTerminator(ch));
        }

        /// <summary>
        /// Only ASCII letters pass: 'é' is a LowercaseLetter but fails the range check.
        /// </summary>
        public static bool IsAlphaCharacter(char ch)
        {
            switch (CharUnicodeInfo.GetUnicodeCategory(ch))
            {
                case UnicodeCategory.LowercaseLetter:
                case UnicodeCategory.UppercaseLetter:
                    if ((((ch >= 'A') && (ch <= 'Z')) || ((ch >= 'a') && (ch <= 'z'))))
                    {
                        return true;
                    }
                    break;
            }
            return false;
        }

        public static bool IsNumericCharacter(char ch)
        {
            return ((ch >= '0') && (ch <= '9'));
        }

        /// <summary>
        /// Scans from the current offset to the line end, not from the line start, so text before
        /// the position is ignored; it returns true when only whitespace remains.
        /// </summary>
        public static bool IsCurrentLineBlank(ITextSnapshotReader reader)
        {
            int offset = reader.Offset;
            bool result = false;

            while (!reader.IsAtSnapshotEnd && !reader.IsAtSnapshotLineEnd)
            {
                if (!IsCharacterWhitespace(reader.ReadCharacter()))
                {
                    result = true;
                    break;
                }
            }

            reader.Offset = offset;
            return (!result);
        }

        /// <summary>
        /// Skips leading whitespace, including line breaks since this uses char.IsWhiteSpace, then
        /// checks that nextText follows. It is a prefix test: "  ENDX" matches "END". nextText must
        /// be non-empty, because its first char is read directly.
        /// </summary>
        public static bool IsNextText(ITextSnapshotReader reader, string nextText)
        {
            int offset = reader.Offset;
            bool result = false;
            
            char tempChar;
            int charMatchCounter = 0;

            while (!reader.IsAtSnapshotEnd)
            {
                tempChar = reader.ReadCharacter();

                if (tempChar == nextText[charMatchCounter])
                {
                    charMatchCounter++;
                    
                    // The first mismatch leaves the counter below nextText.Length, so the result
                    // stays false.
                    for (; charMatchCounter < nextText.Length; charMatchCounter++)
                    {
                        if (reader.ReadCharacter() != nextText[charMatchCounter])
                        {
                            break;
                        }
                    }

                    if (charMatchCounter == nextText.Length)
                    {
                        result = true;
                    }

                    break;
                }
                else if(char.IsWhiteSpace(tempChar))
                {
                    continue;
                }
                else
                {
                    break;
                }
            }

            // The reader is stepped back one char at a time until it returns to the starting
            // offset.
            while (reader.Offset > offset)
            {
                reader.ReadCharacterReverse();
            }

            return result;
        }

        /// <summary>
        /// Returns the word before the one the position is in or after. For "LOAD 1 DEAD" with the
        /// position inside or at the end of "DEAD", or just after "1 ", the result is "1"; at line
        /// start it is empty.
        /// </summary>
        public static string GetPreviousText(ITextSnapshotReader reader)
        {
            int offset = reader.Offset;
            string result = string.Empty;

            if (MoveOffsetToEndOfPreviousWord(reader))
            {
                int end = reader.Offset;
                MoveOffsetToStartOfCurrentWord(reader);
                int start = reader.Offset;
                result = reader.BufferReader.GetSubstring(start, end - start);
            }

            reader.Offset = offset;
            return result;
        }

        /// <summary>
        /// Skips the rest of the current word first, so at the start of "LOAD 1" this returns "1",
        /// not "LOAD".
        /// </summary>
        public static string GetNextText(ITextSnapshotReader reader)
        {
            int offset = reader.Offset;
            string result = string.Empty;

            if (MoveOffsetToStartOfNextWord(reader))
            {
                int start = reader.Offset;
                MoveOffsetToEndOfCurrentWord(reader);
                int end = reader.Offset;
                result = reader.BufferReader.GetSubstring(start, end - start);
            }

            reader.Offset = offset;
            return result;
        }

        /// <summary>
        /// Collects words nearest first, excluding the word under the position: at the end of "LOAD
        /// 1 DEAD" this gives ["1", "LOAD"], and it stops at line start.
        /// </summary>
        public static List<string> GetListOfPrecedingWords(ITextSnapshotReader reader)
        {
            int offset = reader.Offset;
            List<string> list = new List<string>();

            while (MoveOffsetToEndOfPreviousWord(reader))
            {
                int end = reader.Offset;
                MoveOffsetToStartOfCurrentWord(reader);
                int start = reader.Offset;
                string word = reader.BufferReader.GetSubstring(start, end - start);
                list.Add(word);
            }

            reader.Offset = offset;
            return list;
        }

        /// <summary>
        /// Collects words after the current one in order: at the start of "LOAD 1 DEAD" this gives
        /// ["1", "DEAD"], and it stops at line end.
        /// </summary>
        public static List<string> GetListOfSucceedingWords(ITextSnapshotReader reader)
        {
            int offset = reader.Offset;
            List<string> list = new List<string>();

            while (MoveOffsetToStartOfNextWord(reader))
            {
                int start = reader.Offset;
                MoveOffsetToEndOfCurrentWord(reader);
                int end = reader.Offset;
                string word = reader.BufferReader.GetSubstring(start, end - start);
                list.Add(word);
            }

            reader.Offset = offset;
            return list;
        }

        public static List<string> GetListOfWordsInLine(ITextSnapshotReader reader)
        {
            var words = new List<string>();

            string lineText = GetCurrentLineText(reader, true);
            if (string.IsNullOrEmpty(lineText))
            {
                return words;
            }

            // An empty separator array makes Split break on any whitespace, so a trailing CR is
            // dropped as well.
            var arrWords = lineText.Split(new char[] { }, StringSplitOptions.RemoveEmptyEntries);
            words.AddRange(arrWords);
            return words;
        }

        /// <summary>
        /// Reads from the start of the line to its end, without the terminator; with restoreOffset
        /// false, the reader is left at the line end.
        /// </summary>
        public static string GetCurrentLineText(ITextSnapshotReader reader, bool restoreOffset)
        {
            var offset = reader.Offset;
            reader.GoToCurrentSnapshotLineStart();
            var currentLineText = ReadLineText(reader);
            if (restoreOffset)
            {
                reader.Offset = offset;
            }
            
            return currentLineText;
        }

        public static string GetPreviousLineText(ITextSnapshotReader reader, bool restoreOffset)
        {
            var offset = reader.Offset;
            // On the first line this lands at the snapshot start and an empty string is returned.
            // When the previous line is empty and starts at offset 0, the same branch gives its
            // correct empty text.
            reader.GoToPreviousSnapshotLineEnd();
            if (reader.IsAtSnapshotStart)
            {
                if (restoreOffset)
                {
                    reader.Offset = offset;
                }
                return string.Empty;
            }

            reader.GoToCurrentSnapshotLineStart();
            var currentLineText = ReadLineText(reader);
            if (restoreOffset)
            {
                reader.Offset = offset;
            }

            return currentLineText;
        }

        /// <summary>
        /// saveCurrentOffset works like restoreOffset in the other line readers. When the next line
        /// start is the snapshot end, the result is empty.
        /// </summary>
        public static string GetNextLineText(ITextSnapshotReader reader, bool saveCurrentOffset)
        {
            var offset = reader.Offset;
            reader.GoToNextSnapshotLineStart();
            if (reader.IsAtSnapshotEnd)
            {
                if (saveCurrentOffset)
                {
                    reader.Offset = offset;
                }
                return string.Empty;
            }
            reader.GoToCurrentSnapshotLineStart();
            var currentLineText = ReadLineText(reader);
            if (saveCurrentOffset)
            {
                reader.Offset = offset;
            }

            return currentLineText;
        }
        
        private static string ReadLineText(ITextSnapshotReader reader)
        {
            var textBuilder = new System.Text.StringBuilder();
            // Stops before the line end, leaving the reader there.
            while (!reader.IsAtSnapshotEnd && !reader.IsAtSnapshotLineEnd)
            {
                textBuilder.Append(reader.ReadCharacter());
            }

            return textBuilder.ToString();
        }

        /// <summary>
        /// Walks back until it has just stepped over whitespace that follows a word, leaving the
        /// offset right after that word's last char. It returns false when it reaches line start
        /// first.
        /// </summary>
        public static bool MoveOffsetToEndOfPreviousWord(ITextSnapshotReader reader)
        {
            while (!reader.IsAtSnapshotLineStart)
            {
                if (IsCharacterWhitespace(reader.PeekCharacterReverse()))
                {
                    // Skip word + whitespace
                    reader.ReadCharacterReverse();
                    // Stopping only when the char before is a real word char lets runs of several
                    // spaces be crossed one char per loop.
                    if (!IsCharacterWhitespace(reader.PeekCharacterReverse()) && (!IsCharacterLineTerminator(reader.PeekCharacterReverse())))
                    {
                        return true;
                    }
                }
                else
                {
                    reader.ReadCharacterReverse();
                }
            }

            return false;
        }

        /// <summary>
        /// Always returns true; it stops at line start or just after whitespace or a terminator.
        /// </summary>
        public static bool MoveOffsetToStartOfCurrentWord(ITextSnapshotReader reader)
        {
            while (!reader.IsAtSnapshotLineStart)
            {
                if (IsCharacterWhitespace(reader.PeekCharacterReverse()) || IsCharacterLineTerminator(reader.PeekCharacterReverse()))
                {
                    break;
                }

                reader.ReadCharacterReverse();
            }

            return true;
        }

        /// <summary>
        /// Mirror of MoveOffsetToEndOfPreviousWord going forward: it skips the rest of the current
        /// word and the following whitespace, returning true at the first char of the next word and
        /// false at line end.
        /// </summary>
        public static bool MoveOffsetToStartOfNextWord(ITextSnapshotReader reader)
        {
            while (!reader.IsAtSnapshotLineEnd)
            {
                if (IsCharacterWhitespace(reader.PeekCharacter()))
                {
                    // Skip word + whitespace
                    reader.ReadCharacter();
                    if (!IsCharacterWhitespace(reader.PeekCharacter()) && (!IsCharacterLineTerminator(reader.PeekCharacter())))
                    {
                        return true;
                    }
                }
                else
                {
                    reader.ReadCharacter();
                }
            }

            return false;
        }

        /// <summary>
        /// Always returns true; it stops at line end or before whitespace or a terminator.
        /// </summary>
        public static bool MoveOffsetToEndOfCurrentWord(ITextSnapshotReader reader)
        {
            while (!reader.IsAtSnapshotLineEnd)
            {
                if (IsCharacterWhitespace(reader.PeekCharacter()) || IsCharacterLineTerminator(reader.PeekCharacter()))
                {
                    break;
                }

                reader.ReadCharacter();
            }

            return true;
        }

        /// <summary>
        /// Splits the text from line start to the position and returns the last word with its
        /// zero-based index: "LOAD 1 DE" gives "DE" and 2, "LOAD " gives "LOAD" and 0, and empty or
        /// blank text gives "" and -1. The reader is left at line start.
        /// </summary>
        public static string GetPrecedingWordBeforeWhitespace(ITextSnapshotReader reader, out int wordPosition)
        {
            var currentOffset = reader.Offset;
            // Go to start of line
            reader.GoToCurrentSnapshotLineStart();
            var textBeforeWhitespace = reader.BufferReader.GetSubstring(reader.Offset, currentOffset - reader.Offset);
            var words = textBeforeWhitespace.Split(new char[] { }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                wordPosition = -1;
                return string.Empty;
            }

            wordPosition = words.Length - 1;
            return words.GetValue(wordPosition) as string;
        }

        public static IToken GetPreviousToken(ITextSnapshotReader reader)
        {
            // Steps back one char first so that a position just after a word resolves to that
            // word.
            reader.ReadCharacterReverse();

            while (!reader.IsAtSnapshotStart)
            {
                // Stops at the start of the word, either at line start or just after whitespace,
                // and returns the token the reader reports there; the reader is not restored.
                if (reader.IsAtSnapshotLineStart || IsCharacterWhitespace(reader.PeekCharacterReverse()))
                {
                    break;
                }

                reader.ReadCharacterReverse();
            }

            return reader.Token;
        }

        /// <summary>
        /// Consumes chars until a line terminator has been read, leaving the reader at the next
        /// line start, or until a NUL, where it steps back so the reader sits on the NUL. It
        /// returns false when the snapshot end is reached.
        /// </summary>
        public static bool GoToNextLineStart(ITextSnapshotReader reader)
        {
            while (!reader.IsAtSnapshotEnd)
            {
                char tempChar = reader.ReadCharacter();
                if (IsCharacterLineTerminator(tempChar))
                {
                    break;
                }
                else if (IsDocumentEndCharacter(tempChar))
                {
                    reader.ReadCharacterReverse();
                    break;
                }
            }

            return (!reader.IsAtSnapshotEnd);
        }

        /// <summary>
        /// Moves to the end of the previous line, then to that line's start.
        /// </summary>
        public static void GoToPreviousLineStart(ITextSnapshotReader reader)
        {
            reader.GoToPreviousSnapshotLineEnd();
            reader.GoToCurrentSnapshotLineStart();
        }
    }
}
