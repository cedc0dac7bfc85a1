/*
 * Internal delegates for arithmetic operators that take two double operands, one, or none, and
 * each return a double.
 */
namespace General.Core
{
    internal delegate double DDoubleValueArithmeticOperator(double Value1, double Value2);

    internal delegate double DSingleValueArithmeticOperator(double Value);

    internal delegate double DDirectArithmeticOperator();
}
