/*
 * Turns a parsed equation tree into a tree of ICalculator objects that can be calculated later.
 * Assemble walks the nodes depth-first through AddNode. Operator and function nodes are looked up
 * by lowercase symbol in a table of builder delegates that the constructor fills, and each builder
 * calls AddNode again for its child nodes. Variables are resolved through the OnGetVariableValue
 * callback during assembly and constants are parsed. Units text is parsed again and handed to
 * UnitsCalculator.
 */
using System;
using System.Collections.Generic;

namespace General.Core
{
  public class CEquationCalculator
  {
    /// <summary>
    /// Maps a lowercase operator or function symbol to a delegate that builds its calculator; keys
    /// must be lowercase because AddNode lowercases the node symbol before the lookup.
    /// </summary>
    private readonly Dictionary<string, DCalculator> mCalculators = new Dictionary<string, DCalculator> ();
    /// <summary>
    /// Reused for every units node to parse its symbol text into a separate units tree.
    /// </summary>
    private readonly EquationParser mUnitsParser = new EquationParser ();

    /// <summary>
    /// Throws EquationUnknownVariableException when no callback is set, so any tree containing a
    /// variable needs OnGetVariableValue assigned before Assemble.
    /// </summary>
    private double GetVariableValue (string Variable)
    {
      if (OnGetVariableValue != null)
      {
        return OnGetVariableValue.Invoke (Variable);
      }
      else
      {
        throw new EquationUnknownVariableException (Variable);
      }
    }


    public CEquationCalculator ()
    {
      FillCalculatorsList ();
    }

    public ICalculator Assemble (IEquationNode EquationRoot)
    {
      return AddNode (EquationRoot);
    }

    private ICalculator AddNode (IEquationNode Node)
    {
      switch (Node.Type)
      {
        case EEquationNodeType.Operator:
        case EEquationNodeType.Function:
          DCalculator Calculator;
          // Only the node side is lowercased: 'SIN' becomes 'sin' and matches, while a symbol
          // missing from the table throws EquationNotAnOperatorException.
          if (!mCalculators.TryGetValue (Node.Symbol.ToLower (), out Calculator))
          {
            throw new EquationNotAnOperatorException (Node.Symbol);
          }
          else
          {
            return Calculator (Node);
          }
        case EEquationNodeType.Variable:
          // The variable's value is fetched once here and frozen into a constant, so later changes
          // to the variable do not reach an assembled calculator.
          return new DirectFloatingPointValue (GetVariableValue (Node.Symbol));
        case EEquationNodeType.Units:
          // Only the conversion calculator is kept; the force and length powers that the units
          // descriptor also reports are dropped here.
          return UnitsCalculator.Assemble (mUnitsParser.Parse (Node.Symbol).Root).Calculator;
        case EEquationNodeType.Constant:
          // Double.Parse with no format provider follows the current culture and throws
          // FormatException on text it cannot read.
          return new DirectFloatingPointValue (Double.Parse (Node.Symbol));
        default:
          // Any other node type gives a null calculator, which a parent builder then stores as its
          // operand.
          return null;
      }
    }

    private void ValidateOperand (string Operator, IEquationNode Operand)
    {
      if (Operand == null)
      {
        throw new EquationMissingOperandException (Operator);
      }
    }

    private void FillCalculatorsList ()
    {
      mCalculators.Add ("+",
                        delegate (IEquationNode Node)
                          {
                            // A '+' with no left child is the unary form, so '+5' becomes Plus
                            // over 5 while '2+5' becomes Addition.
                            if (Node.LeftNode == null)
                            {
                              return new Plus (AddNode (Node.RightNode));
                            }
                            else
                            {
                              return new Addition (AddNode (Node.LeftNode), AddNode (Node.RightNode));
                            }
                          });
      mCalculators.Add ("-",
                        delegate (IEquationNode Node)
                          {
                            // Same unary test as for '+': '-x' builds Minus, 'a-b' builds
                            // Substraction.
                            if (Node.LeftNode == null)
                            {
                              return new Minus (AddNode (Node.RightNode));
                            }
                            else
                            {
                              return new Substraction (AddNode (Node.LeftNode), AddNode (Node.RightNode));
                            }
                          });
      mCalculators.Add ("*",
                        delegate (IEquationNode Node)
                          {
                            return new Multiplication (AddNode (Node.LeftNode), AddNode (Node.RightNode));
                          });
      mCalculators.Add ("/",
                        delegate (IEquationNode Node)
                          {
                            return new Division (AddNode (Node.LeftNode), AddNode (Node.RightNode));
                          });
      // This symbol builds the same Multiplication as '*'.
      mCalculators.Add ("¤",
                        delegate (IEquationNode Node)
                          {
                            return new Multiplication (AddNode (Node.LeftNode), AddNode (Node.RightNode));
                          });
      mCalculators.Add ("^",
                        delegate (IEquationNode Node)
                          {
                            // Math.Pow takes the left child as base and the right as exponent, so
                            // 2^3 calculates 8.
                            return new DoubleOperandArithmeticOperator (AddNode (Node.LeftNode),
                                                                        AddNode (Node.RightNode), Math.Pow);
                          });
      mCalculators.Add ("abs",
                        delegate (IEquationNode Node)
                          {
                            // Functions read only the right child; the left child of a function
                            // node is not assembled.
                            return new SingleOperandArithmeticOperator (AddNode (Node.RightNode), Math.Abs);
                          });
      mCalculators.Add ("sin",
                        delegate (IEquationNode Node)
                          {
                            return new SingleOperandArithmeticOperator (AddNode (Node.RightNode), Math.Sin);
                          });
      mCalculators.Add ("cos",
                        delegate (IEquationNode Node)
                          {
                            return new SingleOperandArithmeticOperator (AddNode (Node.RightNode), Math.Cos);
                          });
      mCalculators.Add ("tan",
                        delegate (IEquationNode Node)
                          {
                            return new SingleOperandArithmeticOperator (AddNode (Node.RightNode), Math.Tan);
                          });
      // The comparison and logic builders below follow the same pattern, assembling left before
      // right because C# evaluates constructor arguments in order.
      mCalculators.Add ("=",
                        delegate (IEquationNode Node)
                          {
                            return new EqualTo (AddNode (Node.LeftNode), AddNode (Node.RightNode));
                          });
      mCalculators.Add (">",
                        delegate (IEquationNode Node)
                          {
                            return new GreaterThan (AddNode (Node.LeftNode), AddNode (Node.RightNode));
                          });
      mCalculators.Add ("<",
                        delegate (IEquationNode Node)
                          {
                            return new LessThan (AddNode (Node.LeftNode), AddNode (Node.RightNode));
                          });
      mCalculators.Add (">=",
                        delegate (IEquationNode Node)
                          {
                            return new GreaterThanOrEqualTo (AddNode (Node.LeftNode), AddNode (Node.RightNode));
                          });
      mCalculators.Add ("<=",
                        delegate (IEquationNode Node)
                          {
                            return new LessThanOrEqualTo (AddNode (Node.LeftNode), AddNode (Node.RightNode));
                          });
      mCalculators.Add ("and",
                        delegate (IEquationNode Node)
                          {
                            return new And (AddNode (Node.LeftNode), AddNode (Node.RightNode));
                          });
      mCalculators.Add ("or",
                        delegate (IEquationNode Node)
                          {
                            return new Or (AddNode (Node.LeftNode), AddNode (Node.RightNode));
                          });
      mCalculators.Add ("xor",
                        delegate (IEquationNode Node)
                          {
                            return new Xor (AddNode (Node.LeftNode), AddNode (Node.RightNode));
                          });
      // 'not' is unary and, like the functions, reads only the right child.
      mCalculators.Add ("not", delegate (IEquationNode Node) { return new Not (AddNode (Node.RightNode)); });
    }

    /// <summary>
    /// Callback that supplies a value for a variable name during assembly.
    /// </summary>
    public DOnGetVariableValue OnGetVariableValue { get; set; }

    private delegate ICalculator DCalculator (IEquationNode Node);
  }
}
