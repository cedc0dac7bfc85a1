using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Bentley.Staad.Editor.Shared.Data;
using Bentley.Staad.Editor.Localization;
using Bentley.Staad.Utils.Helpers;

namespace Bentley.Staad.Editor.FileTypes.Std.IO
{
    /// <summary>
    /// Turns an analysis error file into ErrorMessage entries. A line starting with C, E or W
    /// followed by '&gt;', "=&gt;" or "&gt;&gt;" marks a comment, error or warning. Case and
    /// leading blanks are ignored. "*=&gt;" marks a description.
    /// </summary>
    public static class StdFileErrorFileReader
    {
        /// <summary>
        /// Returns null when the file does not exist. See Parse for the empty-file case.
        /// </summary>
        public static List<ErrorMessage> Read(string errorFilename)
        {
            if (File.Exists(errorFilename))
            {
                return Parse(errorFilename);
            }
            return null;
        }

        /// <summary>
        /// parse method
        /// </summary>
        /// <param name="errorFilename"></param>
        /// <returns></returns>
        private static List<ErrorMessage> Parse(string errorFilename)
        {
            //get all the lines to parse
            var listOfLines = File.ReadLines(errorFilename).ToList();
            // An empty file gives null rather than an empty list, so callers must handle both
            // results.
            if (listOfLines.Count <= 0)
            {
                return null;
            }

            // Must run before the loop. The block parser only looks for a description on the
            // statement's own line or on the line right after it, marked by "*=>".
            AdjustForInLineDescription(listOfLines);

            var errorMessageList = new List<ErrorMessage>();

            var lineIdx = 0;
            // Every line outside a comment starts a message. ProcessMessageBlock leaves lineIdx on
            // the last line it consumed, and the increment below steps past it.
            while (lineIdx < listOfLines.Count)
            {
                ErrorMessageTypes messageType = ErrorMessageTypes.None;

                // A comment line is skipped together with the unmarked or blank lines that follow
                // it, up to the next line that would start a message.
                if (HasCommentMarker(listOfLines[lineIdx]))
                {
                    //this is the start of comment section
                    lineIdx++;
                    while (lineIdx < listOfLines.Count && !IsStartOfNewMessage(listOfLines[lineIdx]))
                    {
                        lineIdx++;
                    }
                    continue; //we will skip comments
                }
                else
                {
                    // A line with no E or W marker is still reported, as an error.
                    if(HasErrorMarker(listOfLines[lineIdx]))
                    {
                        messageType = ErrorMessageTypes.Error;
                    }
                    else if (HasWarningMarker(listOfLines[lineIdx]))
                    {
                        messageType = ErrorMessageTypes.Warning;
                    }
                    else
                        messageType = ErrorMessageTypes.Error;

                    var errorBlock = ProcessMessageBlock(listOfLines, messageType, ref lineIdx);

                    if (errorBlock != null)
                    {
                        errorMessageList.Add(errorBlock);
                    }
                    lineIdx++;

                    continue;
                }
            }


            return errorMessageList;
        }

        /// <summary>
        /// Splits "E&gt; 12: BAD INPUT *=&gt; see manual" into "E&gt; 12: BAD INPUT " and "*=&gt;
        /// see manual", inserted right after it. The inserted line keeps "*=&gt;", so it is not
        /// split again when the loop reaches it, and it is later recognised as a description.
        /// </summary>
        private static void AdjustForInLineDescription(IList<string> listOfLines)
        {
            for (var i = 0; i < listOfLines.Count; i++)
            {
                //check for description marker inline. if we find it split it and add it to the next line in the asme format as our message parsing algorithm is based on that innately-->[Time: Statement: \n Description]
                if (HasErrorMarker(listOfLines[i]) || (HasWarningMarker(listOfLines[i]) && HasDescriptionMarker(listOfLines[i])))
                {
                    var lineText = listOfLines[i];

                    // Error lines enter the block whether or not they have a description, warning
                    // lines only with one. This check is what decides the split for both.
                    var descriptionStartIndex = lineText.IndexOf("*=>", System.StringComparison.InvariantCulture);
                    if (descriptionStartIndex != -1)
                    {
                        //ok we have the description in line
                        //split it at the description start
                        var errorDescription = lineText.Substring(descriptionStartIndex, lineText.Length - descriptionStartIndex);

                        // The insert grows the list and the loop bound re-reads Count, so the new
                        // line is visited too.
                        listOfLines.Insert(i + 1, errorDescription);

                        listOfLines[i] = lineText.Substring(0, descriptionStartIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Chevck to see if we have the start of message line--> the first line in the error-info block: Start determined by: comment sumbol or Error message symbol or Warning message symbol
        /// </summary>
        /// <param name="lineToCheck"></param>
        /// <returns></returns>
        private static bool IsStartOfNewMessage(string lineToCheck)
        {
            // Any colon counts. A continuation line that contains ':' therefore ends the statement
            // or description and is parsed as a new message.
            lineToCheck = lineToCheck.Trim();
            return (HasCommentMarker(lineToCheck) || HasErrorMarker(lineToCheck) || HasWarningMarker(lineToCheck) || HasLineNumberSeparator(lineToCheck) || HasDescriptionMarker(lineToCheck));
        }

        private static bool HasLineNumberSeparator(string lineToCheck)
        {
            return !(lineToCheck.IndexOf(':') == -1);
        }

        private static bool HasCommentMarker(string lineToCheck)
        {
            lineToCheck = lineToCheck.Trim();

            return lineToCheck.StartsWith("C=>", System.StringComparison.InvariantCultureIgnoreCase) || lineToCheck.StartsWith("C>>", System.StringComparison.InvariantCultureIgnoreCase) || lineToCheck.StartsWith("C>", System.StringComparison.InvariantCultureIgnoreCase);
        }
        private static bool HasErrorMarker(string lineToCheck)
        {
            lineToCheck = lineToCheck.Trim();

            return lineToCheck.StartsWith("E=>", System.StringComparison.InvariantCultureIgnoreCase) || lineToCheck.StartsWith("E>>", System.StringComparison.InvariantCultureIgnoreCase) || lineToCheck.StartsWith("E>", System.StringComparison.InvariantCultureIgnoreCase);
        }
        private static bool HasWarningMarker(string lineToCheck)
        {
            lineToCheck = lineToCheck.Trim();

            return lineToCheck.StartsWith("W=>", System.StringComparison.InvariantCultureIgnoreCase) || lineToCheck.StartsWith("W>>", System.StringComparison.InvariantCultureIgnoreCase) || lineToCheck.StartsWith("W>", System.StringComparison.InvariantCultureIgnoreCase);
        }
        /// <summary>
        /// The marker may appear anywhere in the line, not only at its start.
        /// </summary>
        private static bool HasDescriptionMarker(string lineToCheck)
        {
            //description marker symbol is '*=>'
            return !(lineToCheck.IndexOf("*=>", System.StringComparison.InvariantCultureIgnoreCase) == -1);
        }

        /// <summary>
        /// Each message of a valid message is assumed to have three parts. Line the message came to ocurr is the first part. Next would be the message statement itself, and then next would be optional description which would content some details about the error messages. 
        /// These parts may be separated into new lines. This method will process all the three parts of a message
        /// </summary>
        /// <param name="listOfLines">all lines of the error file</param>
        /// <param name="messageType">the message type Error or a Warning</param>
        /// <param name="lineIdx">line index where the Error/Warning symbol was found</param>
        private static ErrorMessage ProcessMessageBlock(IList<string> listOfLines, ErrorMessageTypes messageType, ref int lineIdx)
        {
            // The line number is taken from the first line only, before lineIdx moves.
            string errorLineNo = GetLineNumberText(listOfLines[lineIdx]);

            string errorStatement = GetMessageStatementText(listOfLines, ref lineIdx);

            string errorDesc = string.Empty;
            // True when the statement line itself holds "*=>". This happens for an unmarked line,
            // which is never split. It also happens when the statement was empty, because
            // GetMessageStatementText then returns without advancing.
            if (HasDescriptionMarker(listOfLines[lineIdx]))
            {
                errorDesc = GetMessageDescriptionText(listOfLines, ref lineIdx);
                return CreateErrorMessageObject(messageType, errorLineNo, errorStatement, errorDesc);
            }

            // The statement loop stops right before a "*=>" line, so checking only the next line
            // is enough.
            if (lineIdx + 1 < listOfLines.Count)
            {
                if (HasDescriptionMarker(listOfLines[lineIdx + 1]))
                {
                    lineIdx += 1;
                    errorDesc = GetMessageDescriptionText(listOfLines, ref lineIdx);
                }
            }

            return CreateErrorMessageObject(messageType, errorLineNo, errorStatement, errorDesc);
        }

        /// <summary>
        /// Atempt to retrieve the line number if any
        /// </summary>
        /// <param name="lineText"></param>
        /// <returns></returns>
        private static string GetLineNumberText(string lineText)
        {
            //this regions start is indicated by a colon
            var colonIdx = lineText.IndexOf(":", System.StringComparison.InvariantCulture);
            if (colonIdx == -1)
            {
                //no colon, no line number available, return empty string
                return string.Empty;
            }

            // Scans back from the first colon to the nearest space. With no space, the token
            // reaches the start of the line.
            var startOfIndex = colonIdx;
            var lineNoStartIdx = startOfIndex;
            //move backward to find the indexation line number
            for (var i = startOfIndex - 1; i >= 0; i--)
            {
                if (lineText[i] == ' ')
                {
                    //end parse
                    break;
                }

                lineNoStartIdx = i;
            }

            var lineNoText = StringHelper.Mid(lineText, lineNoStartIdx, startOfIndex - lineNoStartIdx);
            lineNoText = lineNoText.Trim();

            // For "E> 25: X" the token is "25". For "E> AT: X" it is "AT", which is rejected,
            // giving an empty line number.
            if (!lineNoText.IsNaturalNumber())
            {
                return string.Empty;//this is not the line number
            }

            return lineNoText;
        }

        private static string GetMessageStatementText(IList<string> listOfLines, ref int lineIdx)
        {
            // Only the first colon separates the line number from the statement, so later colons
            // stay in the statement text.
            var colonIdx = listOfLines[lineIdx].IndexOf(':');

            // On these early returns lineIdx is not advanced, so any following unmarked lines
            // become separate messages.
            if (colonIdx == -1)
            {
                return string.Empty;
            }

            colonIdx += 1;//move forward by one character

            //check if this is the last char
            if (colonIdx >= listOfLines[lineIdx].Length)
            {
                return string.Empty;
            }

            var sbStatement = new StringBuilder();
            //manage the first line
            var firstLine = listOfLines[lineIdx].RightOf(colonIdx).Trim();
            sbStatement.AppendLine(firstLine);

            //manage more lines if any
            while ((lineIdx + 1) < listOfLines.Count)
            {
                // Gathering stops at any line that would start a message, including any line
                // containing ':' or "*=>".
                if (IsStartOfNewMessage(listOfLines[lineIdx + 1]) || HasDescriptionMarker(listOfLines[lineIdx + 1]))
                {
                    break;
                }
                    

                //move the line index forward
                lineIdx += 1;

                //append
                if (listOfLines[lineIdx].IsNullOrEmpty())
                {
                    // Empty lines are consumed but not appended, so a statement can run past gaps.
                    continue;
                }
                sbStatement.AppendLine(listOfLines[lineIdx].Trim());
            }

            return sbStatement.ToString();
        }

        private static string GetMessageDescriptionText(IList<string> listOfLines, ref int lineIdx)
        {
            //the description marker starts from the '>' so lets find it 
            if (lineIdx >= listOfLines.Count)
            {
                return string.Empty;
            }
            // The description starts after the first '>' on the line. On a split line that is the
            // '>' of "*=>".
            var descriptionMarkerIndex = listOfLines[lineIdx].IndexOf(">", System.StringComparison.InvariantCultureIgnoreCase);

            if (descriptionMarkerIndex == -1)
            {
                return string.Empty;
            }

            descriptionMarkerIndex += 1;//move forward by one character

            //check if this is the last char
            if (descriptionMarkerIndex >= listOfLines[lineIdx].Length)
            {
                return string.Empty;
            }

            var sbDesc = new StringBuilder();
            //manage the first line
            var firstLine = listOfLines[lineIdx].RightOf(descriptionMarkerIndex).Trim();
            sbDesc.AppendLine(firstLine);

            //manage more lines if any
            while ((lineIdx + 1) < listOfLines.Count)
            {
                if (IsStartOfNewMessage(listOfLines[lineIdx + 1]) || HasDescriptionMarker(listOfLines[lineIdx + 1]))
                {
                    break;
                }

                //move the line index forward
                lineIdx += 1;

                //append
                if (listOfLines[lineIdx].IsNullOrEmpty())
                {
                    continue;
                }
                sbDesc.AppendLine(listOfLines[lineIdx].Trim());
            }

            return sbDesc.ToString();
        }

        private static ErrorMessage CreateErrorMessageObject(ErrorMessageTypes errorMessageType, string errorLineNo, string errorStatement, string errorDesc)
        {
            // TrimEnd drops the line break AppendLine adds after the last line, along with any
            // other trailing CR or LF characters.
            return new ErrorMessage()
            {
                LineNumber = errorLineNo,
                Description = errorDesc.TrimEnd(System.Environment.NewLine.ToCharArray()),
                Statement = errorStatement.TrimEnd(System.Environment.NewLine.ToCharArray()),
                MessageType = errorMessageType
            };
        }
    }
}
