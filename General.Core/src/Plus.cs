/*
 * Unary plus node, built for '+x'. Calculate passes the operand's result through unchanged, and
 * ToString prefixes '+' to the operand text.
 */
using System;

namespace General.Core
{
  internal class Plus : SingleOperandOperator
  {
    private const string Format = "+{0}";

    protected override EEquationType GetEquationType ()
    {
      return EEquationType.Arithmetic;
    }

    public Plus (ICalculator Operand)
      : base (Operand)
    {
    }

    public override double Calculate ()
    {
      return Operand.Calculate ();
    }

    public override string ToString ()
    {
      return String.Format (Format, Operand.ToString ());
    }
  }
}
