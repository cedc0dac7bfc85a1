/*
 * String constants for the arithmetic operator symbols, including a symbol for multiplication by
 * units that is kept apart from plain multiplication.
 */
namespace General.Core
{
    static class ArithmeticOperators
    {
        public const string EXPONENTIATION = "^";
        public const string DIVISION = "/";
        public const string MULTIPLICATION = "*";
        public const string SUBSTRACTION = "-";
        public const string ADDITION = "+";
        public const string MULTIPLICATION_BY_UNITS = "¤";
    }
}
