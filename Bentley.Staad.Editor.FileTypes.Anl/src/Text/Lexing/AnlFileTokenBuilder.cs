namespace Bentley.Staad.Editor.FileTypes.Anl.Text.Lexing
{
  using System;

  using ActiproSoftware.Text;
  using ActiproSoftware.Text.Lexing;
  using ActiproSoftware.Text.Lexing.Implementation;
  using Bentley.Staad.Editor.Shared.FileTypes.Text;

  /// <summary>
  /// Builds tokens based on a snapshot.
  /// </summary>
  public class AnlFileTokenBuilder
  {
    #region Private Properties

    /// <summary>
    /// Gets the token id provider to use by the tokenizer.
    /// </summary>
    private AnlFileTokenIdProvider TokenIdProvider { get; set; }

    private ITextSnapshotReader TheReader { get; set; }

    private ILexerTarget TheLexerTarget { get; set; }

    private ILexer TheLexicalParser { get; set; }

    /// <summary>
    /// Gets/Sets the offset within parsing should end.
    /// </summary>
    private int ParseThroughOffset { get; set; }

    /// <summary>
    /// Gets/Sets the modified start offset from last parsing.
    /// </summary>
    private int ModifiedStartOffset { get; set; }

    /// <summary>
    /// Gets/Sets the modified end offset from last parsing.
    /// </summary>
    private int ModifiedEndOffset { get; set; }

    /// <summary>
    /// Gets/Sets whether the parsing needs to be terminated at current location.
    /// </summary>
    private bool IsEndParsing { get; set; }

    /// <summary>
    /// Gets/Sets the current token start offset during parsing.
    /// </summary>
    private int CurrentStartOffset { get; set; }

    /// <summary>
    /// Gets/Sets the current token start postion during parsing.
    /// </summary>
    private TextPosition CurrentStartPosition { get; set; }

    private IToken LastToken { get; set; }

    #endregion

    #region "Methods"

    /// <summary>
    /// Marks the start offset to create a token.
    /// </summary>
    private void BeginCreateStdFileToken()
    {
      this.CurrentStartOffset = this.TheReader.Offset;
      this.CurrentStartPosition = this.TheReader.Position;
    }

    /// <summary>
    /// Creates the token from the start offset to current reader offset.
    /// </summary>
    /// <param name="tokenId">The token id to use.</param>
    private void CreateStdFileToken(int tokenId, string keywordName, int wordPosition = -1, int keywordPosition = -1)
    {
      // An id of -2 produces no token and leaves the start mark unchanged.
      if (tokenId == -2)
      {
        return;
      }

      int tarEndOffset = this.TheReader.Offset;
      var tarEndPosition = this.TheReader.Position;
      int tokenLength = tarEndOffset - this.CurrentStartOffset;
      var tokenText = this.TheReader.BufferReader.GetSubstring(this.CurrentStartOffset, tokenLength);
      AnlFileToken token = new AnlFileToken(this.TheLexicalParser, this.CurrentStartOffset, tokenLength, this.CurrentStartPosition, tarEndPosition, tokenId, keywordName, tokenText, wordPosition, keywordPosition);
      this.NotifyLexerTarget(token);
    }

    /// <summary>
    /// Notifies the token has been parsed.
    /// </summary>
    /// <param name="token">The received token.</param>
    private void NotifyLexerTarget(AnlFileToken token)
    {
      // Reset on every token, and set again only when the target declines a token at or past
      // ParseThroughOffset. This is what stops ProcessLines and BuildTokens.
      this.IsEndParsing = false;
      if (token == null)
      {
        return;
      }

      if (this.TheLexerTarget.OnTokenParsed(token, new AnlFileLexicalStateNode(this.TheLexicalParser as AnlFileLexicalParser)))
      {
        this.LastToken = token;
        // ModifiedStartOffset is only ever lowered, so it keeps the earliest accepted token start.
        if (token.StartOffset < this.ModifiedStartOffset)
        {
          this.ModifiedStartOffset = token.StartOffset;
        }

        if (token.EndOffset < this.ModifiedEndOffset)
        {
          this.ModifiedEndOffset = token.EndOffset;
        }
      }
      else if (this.TheReader.Offset >= this.ParseThroughOffset && !this.IsEndParsing)
      {
        this.IsEndParsing = true;
      }
    }

    /// <summary>
    /// Moves the reader to next line, skipping any line terminators and empty lines.
    /// </summary>
    private void MoveReaderToNextLine()
    {
      // Both checks use this one peek, taken before any terminator is consumed.
      char peekedChar = this.TheReader.PeekCharacter();
      if (FileLineReaderHelper.IsCharacterLineTerminator(peekedChar))
      {
        this.ParseLineTerminator();
      }

      if (FileLineReaderHelper.IsDocumentEndCharacter(peekedChar))
      {
        this.ParseDocumentEnd();
      }
    }

    /// <summary>
    /// Scans the reader to label tokens which are at lines.
    /// </summary>
    private void ProcessLines()
    {
      while (!this.TheReader.IsAtSnapshotEnd)
      {
        var type = AnlFileLineReaderHelper.DetermineLineType(this.TheReader);
        this.ParseLine(type);

        this.MoveReaderToNextLine();
        if (this.IsEndParsing)
        {
          break;
        }
      }
    }

    /// <summary>
    /// Scans the current line to label it as tokens based on the line type that is specified.
    /// </summary>
    /// <param name="lineType"> The line type that is specified. </param>
    private void ParseLine(AnlFileLineTypes lineType)
    {
      // Lines of any other type keep this default id.
      int tokenType = AnlFileTokenIdProvider.Text;

      switch (lineType)
      {
        case AnlFileLineTypes.WarningLine:
          tokenType = AnlFileTokenIdProvider.WarningText;
          break;
        case AnlFileLineTypes.ErrorLine:
          tokenType = AnlFileTokenIdProvider.ErrorText;
          break;
        case AnlFileLineTypes.NotesLine:
          tokenType = AnlFileTokenIdProvider.NotesText;
          break;
      }

      this.BeginCreateStdFileToken();

      bool isSymbolic = false;

      while (!this.TheReader.IsAtSnapshotEnd && !this.TheReader.IsAtSnapshotLineEnd)
      {
        char currentChar = this.TheReader.ReadCharacter();

        // Character 23 is read before the token is cut, so it ends the preceding text token. Only
        // the first one counts while a span is open.
        if (currentChar == Convert.ToChar(23) && !isSymbolic)
        {
          this.CreateStdFileToken(tokenType, this.TokenIdProvider.GetKey(tokenType));
          this.BeginCreateStdFileToken();
          isSymbolic = true;
        }

        if (currentChar == Convert.ToChar(25) && isSymbolic)
        {
          // Steps back so the closing character 25 starts the next text token rather than ending
          // the symbol. For the line "ab", 23, "cd", 25, "e" at offsets 0 to 6, the tokens are
          // 0..3 (text), 3..5 "cd" (symbol) and 5..7 (text).
          this.TheReader.ReadCharacterReverse();
          this.CreateStdFileToken(AnlFileTokenIdProvider.SymbolText, this.TokenIdProvider.GetKey(AnlFileTokenIdProvider.SymbolText));
          this.BeginCreateStdFileToken();
          isSymbolic = false;

        }

      }

      // Also ends a span with no closing character, which keeps the line's token type.
      this.CreateStdFileToken(tokenType, this.TokenIdProvider.GetKey(tokenType));
    }

    /// <summary>
    /// Scans the line terminator to label as terminator token.
    /// </summary>
    private void ParseLineTerminator()
    {
      // Each terminator character gets its own token, so a CR LF pair yields two.
      while (!this.TheReader.IsAtSnapshotEnd)
      {
        char peekedChar = this.TheReader.PeekCharacter();
        if (!FileLineReaderHelper.IsCharacterLineTerminator(peekedChar))
        {
          break;
        }

        this.BeginCreateStdFileToken();
        this.TheReader.ReadCharacter();
        this.CreateStdFileToken(AnlFileTokenIdProvider.LineTerminator, this.TokenIdProvider.GetKey(AnlFileTokenIdProvider.LineTerminator));
      }
    }

    /// <summary>
    /// Scans the special character which represents an end of document to label as special token.
    /// </summary>
    private void ParseDocumentEnd()
    {
      this.BeginCreateStdFileToken();
      this.TheReader.ReadCharacter();
      this.CreateStdFileToken(-1, this.TokenIdProvider.GetKey(-1));
    }

    #endregion

    #region "Public Methods"

    /// <summary>
    /// Builds tokens for the specified snapshot range.
    /// </summary>
    /// <param name="snapshotRange">The snapshot range to build tokens for.</param>
    /// <param name="lexerTarget">A <see cref="ILexerTarget" />.</param>
    /// <param name="tokenIdProvider">The token id provider to use.</param>
    /// <returns>
    /// The actual range parsed.
    /// </returns>
    public static TextRange BuildTokens(TextSnapshotRange snapshotRange, ILexerTarget lexerTarget, ITokenIdProvider tokenIdProvider)
    {
      var codeDocument = snapshotRange.Snapshot.Document as ICodeDocument;
      // With no code document, nothing is tokenized and the requested range is returned unchanged.
      if (codeDocument == null)
      {
        return new TextRange(snapshotRange.StartOffset, snapshotRange.EndOffset);
      }

      // Reading starts at the start of the range's first line, so every line is tokenized whole.
      int startReaderOffset = snapshotRange.StartLine.StartOffset;
      ITextSnapshotReader reader = snapshotRange.Snapshot.GetReader(startReaderOffset);
      ILexer currentLexer = codeDocument.Language.GetService<ILexer>();
      AnlFileTokenBuilder builder = new AnlFileTokenBuilder
      {
        TokenIdProvider = tokenIdProvider as AnlFileTokenIdProvider,
        TheReader = reader,
        TheLexerTarget = lexerTarget,
        TheLexicalParser = currentLexer,
        ModifiedStartOffset = snapshotRange.StartOffset,
        ModifiedEndOffset = snapshotRange.EndOffset,
        ParseThroughOffset = snapshotRange.EndOffset,
        LastToken = null,
      };

      while (!reader.IsAtSnapshotEnd)
      {
        builder.ProcessLines();

        if (builder.IsEndParsing)
        {
          break;
        }
      }

      if (reader.IsAtSnapshotEnd)
      {
        // Emits a zero-length end token with id -1 at the snapshot end.
        builder.BeginCreateStdFileToken();
        builder.CreateStdFileToken(-1, builder.TokenIdProvider.GetKey(-1));
      }
      
      // Reports the end of the last accepted token, or the reader position if the target accepted
      // none.
      lexerTarget.OnPostParse(builder.LastToken != null ? builder.LastToken.EndOffset : reader.Offset);

      // Always returns the requested range, however far parsing actually went.
      return new TextRange(snapshotRange.StartOffset, snapshotRange.EndOffset);
    }

    #endregion
  }
}
