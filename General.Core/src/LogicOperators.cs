/*
 * Comparison and logical operator symbols stored as strings. Comparisons are punctuation, while
 * not, or, and, and xor are lowercase words.
 */
namespace General.Core
{
    static class LogicOperators
    {
        /// <summary>
        /// The symbols '&lt;=', '&gt;=' and '&lt;&gt;' each begin with '&lt;' or '&gt;', so text
        /// holding them also contains a one-character symbol.
        /// </summary>
        public const string LESS_THAN_OR_EQUAL_TO = "<=";
        public const string GREATER_THAN_OR_EQUAL_TO = ">=";
        public const string LESS_THAN = "<";
        public const string GREATER_THAN = ">";
        public const string DIFFERENT = "<>";
        public const string EQUAL = "=";

        public const string NOT = "not";
        public const string OR = "or";
        public const string AND = "and";
        public const string XOR = "xor";
    }
}
