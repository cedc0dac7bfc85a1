/*
 * Binary division node: Calculate divides the left result by the right, and because these are
 * doubles, dividing by zero gives infinity or NaN rather than throwing.
 */
namespace General.Core
{
  /// <summary>
  /// Summary description for Division.
  /// </summary>
  internal class Division : DoubleOperandOperator
  {
    protected override EEquationType GetEquationType ()
    {
      return EEquationType.Arithmetic;
    }

    public Division (ICalculator LeftOperand, ICalculator RightOperand)
      : base (LeftOperand, RightOperand)
    {
    }

    public override double Calculate ()
    {
      return LeftOperand.Calculate () / RightOperand.Calculate ();
    }
  }
}
