/*
 * Holds the outcome of matching a line against a command: whether it matched, how many words
 * matched, and whether the match was exact.
 */
#pragma warning disable 1591

namespace Bentley.Staad.Editor.FileTypes.Std.Data
{
    public class StdFileCommandMatchResult
    {
        #region Embedded Types

        public enum ResultTypes
        {
            NoMatch = 0,
            MatchFound = 1
        }

        #endregion Embedded Types

        #region Properties

        public ResultTypes ResultType { get; set; }

        public int WordsMatched { get; set; }

        public bool IsExactMatch { get; set; }

        #endregion Properties
    }
}
