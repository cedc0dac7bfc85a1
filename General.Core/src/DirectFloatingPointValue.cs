/*
 * Leaf calculator holding a number fixed at construction. Calculate returns it, Evaluate always
 * returns true, and ToString gives the number's current-culture text.
 */
using System;

namespace General.Core
{
  internal class DirectFloatingPointValue : ICalculator
  {
    private readonly double mValue;

    public DirectFloatingPointValue (double Value)
    {
      mValue = Value;
    }

    public double Calculate ()
    {
      return mValue;
    }

    public bool Evaluate ()
    {
      return true;
    }

    public EEquationType Type
    {
      get { return EEquationType.Arithmetic; }
    }

    public override string ToString ()
    {
      return mValue.ToString ();
    }
  }
}
