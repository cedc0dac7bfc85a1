/*
 * Leaf calculator holding a fixed boolean. Evaluate returns it, Calculate always returns 0, and
 * the type is reported as logic, so numeric use of this node yields zero.
 */
using System;

namespace General.Core
{
  internal class DirectBooleanPointValue : ICalculator
  {
    private readonly bool mValue;

    public DirectBooleanPointValue (bool Value)
    {
      mValue = Value;
    }

    public double Calculate ()
    {
      return 0;
    }

    public bool Evaluate ()
    {
      return mValue;
    }

    public EEquationType Type
    {
      get { return EEquationType.Logic; }
    }

    public override string ToString ()
    {
      return mValue.ToString ();
    }
  }
}
