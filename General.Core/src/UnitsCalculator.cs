/*
 * Assembles a parsed units expression into a calculator of unit conversion factors, together with
 * the powers of force and length it carries. AddNode dispatches each node by lowercase symbol to a
 * handler in a static table. Unit symbols become factor leaves, and '*', '/' and '^' combine their
 * children's results. Each handler receives a UnitsData struct by reference and records at most
 * one force unit and one length unit with their powers, so mixing two different units of the same
 * kind throws. Assemble then checks the combination with InferUnits before returning a descriptor.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.UnitsApi1;

namespace General.Core
{
  public static class UnitsCalculator
  {
    /// <summary>
    /// Keys are lowercase to match AddNode, which lowercases the symbol, so 'kN' and 'KN' both
    /// reach the 'kn' entry.
    /// </summary>
    private static readonly Dictionary<string, DCalculator> mCalculators;

    static UnitsCalculator ()
    {
      // Filled once by the static constructor; Add would throw on a duplicate key.
      mCalculators = new Dictionary<string, DCalculator> ();
      mCalculators.Add ("^", Expo);
      mCalculators.Add ("/", Divide);
      mCalculators.Add ("*", Multiply);
      mCalculators.Add ("in", In);
      mCalculators.Add ("cm", Cm);
      // Metres and newtons both use single letters, and after lowercasing 'M' selects metres and
      // 'N' selects newtons.
      mCalculators.Add ("m", M);
      mCalculators.Add ("mm", Mm);
      mCalculators.Add ("ft", Ft);
      mCalculators.Add ("kg", Kg);
      mCalculators.Add ("kip", Kip);
      mCalculators.Add ("kn", KN);
      mCalculators.Add ("lb", Lb);
      mCalculators.Add ("n", N);
      mCalculators.Add ("ton", Ton);
    }

    public static IUnitsDescriptor Assemble (IEquationNode UnitsEquationRoot)
    {
      // UnitsData is a struct passed by reference, so the handlers write their symbols and powers
      // straight into this local.
      var Data = new UnitsData ();
      ICalculator Calculator = AddNode (UnitsEquationRoot, ref Data);
      // The label InferUnits returns is only checked for being empty; an expression with no unit
      // at all, such as '2', also ends up here and throws.
      if (InferUnits (Data.ForceSymbol, Data.LengthSymbol) == string.Empty)
      {
        // Both kinds present but unmapped means an unsupported pair; otherwise the units were
        // missing or unknown.
        if (Data.ForceSymbol.HasValue && Data.LengthSymbol.HasValue)
        {
          throw new ArgumentException (
            String.Format ("It is not possible to mix '{0}' and '{1}'", Data.ForceSymbol.Value,
                           Data.LengthSymbol.Value));
        }
        else
        {
          throw new EquationUnknownUnitsException (UnitsEquationRoot.Text);
        }
      }
      else
      {
        // Example: 'kN*m' reaches here with force power 1, length power 1 and a Multiplication of
        // the two factors.
        return new UnitsDescriptor (Data.ForceDimension, Data.LengthDimension, Calculator);
      }
    }

    /// <summary>
    /// The exponent is evaluated now, at assembly time. Convert.ToSByte rounds it to a whole power,
    /// with halves going to even, and throws OverflowException outside -128..127. Example: 'm^2'
    /// gives length power 1 * 2 = 2.
    /// </summary>
    private static ICalculator Expo (IEquationNode Node, ref UnitsData Data)
    {
      // Separate records keep each side's powers apart; only the left side's units are carried up,
      // while the right side's units are ignored and its calculated value serves as the exponent.
      var LeftData = new UnitsData ();
      var RightData = new UnitsData ();
      ICalculator Left = AddNode (Node.LeftNode, ref LeftData);
      ICalculator Right = AddNode (Node.RightNode, ref RightData);
      if (LeftData.ForceSymbol.HasValue)
      {
        // The force power is scaled the same way, so 'kN^2' gives force power 1 * 2 = 2.
        Data.AssignForce (LeftData.ForceSymbol.Value, Convert.ToSByte (LeftData.ForceDimension * Right.Calculate ()));
      }
      if (LeftData.LengthSymbol.HasValue)
      {
        Data.AssignLength (LeftData.LengthSymbol.Value, Convert.ToSByte (LeftData.LengthDimension * Right.Calculate ()));
      }
      // The calculator raises the left factor to the same exponent, so 'm^2' calculates the metre
      // factor squared.
      return new DoubleOperandArithmeticOperator (Left, Right, Math.Pow);
    }

    private static ICalculator Divide (IEquationNode Node, ref UnitsData Data)
    {
      var LeftData = new UnitsData ();
      var RightData = new UnitsData ();
      ICalculator Left = AddNode (Node.LeftNode, ref LeftData);
      ICalculator Right = AddNode (Node.RightNode, ref RightData);
      // GetSymbol throws when the two sides name different units of one kind, as in 'm*cm'; a side
      // without that kind contributes power 0.
      ForceUnit? Force = GetSymbol (LeftData.ForceSymbol, RightData.ForceSymbol);
      LengthUnit? Length = GetSymbol (LeftData.LengthSymbol, RightData.LengthSymbol);
      if (Force.HasValue)
      {
        // Powers subtract: 'kN/m' gives force 1 - 0 = 1 and length 0 - 1 = -1.
        Data.AssignForce (Force.Value, (sbyte) (LeftData.ForceDimension - RightData.ForceDimension));
      }
      if (Length.HasValue)
      {
        Data.AssignLength (Length.Value, (sbyte) (LeftData.LengthDimension - RightData.LengthDimension));
      }
      return new Division (Left, Right);
    }

    private static ICalculator Multiply (IEquationNode Node, ref UnitsData Data)
    {
      var LeftData = new UnitsData ();
      var RightData = new UnitsData ();
      ICalculator Left = AddNode (Node.LeftNode, ref LeftData);
      ICalculator Right = AddNode (Node.RightNode, ref RightData);
      ForceUnit? Force = GetSymbol (LeftData.ForceSymbol, RightData.ForceSymbol);
      LengthUnit? Length = GetSymbol (LeftData.LengthSymbol, RightData.LengthSymbol);
      if (Force.HasValue)
      {
        // Powers add: 'm*m' gives length 1 + 1 = 2, and the matching unit on both sides passes
        // GetSymbol.
        Data.AssignForce (Force.Value, (sbyte) (LeftData.ForceDimension + RightData.ForceDimension));
      }
      if (Length.HasValue)
      {
        Data.AssignLength (Length.Value, (sbyte) (LeftData.LengthDimension + RightData.LengthDimension));
      }
      return new Multiplication (Left, Right);
    }

    private static ICalculator In (IEquationNode Node, ref UnitsData Data)
    {
      // Each length handler reads its factor from GlobalUnitSystem and records one power of its
      // unit.
      return GetCalculator (LengthUnit.Inch, Bentley.Structural.Units.GlobalUnitSystem.Length.In, ref Data);
    }

    private static ICalculator Cm (IEquationNode Node, ref UnitsData Data)
    {
      return GetCalculator (LengthUnit.Centimeters, Bentley.Structural.Units.GlobalUnitSystem.Length.cm, ref Data);
    }

    private static ICalculator M (IEquationNode Node, ref UnitsData Data)
    {
      return GetCalculator (LengthUnit.Meters, Bentley.Structural.Units.GlobalUnitSystem.Length.m, ref Data);
    }

    private static ICalculator Mm (IEquationNode Node, ref UnitsData Data)
    {
      return GetCalculator (LengthUnit.mm, Bentley.Structural.Units.GlobalUnitSystem.Length.mm, ref Data);
    }

    private static ICalculator Ft (IEquationNode Node, ref UnitsData Data)
    {
      return GetCalculator (LengthUnit.Feet, Bentley.Structural.Units.GlobalUnitSystem.Length.ft, ref Data);
    }

    /// <summary>
    /// Force handlers work like the length ones but record into the force slot.
    /// </summary>
    private static ICalculator Kg (IEquationNode Node, ref UnitsData Data)
    {
      return GetCalculator (ForceUnit.KilogramsForce, Bentley.Structural.Units.GlobalUnitSystem.Force.kg, ref Data);
    }

    private static ICalculator Kip (IEquationNode Node, ref UnitsData Data)
    {
      return GetCalculator (ForceUnit.KPF, Bentley.Structural.Units.GlobalUnitSystem.Force.kip, ref Data);
    }

    private static ICalculator KN (IEquationNode Node, ref UnitsData Data)
    {
      return GetCalculator (ForceUnit.KILONEWTONS, Bentley.Structural.Units.GlobalUnitSystem.Force.kN, ref Data);
    }

    private static ICalculator Lb (IEquationNode Node, ref UnitsData Data)
    {
      return GetCalculator (ForceUnit.POUNDS, Bentley.Structural.Units.GlobalUnitSystem.Force.lb, ref Data);
    }

    private static ICalculator N (IEquationNode Node, ref UnitsData Data)
    {
      return GetCalculator (ForceUnit.Newtons, Bentley.Structural.Units.GlobalUnitSystem.Force.N, ref Data);
    }

    private static ICalculator Ton (IEquationNode Node, ref UnitsData Data)
    {
      return GetCalculator (ForceUnit.MetricTon, Bentley.Structural.Units.GlobalUnitSystem.Force.ton, ref Data);
    }

    private static ICalculator GetCalculator (LengthUnit Length, double LengthFactor, ref UnitsData Data)
    {
      // Data arrives empty from every caller, so a lone unit symbol records power 0 + 1 = 1.
      Data.AssignLength (Length, (sbyte) (Data.LengthDimension + 1));
      // The factor is read when the handler runs and captured by the lambda, so later changes to
      // the global unit system do not reach this calculator.
      return new DirectArithmeticOperator (() => LengthFactor);
    }

    private static ICalculator GetCalculator (ForceUnit Force, double ForceFactor, ref UnitsData Data)
    {
      // Same as the length overload: power 0 + 1 = 1, with the factor fixed at assembly time.
      Data.AssignForce (Force, (sbyte) (Data.ForceDimension + 1));
      return new DirectArithmeticOperator (() => ForceFactor);
    }

    /// <summary>
    /// Merges the unit of one kind from two sides: none gives null, one side gives that unit, equal
    /// units give it once, and different units throw ArgumentException.
    /// </summary>
    private static T? GetSymbol<T> (T? S1, T? S2) where T : struct
    {
      if (! S1.HasValue && ! S2.HasValue)
      {
        return null;
      }
      else if (S1.HasValue && ! S2.HasValue)
      {
        return S1;
      }
      else if (! S1.HasValue && S2.HasValue)
      {
        return S2;
      }
      else if (S1.Value.Equals (S2.Value))
      {
        return S1;
      }
      else
      {
        throw new ArgumentException (String.Format ("It is not possible to mix '{0}' and '{1}'", S1.Value.ToString (),
                                                     S2.Value.ToString ()));
      }
    }

    /// <summary>
    /// Maps the recorded force and length units to a combined label; Assemble only checks whether
    /// the label is empty.
    /// </summary>
    private static string InferUnits (
      ForceUnit? ForceSymbol,
      LengthUnit? LengthSymbol)
    {
      // With only a length unit, a default force is paired, so metres gives 'ton_m'.
      if (! ForceSymbol.HasValue && LengthSymbol.HasValue)
      {
        switch (LengthSymbol.Value)
        {
          case LengthUnit.Meters:
            return "ton_m";
          case LengthUnit.Centimeters:
            return "ton_cm";
          case LengthUnit.Feet:
            return "kip_ft";
          case LengthUnit.Inch:
            return "kip_in";
          case LengthUnit.mm:
            return "kN_mm";
          default:
            return string.Empty;
        }
      }
      else if (! LengthSymbol.HasValue && ForceSymbol.HasValue)
      {
        // With only a force unit, a default length is paired, so newtons gives 'N_m'.
        switch (ForceSymbol.Value)
        {
          case ForceUnit.Newtons:
            return "N_m";
          case ForceUnit.KILONEWTONS:
            return "kN_m";
          case ForceUnit.POUNDS:
            return "lb_ft";
          case ForceUnit.KilogramsForce:
            return "kg_m";
          case ForceUnit.KPF:
            return "kip_ft";
          case ForceUnit.MetricTon:
            return "ton_m";
          default:
            return string.Empty;
        }
      }
      else if (ForceSymbol.HasValue && LengthSymbol.HasValue)
      {
        // With both present, each listed force unit maps every listed length unit to a label; an
        // enum value outside these cases gives empty.
        switch (ForceSymbol.Value)
        {
          case ForceUnit.Newtons:
            switch (LengthSymbol.Value)
            {
              case LengthUnit.Meters:
                return "N_m";
              case LengthUnit.Centimeters:
                return "N_mm";
              case LengthUnit.Inch:
                return "N_mm";
              case LengthUnit.Feet:
                return "N_m";
              case LengthUnit.mm:
                return "N_mm";
              default:
                return string.Empty;
            }
          case ForceUnit.KILONEWTONS:
            switch (LengthSymbol.Value)
            {
              case LengthUnit.Meters:
                return "kN_m";
              case LengthUnit.Centimeters:
                return "kN_mm";
              case LengthUnit.Inch:
                return "kN_mm";
              case LengthUnit.Feet:
                return "kN_m";
              case LengthUnit.mm:
                return "kN_mm";
              default:
                return string.Empty;
            }
          case ForceUnit.POUNDS:
            switch (LengthSymbol.Value)
            {
              case LengthUnit.Meters:
                return "lb_ft";
              case LengthUnit.Centimeters:
                return "lb_in";
              case LengthUnit.Inch:
                return "lb_in";
              case LengthUnit.Feet:
                return "lb_ft";
              case LengthUnit.mm:
                return "lb_in";
              default:
                return string.Empty;
            }
          case ForceUnit.KilogramsForce:
            switch (LengthSymbol.Value)
            {
              case LengthUnit.Meters:
                return "kg_m";
              case LengthUnit.Centimeters:
                return "kg_cm";
              case LengthUnit.Inch:
                return "kg_cm";
              case LengthUnit.Feet:
                return "kg_m";
              case LengthUnit.mm:
                return "kg_cm";
              default:
                return string.Empty;
            }
          case ForceUnit.KPF:
            switch (LengthSymbol.Value)
            {
              case LengthUnit.Meters:
                return "kip_ft";
              case LengthUnit.Centimeters:
                return "kip_in";
              case LengthUnit.Inch:
                return "kip_in";
              case LengthUnit.Feet:
                return "kip_ft";
              case LengthUnit.mm:
                return "kip_in";
              default:
                return string.Empty;
            }
          case ForceUnit.MetricTon:
            switch (LengthSymbol.Value)
            {
              case LengthUnit.Meters:
                return "ton_m";
              case LengthUnit.Centimeters:
                return "ton_cm";
              case LengthUnit.Inch:
                return "ton_cm";
              case LengthUnit.Feet:
                return "ton_m";
              case LengthUnit.mm:
                return "ton_cm";
              default:
                return string.Empty;
            }
          default:
            return string.Empty;
        }
      }
      else
      {
        // Having neither unit yields empty, which Assemble reports as unknown units.
        return string.Empty;
      }
    }

    /// <summary>
    /// Operator and unit nodes go through the lowercase table and constants become plain values.
    /// The parsed units text holds each unit symbol as a variable node, so variables go through
    /// the table too. Functions and unknown symbols throw EquationTokenInvalidAtUnitsException.
    /// </summary>
    private static ICalculator AddNode (IEquationNode Node, ref UnitsData Data)
    {
      if (Node.Type == EEquationNodeType.Operator || Node.Type == EEquationNodeType.Units || Node.Type == EEquationNodeType.Variable)
      {
        DCalculator Calculator;
        if (mCalculators.TryGetValue (Node.Symbol.ToLower (), out Calculator))
        {
          return Calculator (Node, ref Data);
        }
        else
        {
          throw new EquationTokenInvalidAtUnitsException (Node.Symbol);
        }
      }
      else if (Node.Type == EEquationNodeType.Constant)
      {
        // Numbers such as the exponent in 'm^2' arrive here and become plain values with no units
        // recorded.
        return new DirectFloatingPointValue (Double.Parse (Node.Symbol));
      }
      else
      {
        throw new EquationTokenInvalidAtUnitsException (Node.Symbol);
      }
    }

    /// <summary>
    /// Handlers take UnitsData by reference so their records reach the caller's struct.
    /// </summary>
    private delegate ICalculator DCalculator (IEquationNode Node, ref UnitsData Data);

    /// <summary>
    /// Holds at most one force unit and one length unit with their signed powers; a new instance
    /// starts with no units and zero powers.
    /// </summary>
    private struct UnitsData
    {
      private ForceUnit? mForceSymbol;
      private LengthUnit? mLengthSymbol;
      private sbyte mForceDimension;
      private sbyte mLengthDimension;

      /// <summary>
      /// Recording the same unit again overwrites its power, while a different length unit throws
      /// ArgumentException naming both.
      /// </summary>
      public void AssignLength (LengthUnit Length, sbyte Dimension)
      {
        if (mLengthSymbol.HasValue && ! mLengthSymbol.Value.Equals (Length))
        {
          // The message names the unit already recorded first, then the new one.
          throw new ArgumentException (String.Format ("It is not possible to mix '{0}' and '{1}'", mLengthSymbol.Value,
                                                       Length));
        }
        else
        {
          mLengthSymbol = Length;
          mLengthDimension = Dimension;
        }
      }

      /// <summary>
      /// Same rule as AssignLength, applied to the force unit.
      /// </summary>
      public void AssignForce (ForceUnit Force, sbyte Dimension)
      {
        if (mForceSymbol.HasValue && ! mForceSymbol.Value.Equals (Force))
        {
          throw new ArgumentException (String.Format ("It is not possible to mix '{0}' and '{1}'", mForceSymbol.Value,
                                                       Force));
        }
        else
        {
          mForceSymbol = Force;
          mForceDimension = Dimension;
        }
      }

      public ForceUnit? ForceSymbol { get { return mForceSymbol; } }

      public LengthUnit? LengthSymbol { get { return mLengthSymbol; } }

      public sbyte ForceDimension { get { return mForceDimension; } }

      public sbyte LengthDimension { get { return mLengthDimension; } }
    }

    /// <summary>
    /// Result of Assemble: the force and length powers plus the calculator of conversion factors.
    /// </summary>
    private struct UnitsDescriptor : IUnitsDescriptor
    {
      /// <summary>
      /// Calling this() first lets the auto-properties be assigned inside a struct constructor.
      /// </summary>
      public UnitsDescriptor (sbyte Force, sbyte Length, ICalculator Calculator) : this ()
      {
        this.Force = Force;
        this.Length = Length;
        this.Calculator = Calculator;
      }

      public sbyte Force { get; private set; }

      public sbyte Length { get; private set; }

      public ICalculator Calculator { get; private set; }
    }
  }
}
