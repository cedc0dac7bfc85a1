// Stand-in for Actipro SyntaxEditor's TokenTagger (ActiproSoftware.Text.Tagging.Implementation), which
// is not served: tags each token of the document language's lexer with the classification type the
// derived tagger gives its id.
using System.Collections.Generic;
using ActiproSoftware.Text.Implementation;
using ActiproSoftware.Text.Lexing;

namespace ActiproSoftware.Text.Tagging.Implementation
{
    public class TokenTagger : ITagger<ITokenTag>
    {
        public TokenTagger(ICodeDocument document)
        {
            Document = document;
        }

        public ICodeDocument Document { get; }

        /// <summary>
        /// Null leaves the token unclassified.
        /// </summary>
        public virtual IClassificationType ClassifyToken(IToken token)
        {
            return null;
        }

        public IEnumerable<TagSnapshotRange<ITokenTag>> GetTags(NormalizedTextSnapshotRangeCollection snapshotRanges, object parameter)
        {
            foreach (var snapshotRange in snapshotRanges)
            {
                var snapshot = snapshotRange.Snapshot as TextSnapshot;
                if (snapshot == null)
                {
                    continue;
                }

                foreach (var token in snapshot.Tokens)
                {
                    if (token.EndOffset > snapshotRange.StartOffset && token.StartOffset < snapshotRange.EndOffset)
                    {
                        yield return new TagSnapshotRange<ITokenTag>(new TextSnapshotRange(snapshot, new TextRange(token.StartOffset, token.EndOffset)),
                                                                     new TokenTag(token, ClassifyToken(token)));
                    }
                }
            }
        }
    }
}
