/*
 * Turns an equation string into a tree of nodes and collects the names of its variables. Parse
 * tokenizes the trimmed text and hands the full token range to ParseTokens. For a single token
 * ParseTokens makes a leaf (constant, units or variable); otherwise it splits the range at its
 * loosest-binding operator and recurses on both sides through CreateOperator. Nodes store no
 * rendered text: each Text read calls back into the parser's private Get methods, which raise the
 * matching public event if one is subscribed or else return the symbol unchanged. Any
 * EquationException raised while building the tree reaches the caller wrapped in an
 * EquationParseException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using General.Core.Resources;

namespace General.Core
{
	#region Nodos
	/// <summary>
	/// Base of the node classes; leaves keep the default null children, and only operator nodes
	/// override LeftNode and RightNode.
	/// </summary>
	internal abstract class EquationNode : IEquationNode
	{
		#region Variables privadas
		/// <summary>
		/// Token as it stood among the tokens, with units tokens already stripped of their first
		/// and last character; Text can differ from it.
		/// </summary>
		private readonly string mSymbol;
		#endregion

		#region Metodos de clase
		protected abstract EEquationNodeType GetNodeType();
		#endregion

		#region Constructores/Destructores
		public EquationNode(string Symbol)
		{
			mSymbol = Symbol;
		}
		#endregion

		#region Propiedades Publicas
		public string Symbol { get { return mSymbol; } }

		public abstract string Text { get; }

		public virtual IEquationNode LeftNode { get { return null; } }

		public virtual IEquationNode RightNode { get { return null; } }

		public EEquationNodeType Type { get { return GetNodeType(); } }
		#endregion

		public override string ToString()
		{
			// Reading Text runs the node's delegate, so for a variable "x" with no handlers this
			// gives "x (Variable)".
			return string.Format("{0} ({1})", Text, Type.ToString());
		}
	}

	internal class EquationConstant : EquationNode
	{
		#region Variables Privadas
		private readonly GetConstantDelegate mOnGetConstant;
		#endregion

		#region Metodos de clase
		protected override EEquationNodeType GetNodeType() { return EEquationNodeType.Constant; }
		#endregion

		#region Constructores/Destructores
		public EquationConstant(string Symbol, GetConstantDelegate OnGetConstant) : base(Symbol)
		{
			mOnGetConstant = OnGetConstant;
		}
		#endregion

		#region Propiedades Publicas
		/// <summary>
		/// Resolved on each read through the delegate, not at construction.
		/// </summary>
		public override string Text { get { return mOnGetConstant(Symbol); } }
		#endregion
	}

	internal class EquationUnits : EquationNode
	{
		#region Variables Privadas
		private readonly GetUnitsDelegate mOnGetUnits;
		#endregion

		#region Metodos de clase
		protected override EEquationNodeType GetNodeType() { return EEquationNodeType.Units; }
		#endregion

		#region Propiedades Publicas
		public override string Text { get { return mOnGetUnits(Symbol); } }
		#endregion

		#region Constructores/Destructores
		public EquationUnits(string Symbol, GetUnitsDelegate OnGetUnits) : base(Symbol)
		{
			mOnGetUnits = OnGetUnits;
		}
		#endregion

		/// <summary>
		/// Drops the first and last character, so a five-character token yields its middle three; a
		/// token shorter than two characters makes String.Remove throw ArgumentOutOfRangeException.
		/// </summary>
		public static string RemoveUnitChar(string TokenSymbol)
		{
			TokenSymbol = TokenSymbol.Remove(0, 1);
			TokenSymbol = TokenSymbol.Remove(TokenSymbol.Length - 1, 1);
			return TokenSymbol;
		}
	}

	internal class EquationVariable : EquationNode
	{
		#region Variables Privadas
		private readonly GetVariableDelegate mOnGetVariable;
		#endregion

		#region Metodos de clase
		protected override EEquationNodeType GetNodeType() { return EEquationNodeType.Variable; }
		#endregion

		#region Constructores/Destructores
		public EquationVariable(string VariableName, GetVariableDelegate OnGetVariable) :
			base(VariableName)
		{
			mOnGetVariable = OnGetVariable;
		}
		#endregion

		#region Propiedades Publicas
		public override string Text { get { return mOnGetVariable(Symbol); } }
		#endregion
	}
	#endregion

	#region Equation parse structures
	public class EquationParser
	{
		/// <summary>
		/// Result of Parse: the root node plus the distinct variable names, with the struct itself
		/// serving as the IVariables view and enumerating the names.
		/// </summary>
		private struct Equation : IEquation, IVariables, IEnumerable
		{
			private readonly string[] mVariables;
			private readonly IEquationNode mRoot;
			string IVariables.this[int Index] { get { return mVariables[Index]; } }
			int IVariables.Count { get { return mVariables.Length; } }

			IEnumerator IEnumerable.GetEnumerator() { return mVariables.GetEnumerator(); }

			public Equation(string[] Variables, IEquationNode Root)
			{
				mVariables = Variables;
				mRoot = Root;
			}
			public IEquationNode Root { get { return mRoot; } }

			/// <summary>
			/// Both views read the same name array, so Variables[i] and enumeration agree.
			/// </summary>
			public IVariables Variables { get { return this; } }
		}

		/// <summary>
		/// The array follows the set's enumeration order, which HashSet does not define, so callers
		/// should not rely on the order of names.
		/// </summary>
		private string[] GetVariableArray(HashSet<string> Variables)
		{
			string[] VariableArray = new string[Variables.Count];
			Variables.CopyTo(VariableArray);
			return VariableArray;
		}

		public event GetEquationVariableDelegate OnGetEquationVariable;
		/// <summary>
		/// Bound as the delegate of every variable node; the event is checked on each call, so
		/// subscribing or removing a handler after Parse changes the text of trees already built.
		/// </summary>
		private string GetVariable(string VariableName)
		{
			if (OnGetEquationVariable != null) return OnGetEquationVariable(this, VariableName);
			return VariableName;
		}

		public event GetEquationOperatorDelegate OnGetEquationOperator;
		/// <summary>
		/// The default is the assembler's Equation, which reads the Text of both children, so
		/// rendering the root recurses through the whole tree and through every subscribed handler.
		/// </summary>
		private string GetOperator(SOperatorAssembler OperatorAssembler)
		{
			if (OnGetEquationOperator != null) return OnGetEquationOperator(this, OperatorAssembler);
			return OperatorAssembler.Equation;
		}

		/// <summary>
		/// Throws the event if implemented; otherwise, returns the units symbol like the original one.
		/// </summary>
		public event GetEquationUnitsDelegate OnGetEquationUnits;
		private string GetUnits(string Symbol)
		{
			if (OnGetEquationUnits != null) return OnGetEquationUnits(this, Symbol);
			return Symbol;
		}

		/// <summary>
		/// Throws the event if implemented; otherwise, returns a constant like the original one.
		/// </summary>
		public event GetEquationConstantDelegate OnGetEquationConstant;
		private string GetConstant(string Constant)
		{
			if (OnGetEquationConstant != null) return OnGetEquationConstant(this, Constant);
			return Constant;
		}

		/// <summary>
		/// Creates a node with a variable or a constant. In a variable will throw
		/// the GetEquationVariableDelegate in the future. In a constant it will just
		/// return the original constant.
		/// </summary>
		private EquationNode CreateEndNode(string TokenSymbol, HashSet<string> Variables)
		{
			// The token must not be empty, since its first character is read; a token starting
			// with a numeric character, such as "2", becomes a constant and is not added to the
			// variable set.
			if (char.IsNumber(TokenSymbol[0])) return new EquationConstant(TokenSymbol, GetConstant);

			// Units are checked after numbers and, like constants, are not counted as variables.
			if (Tokenizer.IsTokenUnits(TokenSymbol))
			{
				TokenSymbol = EquationUnits.RemoveUnitChar(TokenSymbol);
				return new EquationUnits(TokenSymbol, GetUnits);
			}

			// Anything else is a variable; the HashSet keeps one entry per name however often it
			// appears.
			EquationVariable EqVariable = new EquationVariable(TokenSymbol, GetVariable);
			Variables.Add(TokenSymbol);
			return EqVariable;
		}

		/// <summary>
		/// Decided only by the function shape (name followed by "("), not by the operator table.
		/// </summary>
		private EEquationNodeType GetOperatorType(string[] Tokens, int Index)
		{
			if (OperatorsHierarchyList.IsFunction(Tokens, Index)) return EEquationNodeType.Function;
			return EEquationNodeType.Operator;
		}

		/// <summary>
		/// Everything before the chosen token becomes the left operand and everything after it the
		/// right; for "a - b - c" ParseTokens picks the second "-", giving left "a - b" and right
		/// "c". Each STokenRange strips a fully enclosing pair of parentheses, and its flag is kept
		/// so rendering can put them back.
		/// </summary>
		private EquationNode CreateOperator(string[] Tokens, STokenRange Range, int HiPriorityToken, HashSet<string> Variables)
		{
			STokenRange LeftRange = new STokenRange(Tokens, Range.StartToken, HiPriorityToken - 1);
			STokenRange RightRange = new STokenRange(Tokens, HiPriorityToken + 1, Range.EndToken);

			EquationNode Left = ParseTokens(Tokens, LeftRange, Variables);
			EquationNode Right = ParseTokens(Tokens, RightRange, Variables);

			// Left may be null, as for "- x" or "f ( x )", but a missing right operand, as in "a
			// +", is an error.
			if (Right == null) throw new EquationMissingOperandException(Tokens[HiPriorityToken]);

			return new EquationOperator(GetOperatorType(Tokens, HiPriorityToken), new SEquationOperatorFeatures(Tokens[HiPriorityToken], Left, Right, LeftRange.HasParentesis, RightRange.HasParentesis), GetOperator);
		}

		private EquationNode ParseTokens(string[] Tokens, STokenRange Range, HashSet<string> Variables)
		{
			// An empty range gives null, which CreateOperator treats as a missing operand when it
			// is on the right.
			if (Range.Count == 0) return null;
			if (Range.Count == 1) return CreateEndNode(Tokens[Range.StartToken], Variables);

			// Parenthesis depth of the current token, used so an operator inside parentheses loses
			// to one at a shallower depth.
			int NumParenthesis = 0;
			CTokenPriority LowerPriorityTokenIndex = null;

			for (int Index = Range.StartToken; Index <= Range.EndToken; Index++)
			{
				if (Tokens[Index] == "(") NumParenthesis++;
				else if (Tokens[Index] == ")") NumParenthesis--;
				else if (OperatorsHierarchyList.IsOperator(Tokens, Index))
				{
					// Keeps the operator at the shallowest depth with the largest priority number,
					// that is the loosest binding; on a tie the later token wins, which makes
					// equal-priority operators left-associative. In "a * b + c", "*" (3) is stored
					// first and "+" (4) replaces it, so the split is at "+".
					if ((LowerPriorityTokenIndex == null) || LowerPriorityTokenIndex.HasLowerOrEqualPriorityThan(OperatorsHierarchyList.Priority(Tokens, Index), NumParenthesis))
					{
						LowerPriorityTokenIndex = new CTokenPriority(Index, OperatorsHierarchyList.Priority(Tokens, Index), NumParenthesis);
					}
				}
			}

			// Two or more tokens with no operator among them, such as two adjacent names, cannot
			// form a tree.
			if (LowerPriorityTokenIndex == null) throw new EquationNotAnOperatorException(Tokenizer.ConcatenateTokens(Tokens, Range));

			return CreateOperator(Tokens, Range, LowerPriorityTokenIndex.Index, Variables);
		}

		public IEquation Parse(string Equation)
		{
			// The trimmed text is what the tokenizer sees and what a parse error quotes.
			Equation = Equation.Trim();
			string[] Tokens = Tokenizer.HandleTokens(Equation);

			try
			{
				HashSet<string> Variables = new HashSet<string>();
				// If the tokenizer returns no tokens, the range is empty and Root is null.
				IEquationNode Root = ParseTokens(Tokens, new STokenRange(Tokens, StartToken: 0, EndToken: Tokens.Length - 1), Variables);
				return new Equation(GetVariableArray(Variables), Root);
			}
			catch (EquationException Ee)
			{
				// Only EquationException is wrapped, keeping the original as the inner exception;
				// other exceptions pass through unchanged.
				throw new EquationParseException(Ee, Equation);
			}
		}
	}
	#endregion

	#region Exceptions
	/// <summary>
	/// The overloads with Args run the message through string.Format; the plain overloads use it as
	/// given, and a call with a single string picks the plain one.
	/// </summary>
	public class EquationException : Exception
	{
		public EquationException(string Message, params object[] Args) : base(string.Format(Message, Args)) { }

		public EquationException(Exception InnerException, string Message, params object[] Args) : base(string.Format(Message, Args), InnerException) { }

		public EquationException(Exception InnerException, string Message) : base(Message, InnerException) { }

		public EquationException(string Message) : base(Message) { }
	}

	public class EquationParseException : EquationException
	{
		/// <summary>
		/// The resource message gets the trimmed equation and the inner error's message as its
		/// format arguments.
		/// </summary>
		public EquationParseException(EquationException ParsingError, string Equation) : base(ParsingError, LanguageStrings.ERROR_EQUATION_PARSE, Equation, ParsingError.Message) { }
	}

	public class EquationNotAnOperatorException : EquationException
	{
		public EquationNotAnOperatorException(string Operator) : base(LanguageStrings.ERROR_EQUATION_NOT_AN_OPERATOR, Operator) { }
	}

	public class EquationMissingOperandException : EquationException
	{
		public EquationMissingOperandException(string Operator) : base(LanguageStrings.ERROR_EQUATION_MISSING_OPERAND, Operator) { }
	}

	public class EquationUnknownVariableException : EquationException
	{
		public EquationUnknownVariableException(string VariableName) : base(LanguageStrings.ERROR_EQUATION_UNKNOWN_VARIABLE, VariableName) { }
	}

	public class EquationTokenInvalidAtUnitsException : EquationException
	{
		public EquationTokenInvalidAtUnitsException(string Token) : base(LanguageStrings.ERROR_EQUATION_IN_VALIDATE_UNITS, Token) { }
	}

	public class EquationUnknownUnitsException : EquationException
	{
		public EquationUnknownUnitsException(string Units) : base(LanguageStrings.ERROR_EQUATION_UNKNOWN_UNITS, Units) { }
	}
	#endregion
}
