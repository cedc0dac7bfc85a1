/*
 * The comma list-separator symbol, kept beside the operator constants.
 */
namespace General.Core
{
    static class ListOperators
    { 
        public const string COMMA = ",";
    }
}
