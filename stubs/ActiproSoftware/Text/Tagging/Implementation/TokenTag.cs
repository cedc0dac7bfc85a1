// Stand-in for Actipro SyntaxEditor's TokenTag (ActiproSoftware.Text.Tagging.Implementation), which is
// not served.
using ActiproSoftware.Text.Lexing;

namespace ActiproSoftware.Text.Tagging.Implementation
{
    public class TokenTag : ITokenTag
    {
        public TokenTag(IToken token, IClassificationType classificationType)
        {
            Token = token;
            ClassificationType = classificationType;
        }

        public IToken Token { get; }

        public IClassificationType ClassificationType { get; }
    }
}
