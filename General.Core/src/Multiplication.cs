/*
 * Binary multiplication node, also used by the units code to combine conversion factors. Calculate
 * multiplies the left result by the right, and ToString renders 'left * right', so 2 * 3 gives 6.
 */
using System;

namespace General.Core
{
  internal class Multiplication : DoubleOperandOperator
  {
    protected override EEquationType GetEquationType ()
    {
      return EEquationType.Arithmetic;
    }

    public Multiplication (ICalculator LeftOperand, ICalculator RightOperand)
      : base (LeftOperand, RightOperand)
    {
    }

    public override double Calculate ()
    {
      return LeftOperand.Calculate () * RightOperand.Calculate ();
    }

    public override string ToString ()
    {
      return String.Format ("{0} * {1}", LeftOperand.ToString (), RightOperand.ToString ());
    }
  }
}
