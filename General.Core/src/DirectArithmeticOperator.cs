/*
 * Leaf calculator that invokes a stored parameterless delegate on every Calculate call, with no
 * caching. It reports the arithmetic type, and its Evaluate always returns false.
 */
using System;

namespace General.Core
{
  internal class DirectArithmeticOperator : ICalculator
  {
    private readonly DDirectArithmeticOperator mOperator;

    public DirectArithmeticOperator (DDirectArithmeticOperator Operator)
    {
      mOperator = Operator;
    }

    public double Calculate ()
    {
      return mOperator ();
    }

    public bool Evaluate ()
    {
      return false;
    }

    public override string ToString ()
    {
      return mOperator.ToString ();
    }

    public EEquationType Type
    {
      get { return EEquationType.Arithmetic; }
    }
  }
}
