/*
 * Opens completion popups in a syntax editor in two cases: when the caret sits on the first word
 * of a line, and when it follows whitespace after a token. The DisplayIntellisense overloads
 * decide which case applies by scanning the current line backwards from the caret, and every scan
 * restores the reader offset. The line-start case hands the session to StdFileCommandListProvider.
 * The space case looks up intellisense entries by the preceding token's keyword name and sends
 * each entry to a list provider chosen by its UiType, setting that provider's static properties
 * just before the call. Committing an item may lowercase its text or record a snippet name, and
 * the Closed handler then opens that snippet as a code snippet session.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ActiproSoftware.Text;
using ActiproSoftware.Text.Lexing;
using ActiproSoftware.Text.Parsing;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;
using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;
using Bentley.Staad.Editor.FileTypes.Std.Data;
using Bentley.Staad.Editor.FileTypes.Std.Text.Lexing;
using Bentley.Staad.Editor.FileTypes.Std.Text.Parsing;
using Bentley.Staad.Editor.Shared.FileTypes;
using Bentley.Staad.Editor.Shared.FileTypes.Text;
using Bentley.Staad.Utils.Helpers;

namespace Bentley.Staad.Editor.FileTypes.Std.Intellisense
{
    public sealed class StdFileIntellisenseProvider : IIntellisenseProvider
    {
        /// <summary>
        /// Assigns the static OwnerModule, so every instance and both session handlers use the
        /// module passed to the most recently constructed provider.
        /// </summary>
        public StdFileIntellisenseProvider(StdFileTypeModule ownerHandler)
        {
            OwnerModule = ownerHandler;
            // The data manager is captured once, at construction, from the static service manager.
            DataManager = StdFileDataServiceManager.DataManager;
        }

        private static StdFileTypeModule OwnerModule { get; set; }

        private StdFileDataManager DataManager { get; set; }

        /// <summary>
        /// Set each time a session is built, so the Closed handler knows which view should receive
        /// a pending snippet.
        /// </summary>
        public IEditorView ActiveEditorView { private get; set; }

        /// <summary>
        /// Written by the Committing handler from the chosen item's tag, then consumed and cleared
        /// by the Closed handler.
        /// </summary>
        private string ActiveSnippetToInsert { get; set; }

        /// <summary>
        /// Looks up the snippet by title, ignoring case, in the internal folder first and then the
        /// external one; the first match wins and a missing title returns silently.
        /// </summary>
        public void ExecuteInsertSnippetSession(string snippetToInsert, IEditorView editorView)
        {
            var codeSnippet =
                DataManager.GetInternalCodeSnippetFolder().Items.ToList().FirstOrDefault(item => string.Equals(snippetToInsert, item.Title, StringComparison.OrdinalIgnoreCase)) ??
                DataManager.GetExternalCodeSnippetFolder().Items.ToList()
                    .FirstOrDefault(item => string.Equals(snippetToInsert, item.Title, StringComparison.OrdinalIgnoreCase));

            if (codeSnippet == null)
            {
                return;
            }

            var codeSnippetTemplateSession = new CodeSnippetTemplateSession
            {
                CodeSnippet = codeSnippet.GetCodeSnippet()
            };

            codeSnippetTemplateSession.Open(editorView);
        }

        /// <summary>
        /// Only the first typed character matters, so typedText must be non-empty. A letter opens
        /// the keyword list only if it is the first non-whitespace character on its line, a
        /// whitespace character opens the value list, and any other character opens nothing.
        /// </summary>
        public void DisplayIntellisense(string typedText, SyntaxEditor editor)
        {
            var textSnapshot = editor.ActiveView.CurrentSnapshot;
            var textSnapshotReader = textSnapshot.GetReader(editor.ActiveView.Selection.CaretOffset);
            if (IsValidAlphaCharacter(typedText[0]))
            {
                if (IsFirstValidAlphaCharacterOnTheLine(textSnapshotReader))
                {
                    DisplayIntellisenseAtLineStart(textSnapshotReader, editor);
                }
            }
            else if (IsValidWhitespaceCharacter(typedText[0]))
            {
                DisplayIntellisenseAtSpace(textSnapshot, textSnapshotReader, editor);
            }
        }

        /// <summary>
        /// Explicit request with no typed character. The two checks exclude each other, since
        /// IsAtLineFirst needs only whitespace before the caret and IsAtSpace needs non-whitespace,
        /// so at most one popup opens.
        /// </summary>
        public void DisplayIntellisense(SyntaxEditor editor)
        {
            var textSnapshot = editor.ActiveView.CurrentSnapshot;
            var textSnapshotReader = textSnapshot.GetReader(editor.ActiveView.Selection.CaretOffset);

            if (IsAtLineFirst(textSnapshotReader))
            {
                DisplayIntellisenseAtLineStart(textSnapshotReader, editor);
            }

            if (IsAtSpace(textSnapshotReader))
            {
                DisplayIntellisenseAtSpace(textSnapshot, textSnapshotReader, editor);
            }
        }

        private void DisplayIntellisenseAtLineStart(ITextSnapshotReader textSnapshotReader, SyntaxEditor editor)
        {
            // A session that cannot commit without showing its popup; adding space to
            // AllowedCharacters means typing a space does not by itself end the session.
            var intellisenseSession = new CompletionSession { CanCommitWithoutPopup = false };
            intellisenseSession.AllowedCharacters.Add(' ');

            // Stored before initialization so a snippet queued during this session can later be
            // opened in the same view.
            ActiveEditorView = editor.ActiveView;
            if (!InitializeCompletionSessionAtLineStart(intellisenseSession, textSnapshotReader, editor.ActiveView))
            {
                return;
            }

            editor.Focus();
            intellisenseSession.Open(editor.ActiveView);
        }

        private void DisplayIntellisenseAtSpace(ITextSnapshot textSnapshot, ITextSnapshotReader textSnapshotReader, SyntaxEditor editor)
        {
            var intellisenseSession = new CompletionSession { CanCommitWithoutPopup = false };
            intellisenseSession.AllowedCharacters.Add(' ');

            ActiveEditorView = editor.ActiveView;
            if (!InitializeCompletionSessionAtSpace(intellisenseSession, textSnapshot, textSnapshotReader, editor.ActiveView))
            {
                return;
            }

            editor.Focus();
            // Anchors the session to an empty range at the caret, so the keyword before the space
            // is not treated as the text being completed.
            intellisenseSession.Open(editor.ActiveView, new TextRange(editor.ActiveView.Selection.EndOffset));
        }

        /// <summary>
        /// At the very start of a line no previous token exists and null is passed on. Elsewhere
        /// the token before the caret must exist and must not be a special constant or semicolon,
        /// or no popup opens.
        /// </summary>
        private bool InitializeCompletionSessionAtLineStart(ICompletionSession intellisenseSession,
            ITextSnapshotReader textSnapshotReader, IEditorView activeEditorView)
        {
            IToken previousToken = null;
            if (!textSnapshotReader.IsAtSnapshotLineStart)
            {
                // Read the previous token and check if it is not a separator or special constant.
                previousToken = FileLineReaderHelper.GetPreviousToken(textSnapshotReader);
                if (!IsValidToken(previousToken))
                {
                    return false;
                }
            }

            // Casing follows the token at the caret, which is what the Committing handler later
            // uses to lowercase inserted text.
            SetTextInputCasing(textSnapshotReader.TokenText);
            // The command list provider is configured through static properties, so they are
            // reassigned on every call right before PopulateIntellisense, replacing whatever the
            // previous session left.
            StdFileCommandListProvider.OwnerModule = OwnerModule;
            StdFileCommandListProvider.DataManager = DataManager;
            StdFileCommandListProvider.ActiveEditorView = activeEditorView;
            StdFileCommandListProvider.CurrentReader = textSnapshotReader;
            return StdFileCommandListProvider.PopulateIntellisense(intellisenseSession, previousToken);
        }

        /// <summary>
        /// Returns false, so no popup opens, when there is no usable token before the whitespace,
        /// when the data manager has no entries for its keyword name, or when the flattened entry
        /// list is null or empty.
        /// </summary>
        private bool InitializeCompletionSessionAtSpace(ICompletionSession intellisenseSession, 
            ITextSnapshot textSnapshot, ITextSnapshotReader textSnapshotReader, 
            IEditorView activeEditorView)
        {
            // Read the previous token and check if it is not a separator or special constant.
            IToken previousToken = GetPreviousTokenBeforeWhitespace(textSnapshotReader);
            if (!IsValidToken(previousToken))
            {
                return false;
            }

            SetTextInputCasing(textSnapshotReader.TokenText);
            var stdFileToken = previousToken as StdFileToken;

            var intellisenseInfos = DataManager.IntellisenseInfoHolder.GetIntellisenseInfo(stdFileToken.KeywordName);
            if (intellisenseInfos == null)
            {
                return false;
            }

            var intellisenseList = GetIntellisense(stdFileToken, activeEditorView.SyntaxEditor.Document.ParseData, intellisenseInfos);
            // The list overload of PopulateIntellisense always returns true, so in practice only a
            // null or empty list stops the popup here.
            if(intellisenseList == null || intellisenseList.Count == 0 || !PopulateIntellisense(intellisenseSession, textSnapshotReader, activeEditorView, intellisenseList))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Each entry adds its items to the same session, and the commit and close handlers are
        /// attached once per session and detached again in IntellisenseSessionOnClosed.
        /// </summary>
        private bool PopulateIntellisense(ICompletionSession intellisenseSession, ITextSnapshotReader textSnapshotReader,
            IEditorView activeEditorView, List<StdFileIntellisenseInfo.Intellisense> intellisenseList)
        {
            foreach (var intellisense in intellisenseList)
            {
                PopulateIntellisense(intellisenseSession, textSnapshotReader, activeEditorView, intellisense);
            }

            intellisenseSession.Committing += IntellisenseSessionOnCommitting;
            intellisenseSession.Closed += IntellisenseSessionOnClosed;
            return true;
        }

        /// <summary>
        /// UiType is compared, ignoring case, against six list kinds; an unrecognized UiType adds
        /// nothing, and the method always returns true.
        /// </summary>
        private bool PopulateIntellisense(ICompletionSession intellisenseSession, ITextSnapshotReader textSnapshotReader, 
            IEditorView activeEditorView, StdFileIntellisenseInfo.Intellisense intellisense)
        {
            if (string.Equals(intellisense.UiType, "CompletionList", StringComparison.OrdinalIgnoreCase))
            {
                StdFileCompletionListProvider.OwnerModule = OwnerModule;
                StdFileCompletionListProvider.DataManager = DataManager;
                StdFileCompletionListProvider.ActiveEditorView = activeEditorView;
                StdFileCompletionListProvider.PopulateIntellisense(intellisenseSession, textSnapshotReader, intellisense);
            }

            if (string.Equals(intellisense.UiType, "SectionCountryList", StringComparison.OrdinalIgnoreCase))
            {
                StdFileSectionCountryListProvider.OwnerModule = OwnerModule;
                StdFileSectionCountryListProvider.DataManager = DataManager;
                StdFileSectionCountryListProvider.ActiveEditorView = activeEditorView;
                StdFileSectionCountryListProvider.PopulateIntellisense(intellisenseSession, textSnapshotReader, intellisense);
            }

            if (string.Equals(intellisense.UiType, "SectionNameList", StringComparison.OrdinalIgnoreCase))
            {
                StdFileSectionNameListProvider.OwnerModule = OwnerModule;
                StdFileSectionNameListProvider.DataManager = DataManager;
                StdFileSectionNameListProvider.ActiveEditorView = activeEditorView;
                StdFileSectionNameListProvider.PopulateIntellisense(intellisenseSession, textSnapshotReader, intellisense);
            }

            if (string.Equals(intellisense.UiType, "MaterialNameList", StringComparison.OrdinalIgnoreCase))
            {
                StdFileMaterialNameListProvider.OwnerModule = OwnerModule;
                StdFileMaterialNameListProvider.DataManager = DataManager;
                StdFileMaterialNameListProvider.ActiveEditorView = activeEditorView;
                StdFileMaterialNameListProvider.PopulateIntellisense(intellisenseSession, textSnapshotReader, intellisense);
            }

            if (string.Equals(intellisense.UiType, "UserTableSectionList", StringComparison.OrdinalIgnoreCase))
            {
                StdFileUserTableSectionListProvider.OwnerModule = OwnerModule;
                StdFileUserTableSectionListProvider.DataManager = DataManager;
                StdFileUserTableSectionListProvider.ActiveEditorView = activeEditorView;
                StdFileUserTableSectionListProvider.PopulateIntellisense(intellisenseSession, textSnapshotReader, intellisense);
            }

            if (string.Equals(intellisense.UiType, "DesignCodeList", StringComparison.OrdinalIgnoreCase))
            {
                StdFileDesignCodeListProvider.OwnerModule = OwnerModule;
                StdFileDesignCodeListProvider.DataManager = DataManager;
                StdFileDesignCodeListProvider.ActiveEditorView = activeEditorView;
                StdFileDesignCodeListProvider.PopulateIntellisense(intellisenseSession, textSnapshotReader, intellisense);
            }

            return true;
        }

        /// <summary>
        /// Returns null unless the document's parse data is StdFileData; otherwise it joins the
        /// IntellisenseList of every info, keeping their order.
        /// </summary>
        private List<StdFileIntellisenseInfo.Intellisense> GetIntellisense(StdFileToken token, 
            IParseData parseData, List<StdFileIntellisenseInfo> intellisenseInfoList)
        {
            if (!(parseData is StdFileData))
            {
                return null;
            }

            var intellisenseList = new List<StdFileIntellisenseInfo.Intellisense>();
            foreach (var intellisenseInfo in intellisenseInfoList)
            {
                intellisenseList.AddRange(intellisenseInfo.IntellisenseList);
            }

            return intellisenseList;
        }

        /// <summary>
        /// Detaches both handlers from the closing session, then, if a commit queued a snippet,
        /// runs it through the module's provider in the stored view and clears the queued name.
        /// </summary>
        private void IntellisenseSessionOnClosed(object sender, CancelEventArgs cancelEventArgs)
        {
            if (!(sender is CompletionSession completionSession))
            {
                return;
            }

            completionSession.Committing -= IntellisenseSessionOnCommitting;
            completionSession.Closed -= IntellisenseSessionOnClosed;

            if (StringHelper.IsNullOrEmpty(ActiveSnippetToInsert))
            {
                return;
            }

            if (!(OwnerModule.GetIntellisenseProvider() is StdFileIntellisenseProvider intellisenseProvider))
            {
                return;
            }

            intellisenseProvider.ExecuteInsertSnippetSession(ActiveSnippetToInsert, ActiveEditorView);
            ActiveSnippetToInsert = string.Empty;
        }

        /// <summary>
        /// Adjusts the selected item just before it is inserted. For example, with lowercase input
        /// active, a pre-text of "ABC" becomes "abc".
        /// </summary>
        private void IntellisenseSessionOnCommitting(object sender, CancelEventArgs cancelEventArgs)
        {
            if (!(sender is CompletionSession completionSession))
            {
                return;
            }

            if (!(completionSession.Selection.Item is CompletionItem completionItem))
            {
                return;
            }

            if (IsTextInputInLowerCase)
            {
                completionItem.AutoCompletePreText = completionSession.Selection.Item.AutoCompletePreText.ToLower();
                if (!StringHelper.IsNullOrEmpty(completionItem.AutoCompletePostText))
                {
                    completionItem.AutoCompletePostText = completionSession.Selection.Item.AutoCompletePostText.ToLower();
                }
            }

            // A tagged item names a snippet to open after the session closes.
            if (completionItem.Tag is StdFileCompletionItemTag stdItemTag)
            {
                ActiveSnippetToInsert = stdItemTag.SnippetName;
            }

            // With a snippet pending, the pre-text is blanked so the commit inserts nothing ahead
            // of the snippet; the post-text is left as it is.
            if (!StringHelper.IsNullOrEmpty(ActiveSnippetToInsert))
            {
                completionItem.AutoCompletePreText = string.Empty;
            }
        }

        /// <summary>
        /// Static, so every provider instance and every session shares the casing decided by the
        /// most recent SetTextInputCasing call.
        /// </summary>
        public static bool IsTextInputInLowerCase { get; set; }

        /// <summary>
        /// Null or empty text counts as upper case. "j" gives true, while "J" or "1" gives false
        /// because char.IsLower is false for both.
        /// </summary>
        private static void SetTextInputCasing(string tokenText)
        {
            if (string.IsNullOrEmpty(tokenText))
            {
                IsTextInputInLowerCase = false;
                return;
            }

            IsTextInputInLowerCase = Char.IsLower(tokenText[0]);
        }

        /// <summary>
        /// Null tokens, special constants and semicolons are rejected.
        /// </summary>
        private static bool IsValidToken(IToken token)
        {
            if (token == null)
            {
                return false;
            }

            return token.Id != StdFileTokenIdProvider.SpecialConstant && token.Id != StdFileTokenIdProvider.SemiColon;
        }

        /// <summary>
        /// True only when the character just before the caret is whitespace and some non-whitespace
        /// character appears earlier on the same line. With "AB |" it reads the space, then 'B',
        /// and returns true; "   |" returns false. Reading never crosses into the previous line.
        /// </summary>
        private static bool IsAtSpace(ITextSnapshotReader reader)
        {
            int offset = reader.Offset;
            if (reader.Position.Character == 0)
            {
                reader.Offset = offset;
                return false;
            }


            if (!FileLineReaderHelper.IsCharacterWhitespace(reader.ReadCharacterReverse()))
            {
                reader.Offset = offset;
                return false;
            }
            
            bool isValid = false;
            while (!reader.IsAtSnapshotLineStart && !reader.IsAtSnapshotStart)
            {
                if (!FileLineReaderHelper.IsCharacterWhitespace(reader.ReadCharacterReverse()))
                {
                    isValid = true;
                    break;
                }
            }

            reader.Offset = offset;
            return isValid;
        }

        /// <summary>
        /// True at column 0 or when everything between the line start and the caret is whitespace;
        /// "  |" gives true and "A |" gives false.
        /// </summary>
        private static bool IsAtLineFirst(ITextSnapshotReader reader)
        {
            int offset = reader.Offset;
            if (reader.Position.Character == 0)
            {
                reader.Offset = offset;
                return true;
            }

            bool isValid = false;

            while (!reader.IsAtSnapshotLineStart && !reader.IsAtSnapshotStart)
            {
                if (FileLineReaderHelper.IsCharacterWhitespace(reader.ReadCharacterReverse()))
                {
                    isValid = true;
                }
                else
                {
                    isValid = false;
                    break;
                }
            }

            reader.Offset = offset;
            return isValid;
        }

        /// <summary>
        /// Like IsAtLineFirst, but it first steps back over the character just typed. With "  J|"
        /// it skips 'J', reads two spaces and returns true; with "A J|" it reads a space, then 'A',
        /// and returns false.
        /// </summary>
        private static bool IsFirstValidAlphaCharacterOnTheLine(ITextSnapshotReader reader)
        {
            int offset = reader.Offset;
            reader.ReadCharacterReverse();     
            if (reader.Position.Character == 0)
            {
                reader.Offset = offset;
                return true;
            }

            bool isValid = false;

            while (!reader.IsAtSnapshotLineStart && !reader.IsAtSnapshotStart)
            {
                if (FileLineReaderHelper.IsCharacterWhitespace(reader.ReadCharacterReverse()))
                {
                    isValid = true;
                }
                else
                {
                    isValid = false;
                    break;
                }
            }

            reader.Offset = offset;
            return isValid;
        }

        /// <summary>
        /// Only ASCII letters qualify, so digits, underscores and accented letters never open the
        /// line-start list.
        /// </summary>
        private static bool IsValidAlphaCharacter(char ch)
        {
            return (ch >= 'A') && (ch <= 'Z') || (ch >= 'a') && (ch <= 'z');
        }

        private static bool IsValidWhitespaceCharacter(char ch)
        {
            return FileLineReaderHelper.IsCharacterWhitespace(ch);
        }

        /// <summary>
        /// Steps back over the just-typed whitespace character, then walks tokens backwards,
        /// consuming whitespace tokens, and returns the first other token on the same line. For
        /// "ABC |" it steps back to just after "ABC" and returns that token. It returns null on
        /// reaching the line start, the snapshot start or a missing token, and it always restores
        /// the offset.
        /// </summary>
        private static IToken GetPreviousTokenBeforeWhitespace(ITextSnapshotReader reader)
        {
            int offset = reader.Offset;
            reader.ReadCharacterReverse();
            while (!reader.IsAtSnapshotStart)
            {
                if (reader.IsAtSnapshotLineStart)
                {
                    break;
                }

                var previousToken = reader.PeekTokenReverse();
                if (previousToken == null)
                {
                    break;
                }

                if (previousToken.Id == StdFileTokenIdProvider.Whitespace)
                {
                    reader.ReadTokenReverse();
                    continue;
                }
                
                reader.Offset = offset;
                return previousToken;
            }

            reader.Offset = offset;
            return null;
        }
    }
}
