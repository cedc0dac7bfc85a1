/*
 * Binary addition node in a calculator tree: Calculate sums the results of both operand
 * calculators, left first, and ToString renders them as 'left + right' from each operand's own
 * text, so 2 + 3 gives 5.
 */
using System;

namespace General.Core
{
  /// <summary>
  /// Summary description for Addition.
  /// </summary>
  internal class Addition : DoubleOperandOperator
  {
    protected override EEquationType GetEquationType ()
    {
      return EEquationType.Arithmetic;
    }

    public Addition (ICalculator LeftOperand, ICalculator RightOperand)
      : base (LeftOperand, RightOperand)
    {
    }

    public override double Calculate ()
    {
      return LeftOperand.Calculate () + RightOperand.Calculate ();
    }

    public override string ToString ()
    {
      return String.Format ("{0} + {1}", this.LeftOperand.ToString (), this.RightOperand.ToString ());
    }
  }
}
