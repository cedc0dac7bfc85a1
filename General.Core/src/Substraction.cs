/*
 * Binary subtraction node: Calculate returns left minus right, and ToString renders 'left -
 * right'.
 */
using System;

namespace General.Core
{
  /// <summary>
  /// Summary description for Substraction.
  /// </summary>
  internal class Substraction : DoubleOperandOperator
  {
    protected override EEquationType GetEquationType ()
    {
      return EEquationType.Arithmetic;
    }

    public Substraction (ICalculator LeftOperand, ICalculator RightOperand)
      : base (LeftOperand, RightOperand)
    {
    }

    public override double Calculate ()
    {
      // Written as -right + left, so the right operand is calculated first; 7 - 2 gives -2 + 7 =
      // 5.
      return -RightOperand.Calculate () + LeftOperand.Calculate ();
    }

    public override string ToString ()
    {
      return String.Format ("{0} - {1}", this.LeftOperand.ToString (), this.RightOperand.ToString ());
    }
  }
}
