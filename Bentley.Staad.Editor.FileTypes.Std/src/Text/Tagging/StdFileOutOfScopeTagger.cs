/*
 * Marks the part of each STD line past column 79 with the out-of-scope classification. For each
 * non-empty requested range it reads the document's token tags and skips document-end, whitespace
 * and line-terminator tokens. For each remaining token it yields either the whole token or only
 * its columns from index 79 on.
 */
using ActiproSoftware.Text;
using ActiproSoftware.Text.Tagging;
using ActiproSoftware.Text.Tagging.Implementation;
using ActiproSoftware.Text.Utility;
using System.Collections.Generic;
using System;
using Bentley.Staad.Editor.FileTypes.Std.Text.Lexing;

namespace Bentley.Staad.Editor.FileTypes.Std.Text.Tagging
{
    public class StdFileOutOfScopeTagger : TaggerBase<IClassificationTag>
    {
        /// <summary>
        /// Characters per line treated as in scope, so column indexes 0 to 78 are inside and 79
        /// onward are outside.
        /// </summary>
        public const int DefaultInputWidth = 79;
        private readonly ITagAggregator<ITokenTag> m_tokenTagAggregator;
        
        public StdFileOutOfScopeTagger(ICodeDocument document)
         :base("CustomOutOfScope", new Ordering[] { new Ordering("Token", OrderPlacement.Before) }, document)
        {
            // Created once per document and reused by every GetTags call.
            m_tokenTagAggregator = document.CreateTagAggregator<ITokenTag>();
        }

        public override IEnumerable<TagSnapshotRange<IClassificationTag>> GetTags(NormalizedTextSnapshotRangeCollection snapshotRanges, Object parameter)
        {
            foreach (TextSnapshotRange snapshotRange in snapshotRanges)
            {
                if (snapshotRange.IsZeroLength)
                    continue;

                IEnumerable<TagSnapshotRange<ITokenTag>> tokenTagRanges = m_tokenTagAggregator.GetTags(new TextSnapshotRange[] { snapshotRange });
                if (tokenTagRanges == null)
                    continue;

                foreach (TagSnapshotRange<ITokenTag> tokenTagRange in tokenTagRanges)
                {
                    if (tokenTagRange.Tag.Token == null)
                        continue;

                    // Checked per token because both the token ids and the classification type
                    // come from StdFileLanguage; with another language no tags are yielded.
                    StdFileLanguage language = Document.Language as StdFileLanguage;
                    if (language == null)
                        continue;

                    int tokenKeyId = language.TokenIdProvider.GetKeyId(tokenTagRange.Tag.Token.Key);
                    // Only visible tokens are classified, so trailing spaces and line ends past
                    // column 79 are not marked.
                    if ((tokenKeyId == StdFileTokenIdProvider.DocumentEnd) || (tokenKeyId == StdFileTokenIdProvider.Whitespace) || (tokenKeyId == StdFileTokenIdProvider.LineTerminator))
                        continue;

                    //If token starts at or after the 80th position mark it as out of scope Text
                    if (tokenTagRange.Tag.Token.StartPosition.Character > DefaultInputWidth - 1)
                    {
                        // The token starts at column 79 or later, so its whole range is marked.
                        yield return new TagSnapshotRange<IClassificationTag>(new TextSnapshotRange(snapshotRange.Snapshot, new TextRange(tokenTagRange.Tag.Token.StartOffset, tokenTagRange.Tag.Token.EndOffset)), 
                                                  new ClassificationTag(language.ClassificationTypeProvider.OutOfScopeText));
                    }

                    //If token starts before the 80th position and reaches beyond it
                    if (tokenTagRange.Tag.Token.StartPosition.Character <= DefaultInputWidth - 1)
                    {
                        //Token is partially out of scope
                        if (tokenTagRange.Tag.Token.EndPosition.Character > DefaultInputWidth - 1)
                        {
                            // Offset of column 79 inside the token: for a token starting at column
                            // 75 this gives StartOffset + (78 - 75 + 1) = StartOffset + 4.
                            int startOffset = (tokenTagRange.Tag.Token.StartOffset + (DefaultInputWidth - 1 - tokenTagRange.Tag.Token.StartPosition.Character + 1));
                            // Only the tail from column 79 to the token end gets the out-of-scope
                            // tag, and the head is left untagged here.
                            yield return new TagSnapshotRange<IClassificationTag>(new TextSnapshotRange(snapshotRange.Snapshot, new TextRange(startOffset, tokenTagRange.Tag.Token.EndOffset)),
                                                  new ClassificationTag(language.ClassificationTypeProvider.OutOfScopeText));
                            
                        }
                    }
                }
            }
        }
    }
}
