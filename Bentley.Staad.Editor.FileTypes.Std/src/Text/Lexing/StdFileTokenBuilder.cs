using System;
using System.Linq;
using ActiproSoftware.Text;
using ActiproSoftware.Text.Lexing;
using ActiproSoftware.Text.Utility;
using Bentley.Staad.Editor.FileTypes.Std.Data;
using Bentley.Staad.Editor.Shared.FileTypes.Text;
using Bentley.Staad.Utils.Helpers;

namespace Bentley.Staad.Editor.FileTypes.Std.Text.Lexing
{
    public class StdFileTokenBuilder
    {
        #region -  Properties  -

        /// <summary>
        /// Supplies the keyword search engine that decides whether a word is a command keyword at
        /// its word position.
        /// </summary>
        private StdFileDataManager DataManager { get; set; }

        private StdFileTokenIdProvider TokenIdProvider { get; set; }
		
        private ITextSnapshotReader	TheReader { get; set; }

        private ILexerTarget TheLexerTarget { get; set; }

        private ILexer TheLexicalParser { get; set; }

        /// <summary>
        /// End of the requested range; a token the target rejects ends parsing only once the reader
        /// has reached this offset.
        /// </summary>
        private int ParseThroughOffset { get; set; }
		
        // The offset where the modified region starts
        private int   ModifiedStartOffset { get; set; }

        // The offset where the modified region ends
        private int   ModifiedEndOffset { get; set; }

        // If true, the parsing needs to be ended since notification for this token
        // is already completed.
        private bool IsEndParsing { get; set; }
		
        // StartOffset of the current token being built
        private int CurrentStartOffset { get; set; }
		
        // StartPosition of the current token being built
        private TextPosition CurrentStartPosition { get; set; }
		
        // The last token created.
        private IToken LastToken { get; set; }

        /// <summary>
        /// Words that IsObjectListingKeyword accepts as command keywords wherever they appear,
        /// compared ignoring case.
        /// </summary>
        private static readonly string[] s_CommonSpecKeywords = new[]
                                                                {
                                                                    "XRANGE", "YRANGE", "ZRANGE", "XY", "YZ", "ZX", "X", "Y", "Z", "XONLY", "YONLY", "ZONLY",
                                                                    "FX", "FY", "FZ",
                                                                    "MX", "MY", "MZ",
                                                                    "PX", "PY", "PZ",
                                                                    "GX", "GY", "GZ",
                                                                    "KFX", "KFY", "KFZ",
                                                                    "MPX", "MPY", "MPZ", "MP",
                                                                    "J1", "J2", "J3", "J4"
                                                                };

        /// <summary>
        /// Shared with the data manager and updated under a lock for every token, accepted or not.
        /// </summary>
        private StdFileLexicalParserLookupData LexicalData { get; set; }
		
        #endregion
        #region -  Methods  -
		
        /// <summary>
        /// Must be called before the reader consumes the token's first character, since the length
        /// is measured from the offset saved here.
        /// </summary>
        private void BeginCreateStdFileToken()
        {
            CurrentStartOffset   = TheReader.Offset;
            CurrentStartPosition = TheReader.Position;
        }

        // Completes creation of the current token being built.
        private void CreateStdFileToken(int tokenId, string keywordName, int wordPosition = -1, int keywordPosition = -1)
        {
            // An id of -2 yields no token, no lexical data update and no notification, and leaves
            // IsEndParsing untouched.
            if (tokenId == -2)
            {
                return;
            }

            int    endOffset   = TheReader.Offset;
            TextPosition endPosition = TheReader.Position;
            // Zero when nothing was read since BeginCreateStdFileToken, as with the closing
            // DocumentEnd token in BuildTokens or an empty remainder after FINISH; such tokens are
            // still created and notified.
            int length = endOffset - CurrentStartOffset;

            string includedText = TheReader.BufferReader.GetSubstring(CurrentStartOffset, length);

            // Create a new token with the metadata collected
            var token = new StdFileToken
                        (
                            TheLexicalParser,
                            CurrentStartOffset,
                            length,
                            CurrentStartPosition,
                            endPosition,
                            tokenId,
                            keywordName,
                            includedText,
                            wordPosition,
                            keywordPosition
                        );

            // Notify the lexer target of the new token
            NotifyLexerTarget(token);
        }
		
        // Invokes the OnTokenParsed method on the lexer target.
        private void NotifyLexerTarget(StdFileToken token)
        {
            // Cleared on every call, so only the outcome of the latest notification decides
            // whether ProcessLines stops after the current line.
            IsEndParsing = false;

            // Return if the token is null.
            if (token == null)
                return;

            // Add the token information to the LexicalData. Wrapped in a lock since the notification for tokens
            // could be made asynchronously
            lock (LexicalData)
            {
                // Runs before and regardless of the target's answer, so the lookup data also
                // includes tokens the target rejects.
                LexicalData.UpdateInformation(token);
            }

            // Notify the lexer target that the token is parsed.
            // If the token is accepted by the OnTokenParsed method then set the LastToken and 
            // the modified offsets. 
            if (TheLexerTarget.OnTokenParsed(token, new StdFileLexicalStateNode(TheLexicalParser as StdFileLexicalParser)))
            {
                // The last accepted token sets the end reported to OnPostParse; the checks below
                // widen the range, so a requested 100–120 and an accepted token at 95–130 yield
                // 95–130.
                LastToken = token;

                // Update the ModifiedStartOffset and ModifiedEndOffset
                if (token.StartOffset < ModifiedStartOffset)
                    ModifiedStartOffset = token.StartOffset;
                if (token.EndOffset > ModifiedEndOffset)
                    ModifiedEndOffset = token.EndOffset;
            }
            else if (TheReader.Offset >= ParseThroughOffset)
                IsEndParsing = true;
        }

        private bool IsLineOutOfScope(int lineNumber)
        {
            // Delegates to FinishCommandLookup; ProcessLines turns such lines into a single
            // OutOfScopeText token.
            return LexicalData.FinishCommandLookup.IsLineOutOfScope(lineNumber);
        }

        private bool IsLineInsideAutoGeneratedBlock(int lineNumber)
        {
            // Consulted only for lines that the line-type check placed in none of the special
            // kinds.
            return LexicalData.AutoGeneratedBlockLookup.IsLineInsideAutoGeneratedBlock(lineNumber);
        }

        // Moves to the next line in the snapshot and starts iterating the line.
        private void MoveReaderToNextLine()
        {
            // The same peeked character is tested twice: terminators are consumed first, and the
            // document-end character produces the DocumentEnd token.
            Char  ch = TheReader.PeekCharacter();
            if (FileLineReaderHelper.IsCharacterLineTerminator(ch))
                ParseLineTerminator();

            if (FileLineReaderHelper.IsDocumentEndCharacter(ch))
                ParseDocumentEnd();
        }

        private void ProcessLines()
        {
            // Each pass handles one line and then its terminators.
            while (!TheReader.IsAtSnapshotEnd)
            {
                // Scope is checked before the line type, so a line placed out of scope by
                // FinishCommandLookup becomes OutOfScopeText whatever it contains.
                if (IsLineOutOfScope(TheReader.Position.Line))
                    ParseOutOfScopeLine();
                else
                {
                    switch (StdFileLineReaderHelper.DetermineLineType(TheReader))
                    {
                        case StdFileLineTypes.BlankLine:
                            ParseBlankLine();
                            break;
                        case StdFileLineTypes.CommentLine:
                            ParseCommentedLine();
                            break;
                        case StdFileLineTypes.FinishLine:
                            ParseFinishCommandLine();
                            break;
                        case StdFileLineTypes.AutoGeneratedBlockStartLine:
                            ParseAutoGeneratedBlockStartLine();
                            break;
                        case StdFileLineTypes.AutoGeneratedBlockEndLine:
                            ParseAutoGeneratedBlockEndLine();
                            break;
                        case StdFileLineTypes.ReadOnlyBlockStartLine:
                            ParseReadOnlyBlockStartLine();
                            break;
                        case StdFileLineTypes.ReadOnlyBlockEndLine:
                            ParseReadOnlyBlockEndLine();
                            break;
                        default:
                            if (IsLineInsideAutoGeneratedBlock(TheReader.Position.Line))
                                ParseAutoGeneratedBlockLine();
                            else
                                ParseCommandLine();
                            break;
                    }
                }
                // Consumes every consecutive terminator character, so following empty lines are
                // folded into this run of LineTerminator tokens instead of being parsed as
                // BlankLine.
                MoveReaderToNextLine();

                // If IsEndParsing is set then break the while loop
                if (IsEndParsing)
                    break;
            }
        }

        /// <summary>
        /// Splits a command line into tokens until a terminator or the document end, leaving the
        /// terminator for MoveReaderToNextLine.
        /// </summary>
        private void ParseCommandLine()
        {
            // keywordPosition counts command keywords and wordPosition counts words and numbers
            // since the line start or the last semicolon; whitespace and one-character symbols
            // advance neither.
            int keywordPosition = 0;
            int wordPosition = 0;

            while (!TheReader.IsAtSnapshotEnd)
            {
                // Peeking leaves the reader in place, so each branch below reads its own
                // characters.
                int nextTokenType = PeekNextTokenTypeId();

                // Break on document end or line termination
                if (nextTokenType == -1 || (nextTokenType == StdFileTokenIdProvider.LineTerminator))
                    break;

                switch (nextTokenType)
                {
                    case StdFileTokenIdProvider.Whitespace:
                        ParseWhitespace();
                        break;

                    case StdFileTokenIdProvider.IntegerNumber:
                    case StdFileTokenIdProvider.RealNumber:
                        BeginCreateStdFileToken();
                        // The first character, which may be a sign or '.', is already consumed and
                        // is therefore passed to ParseNumber.
                        var ch = TheReader.ReadCharacter();
                        ParseNumber(ch);
                        wordPosition++;
                        break;

                    case StdFileTokenIdProvider.SemiColon:
                        BeginCreateStdFileToken();
                        TheReader.ReadCharacter();
                        CreateStdFileToken(nextTokenType, TokenIdProvider.GetKey(nextTokenType));
                        // A semicolon separates commands on one line, so counting restarts for the
                        // next command.
                        keywordPosition = 0;
                        wordPosition = 0;
                        break;

                    case StdFileTokenIdProvider.Text:
                        ParseCommandLineWord(nextTokenType, ref keywordPosition, ref wordPosition);
                        break;

                    default:
                        // Any other id, such as Asterisk or LineContinuation, becomes a
                        // one-character token of that id.
                        BeginCreateStdFileToken();
                        TheReader.ReadCharacter();
                        CreateStdFileToken(nextTokenType, TokenIdProvider.GetKey(nextTokenType));
                        break;
                }
            }
        }

        /// <summary>
        /// Reads one word, classifies it and advances the counters: a dictionary keyword that is
        /// not a listing word moves both counters, and every other word moves only wordPosition.
        /// </summary>
        private void ParseCommandLineWord(int tokenId, ref int keywordPosition, ref int wordPosition)
        {
            BeginCreateStdFileToken();
			
            var ch = TheReader.ReadCharacter();
            var currentWord = ReadCurrentWord(ch);
            // The neighbouring words are taken after the current word has been read, and they feed
            // the listing checks below.
            var previousWord = FileLineReaderHelper.GetPreviousText(TheReader);
            var nextWord = FileLineReaderHelper.GetNextText(TheReader);

            // The search engine is asked with the word's position in the current command.
            var isKeyword = DataManager.CommandCollection.KeywordSearchEngine.IsKeyword(wordPosition, currentWord);

            if (isKeyword)
            {
                // A keyword that is also a listing word is emitted as CommandKeyword but, unlike
                // other keywords, leaves keywordPosition unchanged.
                if (IsDataListingKeyword(currentWord, previousWord, nextWord)
                    || IsObjectListingKeyword(currentWord, previousWord, nextWord))
                {
                    tokenId = StdFileTokenIdProvider.CommandKeyword;
                    CreateStdFileToken(tokenId, currentWord, wordPosition, keywordPosition);
                }
                else
                {
                    tokenId = StdFileTokenIdProvider.CommandKeyword;
                    CreateStdFileToken(tokenId, currentWord, wordPosition, keywordPosition);
                    keywordPosition++;
                    wordPosition++;
                    return;
                }
            }
            else
            {
                // Listing words outside the dictionary still become CommandKeyword tokens named
                // after the word; in "1 TO 5", TO follows a natural number and so qualifies
                // through IsDataListingKeyword.
                if (IsDataListingKeyword(currentWord, previousWord, nextWord)
                    || IsObjectListingKeyword(currentWord, previousWord, nextWord))
                {
                    // In this case we can mark the keyword as command keyword
                    tokenId = StdFileTokenIdProvider.CommandKeyword;
                    CreateStdFileToken(tokenId, currentWord, wordPosition, keywordPosition);
                }
                else
                    CreateStdFileToken(tokenId, TokenIdProvider.GetKey(tokenId), wordPosition, keywordPosition);
            }

            // Reached for listing words and plain text alike; plain text keeps the provider's key
            // as its keyword name rather than the word itself.
            wordPosition++;
        }

        // Peeks the next token type id in the reader by peeking the next character.
        // Does not change the position of the reader.
        private int PeekNextTokenTypeId()
        {
            // Consumes one character and rewinds it at the end; branches that look one character
            // further also rewind that extra read, so the net position is unchanged.
            int retValue = StdFileTokenIdProvider.Unset;

            // Peek next character of the string
            Char ch = TheReader.ReadCharacter();

            // Determine tokenType based on the character
            if (FileLineReaderHelper.IsDocumentEndCharacter(ch))
                retValue = -1;
            else if (FileLineReaderHelper.IsCharacterWhitespace(ch))
                retValue = StdFileTokenIdProvider.Whitespace;
            else if (FileLineReaderHelper.IsCharacterLineTerminator(ch))
                retValue = StdFileTokenIdProvider.LineTerminator;
            else if (Char.IsLetter(ch))
                retValue = StdFileTokenIdProvider.Text;
            else if (Char.IsDigit(ch))
                retValue = StdFileTokenIdProvider.IntegerNumber;
            else if (ch == '.')
                retValue = (Char.IsDigit(TheReader.PeekCharacter()))
                               ? StdFileTokenIdProvider.RealNumber
                               : StdFileTokenIdProvider.Comma;
            else if (ch == '*')
                retValue = StdFileTokenIdProvider.Asterisk;
            else if (ch == '_')
                retValue = (Char.IsLetter(TheReader.PeekCharacter()))
                               ? StdFileTokenIdProvider.Text
                               : StdFileTokenIdProvider.UnderScore;
            else if (ch == ';')
                retValue = StdFileTokenIdProvider.SemiColon;
            else if (ch == '+')
            {
                // A '+' begins a number when it is followed by a digit or by '.' and a digit, as
                // in "+3" or "+.5"; otherwise it is Plus.
                var nextPeekChar = TheReader.PeekCharacter();
                if (nextPeekChar == '.')
                {
                    // Reads the '.' only to inspect the character after it, then rewinds it.
                    TheReader.ReadCharacter();
                    nextPeekChar = TheReader.PeekCharacter();
                    retValue = (Char.IsDigit(nextPeekChar))
                                   ? StdFileTokenIdProvider.RealNumber
                                   : StdFileTokenIdProvider.Plus;
                    TheReader.ReadCharacterReverse();
                }
                else
                    retValue = (Char.IsDigit(nextPeekChar))
                                   ? StdFileTokenIdProvider.IntegerNumber
                                   : StdFileTokenIdProvider.Plus;
            }
            else if (ch == '-')
            {
                // A '-' that is the last character of its line is a line continuation rather than
                // a sign.
                if (StdFileLineReaderHelper.IsLastCharacterOfLine(TheReader))
                    retValue = StdFileTokenIdProvider.LineContinuation;
                else
                {
                    // Otherwise "-3" gives IntegerNumber and "-.5" gives RealNumber, and a '-'
                    // followed by anything other than a digit or '.' gives Minus.
                    var nextPeekChar = TheReader.PeekCharacter();
                    if (nextPeekChar == '.')
                    {
                        TheReader.ReadCharacter();
                        nextPeekChar = TheReader.PeekCharacter();
                        retValue = (Char.IsDigit(nextPeekChar))
                                       ? StdFileTokenIdProvider.RealNumber
                                       : StdFileTokenIdProvider.Plus;
                        TheReader.ReadCharacterReverse();
                    }
                    else
                        retValue = (Char.IsDigit(nextPeekChar))
                                       ? StdFileTokenIdProvider.IntegerNumber
                                       : StdFileTokenIdProvider.Minus;
                }
            }
            else
                retValue = StdFileTokenIdProvider.Text;

            // Undoes the read at the top; any character not matched above has been classed as
            // Text.
            TheReader.ReadCharacterReverse();

            return retValue;
        }

        /// <summary>
        /// Emits optional leading whitespace, then the FINISH word as FinishCommandKeyword at word
        /// position 0, then the rest of the line as one OutOfScopeText token.
        /// </summary>
        private void ParseFinishCommandLine()
        {
            int tokenId = PeekNextTokenTypeId();
            if (tokenId == StdFileTokenIdProvider.Whitespace)
                ParseWhitespace();

            // Parse the Finish
            BeginCreateStdFileToken();
            var ch = TheReader.ReadCharacter();
            var currentWord = ReadCurrentWord(ch);
            tokenId = StdFileTokenIdProvider.FinishCommandKeyword;
            CreateStdFileToken(tokenId, currentWord, 0);

            // Parse the rest of the line till the end of line.
            BeginCreateStdFileToken();
            // If the line ends right after the word, the OutOfScopeText token is created with
            // length zero.
            while (!(TheReader.IsAtSnapshotEnd || TheReader.IsAtSnapshotLineEnd))
            {
                TheReader.ReadCharacter();
            }
            CreateStdFileToken(StdFileTokenIdProvider.OutOfScopeText, TokenIdProvider.GetKey(StdFileTokenIdProvider.OutOfScopeText));
        }
		
        private void ParseBlankLine()
        {
            // The characters are consumed without tokens, so the target receives only the
            // terminators of a blank line.
            while (!(TheReader.IsAtSnapshotEnd || TheReader.IsAtSnapshotLineEnd))
            {
                TheReader.ReadCharacter();
            }

            // No need to create tokens for blank lines
        }

        // NOTE: This method assumes that the current parse position is at the beginning of
        //       the comment
        private void ParseCommentedLine()
        {
            if (PeekNextTokenTypeId() == StdFileTokenIdProvider.Whitespace)
                ParseWhitespace();

            // The whole comment, including its marker, becomes one CommentText token.
            BeginCreateStdFileToken();

            // Iterate till end of line
            while (!(TheReader.IsAtSnapshotEnd || TheReader.IsAtSnapshotLineEnd))
            {
                TheReader.ReadCharacter();
            }
            CreateStdFileToken(StdFileTokenIdProvider.CommentText, TokenIdProvider.GetKey(StdFileTokenIdProvider.CommentText));
        }

        private void ParseAutoGeneratedBlockStartLine()
        {
            Char ch = TheReader.PeekCharacter();
            if ((FileLineReaderHelper.IsCharacterWhitespace(ch)))
                ParseWhitespace();

            BeginCreateStdFileToken();

            // Iterate till end of line
            while (!(TheReader.IsAtSnapshotEnd || TheReader.IsAtSnapshotLineEnd))
            {
                TheReader.ReadCharacter();
            }
            CreateStdFileToken(StdFileTokenIdProvider.AutoGeneratedTextStart, TokenIdProvider.GetKey(StdFileTokenIdProvider.AutoGeneratedTextStart));
        }

        private void ParseAutoGeneratedBlockEndLine()
        {
            Char ch = TheReader.PeekCharacter();
            if ((FileLineReaderHelper.IsCharacterWhitespace(ch)))
                ParseWhitespace();

            BeginCreateStdFileToken();

            // Iterate till end of line
            while (!(TheReader.IsAtSnapshotEnd || TheReader.IsAtSnapshotLineEnd))
            {
                TheReader.ReadCharacter();
            }
            CreateStdFileToken(StdFileTokenIdProvider.AutoGeneratedTextEnd, TokenIdProvider.GetKey(StdFileTokenIdProvider.AutoGeneratedTextEnd));
        }

        private void ParseAutoGeneratedBlockLine()
        {
            BeginCreateStdFileToken();

            // Iterate till end of line
            while (!(TheReader.IsAtSnapshotEnd || TheReader.IsAtSnapshotLineEnd))
            {
                TheReader.ReadCharacter();
            }
            CreateStdFileToken(StdFileTokenIdProvider.AutoGeneratedText, TokenIdProvider.GetKey(StdFileTokenIdProvider.AutoGeneratedText));
        }

        /// <summary>
        /// Start and end markers of a read-only block both produce ReadOnlyText tokens.
        /// </summary>
        private void ParseReadOnlyBlockStartLine()
        {
            Char ch = TheReader.PeekCharacter();
            if ((FileLineReaderHelper.IsCharacterWhitespace(ch)))
                ParseWhitespace();

            BeginCreateStdFileToken();

            // Iterate till end of line
            while (!(TheReader.IsAtSnapshotEnd || TheReader.IsAtSnapshotLineEnd))
            {
                TheReader.ReadCharacter();
            }
            CreateStdFileToken(StdFileTokenIdProvider.ReadOnlyText, TokenIdProvider.GetKey(StdFileTokenIdProvider.ReadOnlyText));
        }

        private void ParseReadOnlyBlockEndLine()
        {
            Char ch = TheReader.PeekCharacter();
            if ((FileLineReaderHelper.IsCharacterWhitespace(ch)))
                ParseWhitespace();

            BeginCreateStdFileToken();

            // Iterate till end of line
            while (!(TheReader.IsAtSnapshotEnd || TheReader.IsAtSnapshotLineEnd))
            {
                TheReader.ReadCharacter();
            }
            CreateStdFileToken(StdFileTokenIdProvider.ReadOnlyText, TokenIdProvider.GetKey(StdFileTokenIdProvider.ReadOnlyText));
        }

        private void ParseReadOnlyBlockLine()
        {
            BeginCreateStdFileToken();

            // Iterate till end of line
            while (!(TheReader.IsAtSnapshotEnd || TheReader.IsAtSnapshotLineEnd))
            {
                TheReader.ReadCharacter();
            }
            CreateStdFileToken(StdFileTokenIdProvider.ReadOnlyText, TokenIdProvider.GetKey(StdFileTokenIdProvider.ReadOnlyText));
        }

        /// <summary>
        /// The line is taken whole without classifying its content.
        /// </summary>
        private void ParseOutOfScopeLine()
        {
            BeginCreateStdFileToken();

            // Iterate till end of line
            while (!(TheReader.IsAtSnapshotEnd || TheReader.IsAtSnapshotLineEnd))
            {
                TheReader.ReadCharacter();
            }
            CreateStdFileToken(StdFileTokenIdProvider.OutOfScopeText, TokenIdProvider.GetKey(StdFileTokenIdProvider.OutOfScopeText));
        }

        /// <summary>
        /// Emits one Whitespace token per character, so three spaces yield three tokens.
        /// </summary>
        private void ParseWhitespace()
        {
            while (!TheReader.IsAtSnapshotEnd)
            {
                if (FileLineReaderHelper.IsCharacterWhitespace(TheReader.PeekCharacter()))
                {
                    BeginCreateStdFileToken();
                    TheReader.ReadCharacter();
                    CreateStdFileToken(StdFileTokenIdProvider.Whitespace, TokenIdProvider.GetKey(StdFileTokenIdProvider.Whitespace));
                }
                else
                    break;
            }
        }

        /// <summary>
        /// Likewise emits one LineTerminator token per terminator character.
        /// </summary>
        private void ParseLineTerminator()
        {
            while (!TheReader.IsAtSnapshotEnd)
            {
                if (FileLineReaderHelper.IsCharacterLineTerminator(TheReader.PeekCharacter()))
                {
                    BeginCreateStdFileToken();
                    TheReader.ReadCharacter();
                    CreateStdFileToken(StdFileTokenIdProvider.LineTerminator, TokenIdProvider.GetKey(StdFileTokenIdProvider.LineTerminator));
                }
                else
                    break;
            }
        }

        // Parses the document end.
        // Creats a token marking the end of the document
        // and also marking that the parser should stop parsing.
        private void ParseDocumentEnd()
        {
            // Unlike the closing token in BuildTokens, this token spans the end character it
            // reads.
            BeginCreateStdFileToken();
            TheReader.ReadCharacter();
            CreateStdFileToken
               (
                     StdFileTokenIdProvider.DocumentEnd,
                     TokenIdProvider.GetKey(StdFileTokenIdProvider.DocumentEnd)
               );
        }
		
        /// <summary>
        /// Logic to parse number in Std file
        /// 1. Read while number till end of number
        /// 2. If . found start reading numbers again
        /// 3. Continue character processing from step 1 as necessary
        /// </summary>
        /// <param name="ch">Character read by the caller.</param>
        private void ParseNumber(Char ch)
        {
            // Starts as IntegerNumber; a decimal point or an exponent raises it to RealNumber, and
            // trailing characters turn it into Text.
            int tokenType = StdFileTokenIdProvider.IntegerNumber;

            // When ch is a sign or a digit, integer digits follow it; when ch is '.', the fraction
            // is read next.
            if (ch != '.')
            {
                while (Char.IsNumber(TheReader.PeekCharacter()))
                {
                    TheReader.ReadCharacter();
                }
            }

            // For "+12.5E-3", the sign is ch and "12" is read above; this step reads the '.' and
            // "5", and the exponent step reads 'E', '-' and "3", giving one RealNumber token.
            if (ch == '.' || TheReader.PeekCharacter() == '.')
            {
                tokenType = StdFileTokenIdProvider.RealNumber;

                if (ch != '.')
                    TheReader.ReadCharacter();

                if (Char.IsNumber(TheReader.PeekCharacter()))
                {
                    while (Char.IsNumber(TheReader.PeekCharacter()))
                    {
                        TheReader.ReadCharacter();
                    }
                }
            }

            // An exponent marker makes the number real even without a decimal point, as in "2E5".
            if (Char.ToLowerInvariant(TheReader.PeekCharacter()) == 'e')
            {
                tokenType = StdFileTokenIdProvider.RealNumber;
                TheReader.ReadCharacter();
                if ("+-".IndexOf(TheReader.PeekCharacter()) != -1)
                    TheReader.ReadCharacter();
                while (Char.IsNumber(TheReader.PeekCharacter()))
                {
                    TheReader.ReadCharacter();
                }
            }

            // A number must end at a semicolon, an asterisk, whitespace, a terminator or the
            // document end; anything else turns the whole run into Text.
            if (TheReader.PeekCharacter() != ';'
                && TheReader.PeekCharacter() != '*'
                && !FileLineReaderHelper.IsCharacterWhitespace(TheReader.PeekCharacter())
                && !FileLineReaderHelper.IsCharacterLineTerminator(TheReader.PeekCharacter())
                && !TheReader.IsAtSnapshotEnd)
            {
                // For "3X" the token becomes the Text "3X", read up to the next whitespace or
                // terminator.
                tokenType = StdFileTokenIdProvider.Text;
                while (!TheReader.IsAtSnapshotEnd)
                {
                    TheReader.ReadCharacter();
                    if (FileLineReaderHelper.IsCharacterWhitespace(TheReader.PeekCharacter())
                        || FileLineReaderHelper.IsCharacterLineTerminator(TheReader.PeekCharacter()))
                        break;
                }
            }

            // The length is measured from the offset the caller saved with
            // BeginCreateStdFileToken.
            CreateStdFileToken(tokenType, TokenIdProvider.GetKey(tokenType));
        }

        #region - Helper Methods -

        private string ReadCurrentWord(Char ch)
        {
            return StdFileLineReaderHelper.ReadCurrentWord(TheReader, ch);
        }

        /// <summary>
        /// Only currentWord is used; it matches when it equals an entry of s_CommonSpecKeywords
        /// ignoring case, and null or empty words never match.
        /// </summary>
        public static bool IsObjectListingKeyword(string currentWord, string previousWord, string nextWord)
        {
            if (StringHelper.IsNullOrEmpty(currentWord))
                return false;

            return s_CommonSpecKeywords.Any(keyword => (String.Compare(keyword, currentWord, StringComparison.InvariantCultureIgnoreCase) == 0));
        }

        /// <summary>
        /// Decides whether a word belongs to a data list by looking at its neighbours; all
        /// comparisons ignore case.
        /// </summary>
        public static bool IsDataListingKeyword(string currentWord, string previousWord, string nextWord)
        {
            if (StringHelper.IsNullOrEmpty(currentWord))
                return false;

            // Only TO, BY, ALL, LIST and words starting with MEM get past this gate; every other
            // word returns false here.
            if ((String.Compare("TO", currentWord, StringComparison.InvariantCultureIgnoreCase) != 0)
                && (String.Compare("BY", currentWord, StringComparison.InvariantCultureIgnoreCase) != 0)
                && (String.Compare("ALL", currentWord, StringComparison.InvariantCultureIgnoreCase) != 0)
                && (String.Compare("LIST", currentWord, StringComparison.InvariantCultureIgnoreCase) != 0)
                && !currentWord.StartsWith("MEM", StringComparison.InvariantCultureIgnoreCase))
                return false;

            // LIST counts when it is preceded by an alphabetic word and followed by a natural
            // number or ALL, as in "LOAD LIST 1".
            if ((String.Compare("LIST", currentWord, StringComparison.InvariantCultureIgnoreCase) == 0)
                 && !StringHelper.IsNullOrEmpty(previousWord)
                 && !StringHelper.IsNullOrEmpty(nextWord)
                 && CustomTextValidator.IsAlpha(previousWord))
            {
                if (CustomTextValidator.IsNaturalNumber(nextWord)
                    || (String.Compare("ALL", nextWord, StringComparison.InvariantCultureIgnoreCase) == 0))
                    return true;
            }

            // A MEM word counts when it is preceded by an alphabetic, alphanumeric or numeric word
            // and followed by a natural number or ALL.
            if (currentWord.StartsWith("MEM", StringComparison.InvariantCultureIgnoreCase)
                && !StringHelper.IsNullOrEmpty(previousWord)
                && !StringHelper.IsNullOrEmpty(nextWord))
            {
                if (CustomTextValidator.IsAlpha(previousWord)
                        || CustomTextValidator.IsAlphaNumeric(previousWord)
                        || CustomTextValidator.IsNumber(previousWord)
                    )
                {
                    if (CustomTextValidator.IsNaturalNumber(nextWord)
                        || (String.Compare("ALL", nextWord, StringComparison.InvariantCultureIgnoreCase) == 0))
                        return true;
                }
            }

            if ((currentWord.StartsWith("BEA", StringComparison.InvariantCultureIgnoreCase)
                 || currentWord.StartsWith("PLA", StringComparison.InvariantCultureIgnoreCase)
                 || currentWord.StartsWith("SOL", StringComparison.InvariantCultureIgnoreCase))
                  && !StringHelper.IsNullOrEmpty(previousWord))
                return true;

            // ALL counts when it has an alphabetic or numeric predecessor and no following word.
            if ((String.Compare("ALL", currentWord, StringComparison.InvariantCultureIgnoreCase) == 0)
                 && !StringHelper.IsNullOrEmpty(previousWord)
                 && StringHelper.IsNullOrEmpty(nextWord))
            {
                if (CustomTextValidator.IsAlpha(previousWord)
                        || CustomTextValidator.IsNumber(previousWord)
                    )
                    return true;
            }

            // TO and BY count only after a natural number, so "1 TO 5" qualifies and "A TO 5" does
            // not.
            if (((String.Compare("TO", currentWord, StringComparison.InvariantCultureIgnoreCase) == 0)
                 || (String.Compare("BY", currentWord, StringComparison.InvariantCultureIgnoreCase) == 0))
                 && !StringHelper.IsNullOrEmpty(previousWord)
                 && CustomTextValidator.IsNaturalNumber(previousWord))
                return true;

            return false;
        }

        #endregion

        #region -  Construction  -

        /// <summary>
        /// Lexes the lines that touch snapshotRange, feeds each token to lexerTarget, and returns
        /// the requested range widened to cover every accepted token.
        /// </summary>
        public static TextRange BuildTokens(TextSnapshotRange snapshotRange, ILexerTarget lexerTarget, ITokenIdProvider tokenIdProvider, StdFileDataManager dataManager)
        {
            var document = snapshotRange.Snapshot.Document as ICodeDocument;
            // Without a code document no lexing happens: the requested range is returned as is and
            // OnPostParse is not called.
            if (document == null)
                return new TextRange(snapshotRange.StartOffset, snapshotRange.EndOffset);

            // Parsing begins at the start of the range's first line, because line types and word
            // positions are counted from a line start.
            int startOffset = snapshotRange.StartLine.StartOffset;
            var	reader		 = snapshotRange.Snapshot.GetReader(startOffset);
            var lexicalParser = document.Language.GetService<ILexer>();

            var tokenBuilder = new StdFileTokenBuilder()
            {
                DataManager = dataManager,
                TokenIdProvider = tokenIdProvider as StdFileTokenIdProvider,
                LexicalData = dataManager.LexicalData,
                TheReader = reader,
                TheLexerTarget = lexerTarget,
                TheLexicalParser = lexicalParser,
                ModifiedStartOffset = snapshotRange.StartOffset,
                ModifiedEndOffset = snapshotRange.EndOffset,
                ParseThroughOffset = snapshotRange.EndOffset,
                LastToken = null
            };

            // ProcessLines returns either at the snapshot end or when IsEndParsing is set.
            while (!reader.IsAtSnapshotEnd)
            {
                tokenBuilder.ProcessLines();
                if (tokenBuilder.IsEndParsing)
                    // Break the document parsing
                    break;
            }

            // A zero-length DocumentEnd token at the end offset is added only when the whole
            // remaining document was lexed.
            if (reader.IsAtSnapshotEnd)
            {
                // Create token to indicate the end of the document (a fake one)
                tokenBuilder.BeginCreateStdFileToken();
                tokenBuilder.CreateStdFileToken(StdFileTokenIdProvider.DocumentEnd,
                                                tokenBuilder.TokenIdProvider.GetKey(StdFileTokenIdProvider.DocumentEnd));
            }
            // Reports where parsing stopped: the end of the last accepted token, or the reader
            // offset when no token was accepted.
            lexerTarget.OnPostParse(tokenBuilder.LastToken != null ? tokenBuilder.LastToken.EndOffset : reader.Offset);
            return new TextRange(tokenBuilder.ModifiedStartOffset, tokenBuilder.ModifiedEndOffset);
        }

        #endregion
        #endregion
    }
}
