/*
 * Unary negation node, built for '-x' when there is no left operand. Calculate returns the
 * operand's result with its sign flipped, and ToString prefixes '-'.
 */
using System;

namespace General.Core
{
  internal class Minus : SingleOperandOperator
  {
    private const string Format = "-{0}";

    protected override EEquationType GetEquationType ()
    {
      return EEquationType.Arithmetic;
    }

    public Minus (ICalculator Operand)
      : base (Operand)
    {
    }

    public override double Calculate ()
    {
      return - Operand.Calculate ();
    }

    public override string ToString ()
    {
      return String.Format (Format, Operand.ToString ());
    }
  }
}
