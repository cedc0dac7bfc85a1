/*
 * Holds the operator node of the equation tree, evaluators that compute numeric or logical results
 * from ICalculator operands, and the helper types used while parsing and rendering.
 * OperatorsHierarchyList is a static table of operator symbols with priorities and spacing kinds,
 * which ParseTokens consults to choose where to split. STokenRange strips enclosing parentheses
 * from a token span, and CTokenPriority holds the current split candidate. SOperatorAssembler is
 * handed to operator-rendering handlers and rebuilds an operator's text from its children,
 * restoring parentheses removed while parsing. The evaluators form their own tree: arithmetic
 * nodes answer Calculate, logical nodes answer Evaluate, and each returns a fixed default for the
 * other call.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace General.Core
{
	#region Nodos auxiliares

	/// <summary>
	/// Interior node for a binary, unary or function operator; its Type is whatever the parser
	/// chose (Operator or Function) rather than a fixed value.
	/// </summary>
	internal class EquationOperator : EquationNode
	{
		#region Variables Privadas
		private readonly SEquationOperatorFeatures mOperatorFeatures;
		private readonly DGetOperator mOnGetOperator;
		private readonly EEquationNodeType mType;
		#endregion

		#region Metodos de clase
		protected override EEquationNodeType GetNodeType() { return mType; }
		#endregion

		#region Constructores/Destructores
		public EquationOperator(EEquationNodeType Type, SEquationOperatorFeatures OperatorFeatures, DGetOperator OnGetOperator) :
			base(OperatorFeatures.Symbol)
		{
			mType = Type;
			mOperatorFeatures = OperatorFeatures;
			mOnGetOperator = OnGetOperator;
		}
		#endregion

		#region Propiedades Publicas
		/// <summary>
		/// A new assembler is built on every read, wrapping references to the same child nodes.
		/// </summary>
		public SOperatorAssembler OperatorAssembler { get { return new SOperatorAssembler(Symbol, mOperatorFeatures.LeftNode, mOperatorFeatures.RightNode, mOperatorFeatures.LeftParenthesis, mOperatorFeatures.RightParenthesis); } }

		/// <summary>
		/// Rendered through the parser's delegate each time, so the text follows the children's
		/// current Text and any operator handler.
		/// </summary>
		public override string Text { get { return mOnGetOperator.Invoke(OperatorAssembler); } }

		public override IEquationNode LeftNode { get { return mOperatorFeatures.LeftNode; } }

		public override IEquationNode RightNode { get { return mOperatorFeatures.RightNode; } }
		#endregion
	}

	#endregion

	#region Operadores aritmeticos
	/// <summary>
	/// Arithmetic evaluator over two sub-evaluators, with the delegate supplying the operation
	/// itself.
	/// </summary>
	internal class DoubleOperandArithmeticOperator : ICalculator
	{
		#region Variables privadas
		private readonly ICalculator mLeftOperand;
		private readonly ICalculator mRightOperand;
		private readonly DDoubleValueArithmeticOperator mOperator;
		#endregion

		#region Constructores/Destructores
		public DoubleOperandArithmeticOperator(ICalculator LeftOperand, ICalculator RightOperand, DDoubleValueArithmeticOperator Operator)
		{
			mLeftOperand = LeftOperand;
			mRightOperand = RightOperand;
			mOperator = Operator;
		}
		#endregion

		public double Calculate()
		{
			// C# evaluates arguments left to right, so the left operand is calculated before the
			// right.
			return mOperator(mLeftOperand.Calculate(), mRightOperand.Calculate());
		}

		/// <summary>
		/// Arithmetic nodes have no truth value, so this answers false.
		/// </summary>
		public bool Evaluate()
		{
			return false;
		}

		public override string ToString()
		{
			return string.Format("{0}({1}, {2})", mOperator.ToString(), mLeftOperand.ToString(), mRightOperand.ToString());
		}

		#region Propiedades Publicas
		public EEquationType Type { get { return EEquationType.Arithmetic; } }

		public ICalculator LeftOperand { get { return mLeftOperand; } }

		public ICalculator RightOperand { get { return mRightOperand; } }
		#endregion
	}

	/// <summary>
	/// Arithmetic evaluator that applies a one-argument delegate to its operand's result.
	/// </summary>
	internal class SingleOperandArithmeticOperator : ICalculator
	{
		#region Variables privadas
		private readonly ICalculator mOperand;
		private readonly DSingleValueArithmeticOperator mOperator;
		#endregion

		#region Constructores/Destructores
		public SingleOperandArithmeticOperator(ICalculator Operand, DSingleValueArithmeticOperator Operator)
		{
			mOperand = Operand;
			mOperator = Operator;
		}
		#endregion

		public double Calculate()
		{
			return mOperator(mOperand.Calculate());
		}

		public bool Evaluate()
		{
			return false;
		}

		public override string ToString()
		{
			return string.Format("{0}({1})", mOperator.ToString(), mOperand.ToString());
		}

		#region Propiedades Publicas
		public EEquationType Type { get { return EEquationType.Arithmetic; } }

		public ICalculator Operand { get { return mOperand; } }
		#endregion
	}
	#endregion

	#region Operadores logicos
	/// <summary>
	/// Base for two-operand logical evaluators: subclasses override Evaluate, while Calculate stays
	/// 0, so a logical node used where a number is needed contributes 0.
	/// </summary>
	internal abstract class DoubleOperandOperator : ICalculator
	{
		#region Variables privadas
		private readonly ICalculator mLeftOperand;
		private readonly ICalculator mRightOperand;
		#endregion

		#region Metodos de calculo
		protected abstract EEquationType GetEquationType();
		#endregion

		#region Constructores/Destructores
		public DoubleOperandOperator(ICalculator LeftOperand, ICalculator RightOperand)
		{
			mLeftOperand = LeftOperand;
			mRightOperand = RightOperand;
		}
		#endregion

		public virtual double Calculate()
		{
			return 0;
		}

		public virtual bool Evaluate()
		{
			return false;
		}

		#region Propiedades Publicas
		public EEquationType Type { get { return GetEquationType(); } }

		public ICalculator LeftOperand { get { return mLeftOperand; } }

		public ICalculator RightOperand { get { return mRightOperand; } }
		#endregion
	}

	internal class GreaterThan : DoubleOperandOperator
	{
		protected override EEquationType GetEquationType() { return EEquationType.Logic; }

		#region Constructores/Destructores
		public GreaterThan(ICalculator LeftOperand, ICalculator RightOperand) : base(LeftOperand, RightOperand) { }

		/// <summary>
		/// Comparisons calculate both operands as numbers; they never call Evaluate on them.
		/// </summary>
		public override bool Evaluate()
		{
			return LeftOperand.Calculate() > RightOperand.Calculate();
		}

		public override string ToString()
		{
			return string.Format("{0} > {1}", LeftOperand.ToString(), RightOperand.ToString());
		}
		#endregion
	}

	internal class LessThan : DoubleOperandOperator
	{
		protected override EEquationType GetEquationType() { return EEquationType.Logic; }

		#region Constructores/Destructores
		public LessThan(ICalculator LeftOperand, ICalculator RightOperand) : base(LeftOperand, RightOperand) { }

		public override bool Evaluate()
		{
			return LeftOperand.Calculate() < RightOperand.Calculate();
		}

		public override string ToString()
		{
			return string.Format("{0} < {1}", LeftOperand.ToString(), RightOperand.ToString());
		}
		#endregion
	}

	internal class GreaterThanOrEqualTo : DoubleOperandOperator
	{
		protected override EEquationType GetEquationType() { return EEquationType.Logic; }

		#region Constructores/Destructores
		public GreaterThanOrEqualTo(ICalculator LeftOperand, ICalculator RightOperand) : base(LeftOperand, RightOperand) { }

		public override bool Evaluate()
		{
			return LeftOperand.Calculate() >= RightOperand.Calculate();
		}

		public override string ToString()
		{
			return string.Format("{0} >= {1}", LeftOperand.ToString(), RightOperand.ToString());
		}
		#endregion
	}

	internal class LessThanOrEqualTo : DoubleOperandOperator
	{
		protected override EEquationType GetEquationType() { return EEquationType.Logic; }

		#region Constructores/Destructores
		public LessThanOrEqualTo(ICalculator LeftOperand, ICalculator RightOperand) : base(LeftOperand, RightOperand) { }

		public override bool Evaluate()
		{
			return LeftOperand.Calculate() <= RightOperand.Calculate();
		}

		public override string ToString()
		{
			return string.Format("{0} <= {1}", LeftOperand.ToString(), RightOperand.ToString());
		}
		#endregion
	}

	internal class EqualTo : DoubleOperandOperator
	{
		protected override EEquationType GetEquationType() { return EEquationType.Logic; }

		#region Constructores/Destructores
		public EqualTo(ICalculator LeftOperand, ICalculator RightOperand) : base(LeftOperand, RightOperand) { }

		public override bool Evaluate()
		{
			// Exact double equality: values that differ only by rounding compare unequal, and NaN
			// equals nothing, not even itself.
			return LeftOperand.Calculate() == RightOperand.Calculate();
		}

		public override string ToString()
		{
			return string.Format("{0} = {1}", LeftOperand.ToString(), RightOperand.ToString());
		}
		#endregion
	}

	internal class And : DoubleOperandOperator
	{
		protected override EEquationType GetEquationType() { return EEquationType.Logic; }

		#region Constructores/Destructores
		public And(ICalculator LeftOperand, ICalculator RightOperand) : base(LeftOperand, RightOperand) { }

		public override bool Evaluate()
		{
			// && stops after a false left operand, so the right sub-tree is then not evaluated.
			return LeftOperand.Evaluate() && RightOperand.Evaluate();
		}

		public override string ToString()
		{
			return string.Format("{0} and {1}", LeftOperand.ToString(), RightOperand.ToString());
		}
		#endregion
	}

	internal class Or : DoubleOperandOperator
	{
		protected override EEquationType GetEquationType() { return EEquationType.Logic; }

		#region Constructores/Destructores
		public Or(ICalculator LeftOperand, ICalculator RightOperand) : base(LeftOperand, RightOperand) { }

		public override bool Evaluate()
		{
			// || skips the right operand once the left is true.
			return LeftOperand.Evaluate() || RightOperand.Evaluate();
		}

		public override string ToString()
		{
			return string.Format("{0} or {1}", LeftOperand.ToString(), RightOperand.ToString());
		}
		#endregion
	}

	internal class Xor : DoubleOperandOperator
	{
		protected override EEquationType GetEquationType() { return EEquationType.Logic; }

		#region Constructores/Destructores
		public Xor(ICalculator LeftOperand, ICalculator RightOperand) : base(LeftOperand, RightOperand) { }

		public override bool Evaluate()
		{
			// Boolean ^ has no short-circuit, so both operands are always evaluated.
			return LeftOperand.Evaluate() ^ RightOperand.Evaluate();
		}

		public override string ToString()
		{
			return string.Format("{0} xor {1}", LeftOperand.ToString(), RightOperand.ToString());
		}
		#endregion
	}

	/// <summary>
	/// Base for one-operand logical evaluators, with the same defaults of 0 for Calculate and false
	/// for Evaluate.
	/// </summary>
	internal abstract class SingleOperandOperator : ICalculator
	{
		#region Variables privadas
		private readonly ICalculator mOperand;
		#endregion

		#region Metodos de calculo
		protected abstract EEquationType GetEquationType();
		#endregion

		#region Constructores/Destructores
		public SingleOperandOperator(ICalculator Operand)
		{
			mOperand = Operand;
		}
		#endregion

		public virtual double Calculate()
		{
			return 0;
		}

		public virtual bool Evaluate()
		{
			return false;
		}

		#region Propiedades Publicas
		public EEquationType Type { get { return GetEquationType(); } }

		public ICalculator Operand { get { return mOperand; } }
		#endregion
	}

	internal class Not : SingleOperandOperator
	{
		private const string Format = "Not({0})";

		protected override EEquationType GetEquationType() { return EEquationType.Logic; }

		#region Constructores/Destructores
		public Not(ICalculator Operand) : base(Operand) { }

		public override bool Evaluate()
		{
			// An arithmetic operand's Evaluate is false, so Not over an arithmetic node is true.
			return !Operand.Evaluate();
		}

		public override string ToString()
		{
			return string.Format(Format, Operand.ToString());
		}
		#endregion
	}
	#endregion

	/// <summary>
	/// A smaller priority number binds tighter. ParseTokens splits at the largest number, so ","
	/// (8) separates before "or" (7), comparisons (5) and "+" or "-" (4), while a function name (0)
	/// binds tightest of all.
	/// </summary>
	internal static class OperatorsHierarchyList
	{
		#region Variables Privadas
		/// <summary>
		/// A name starts with a letter or underscore and goes on with letters, digits or
		/// underscores; the anchors require the whole token to match.
		/// </summary>
		private const string REGEX_FUNCTION_NAME = @"^[a-zA-Z_]+[a-zA-Z0-9_]*$";
		private const int FUNCTION_PRIORITY = 0;

		/// <summary>
		/// Spacing kind of an operator: none, both sides, or only after it, read back by
		/// IsDoubleSpaced and IsAfterSpaced.
		/// </summary>
		private enum ESpaced { None, DoubleSpaced, After }

		private struct SOperatorData
		{
			public SOperatorData(int Priority, ESpaced Spaced)
			{
				this.Priority = Priority;
				this.Spaced = Spaced;
			}

			public ESpaced Spaced { get; private set; }

			public int Priority { get; private set; }
		}

		private static readonly Dictionary<string, SOperatorData> mOperators;

		private static readonly Regex mFunctionNameRegularExpression;
		#endregion

		#region Metodos Privados
		/// <summary>
		/// Dictionary.Add throws on a repeated key, so each symbol may be listed only once.
		/// </summary>
		private static void AddOperator(int Priority, string Operator, ESpaced Spaced)
		{
			mOperators.Add(Operator, new SOperatorData(Priority, Spaced));
		}

		private static bool IsValidFunctionName(string Token)
		{
			return mFunctionNameRegularExpression.IsMatch(Token);
		}
		#endregion

		#region Constructor
		static OperatorsHierarchyList()
		{
			mOperators = new Dictionary<string, SOperatorData>();
			mOperators = new Dictionary<string, SOperatorData>();
			mFunctionNameRegularExpression = new Regex(REGEX_FUNCTION_NAME);

			// Word keys are lowercase, and IsOperator and Priority lowercase the token before
			// lookup, so "AND" matches "and".
			AddOperator(1, "¤", ESpaced.None);
			AddOperator(2, "^", ESpaced.None);
			AddOperator(3, "/", ESpaced.None);
			AddOperator(3, "*", ESpaced.None);
			AddOperator(4, "-", ESpaced.DoubleSpaced);
			AddOperator(4, "+", ESpaced.DoubleSpaced);
			AddOperator(5, "<=", ESpaced.DoubleSpaced);
			AddOperator(5, ">=", ESpaced.DoubleSpaced);
			AddOperator(5, "<", ESpaced.DoubleSpaced);
			AddOperator(5, ">", ESpaced.DoubleSpaced);
			AddOperator(5, "<>", ESpaced.DoubleSpaced);
			AddOperator(5, "=", ESpaced.DoubleSpaced);
			AddOperator(6, "not", ESpaced.None);
			AddOperator(7, "or", ESpaced.None);
			AddOperator(7, "and", ESpaced.None);
			AddOperator(7, "xor", ESpaced.None);
			AddOperator(8, ",", ESpaced.After);
		}
		#endregion

		#region Metodos publicos
		/// <summary>
		/// The length check keeps Tokens[Index + 1] in range. The table is not consulted, so a
		/// listed word such as "not" followed by "(" also passes.
		/// </summary>
		public static bool IsFunction(string[] Tokens, int Index)
		{
			return ((Index < Tokens.Length - 1) && (Tokens[Index + 1] == "(") && (IsValidFunctionName(Tokens[Index])));
		}

		public static bool IsOperator(string[] Tokens, int Index)
		{
			// Table symbols are tried first; the function shape only matters for tokens not in the
			// table.
			bool HasOperator = mOperators.ContainsKey(Tokens[Index].ToLower());

			if (!HasOperator)
			{
				if (IsFunction(Tokens, Index)) return true;
			}

			return HasOperator;
		}

		/// <summary>
		/// Looks the symbol up as given, without lowercasing; unknown symbols answer false.
		/// </summary>
		public static bool IsDoubleSpaced(string Operator)
		{
			SOperatorData OperatorData;

			if (!mOperators.TryGetValue(Operator, out OperatorData)) return false;

			return OperatorData.Spaced == ESpaced.DoubleSpaced;
		}

		public static bool IsAfterSpaced(string Operator)
		{
			SOperatorData OperatorData;

			if (!mOperators.TryGetValue(Operator, out OperatorData)) return false;

			return OperatorData.Spaced == ESpaced.After;
		}

		/// <summary>
		/// ParseTokens calls this only after IsOperator has accepted the token, so from there the
		/// throw below is not reached.
		/// </summary>
		public static int Priority(string[] Tokens, int Index)
		{
			string Token = Tokens[Index].ToLower();
			SOperatorData OperatorData;

			if (!mOperators.TryGetValue(Token, out OperatorData))
			{
				if (IsFunction(Tokens, Index)) return FUNCTION_PRIORITY;

				throw new EquationNotAnOperatorException(Tokens[Index]);
			}

			return OperatorData.Priority;
		}
		#endregion
	}

	#region Estructuras auxiliares
	/// <summary>
	/// What CreateOperator found for one operator: symbol, both children (left null for unary
	/// operators and functions) and whether each side's parentheses were stripped.
	/// </summary>
	internal struct SEquationOperatorFeatures
	{
		private readonly string mSymbol;
		private readonly IEquationNode mLeftNode;
		private readonly IEquationNode mRightNode;
		private readonly bool mLeftParenthesis;
		private readonly bool mRightParenthesis;

		public SEquationOperatorFeatures(string Symbol, IEquationNode LeftNode, IEquationNode RightNode, bool LeftParenthesis, bool RightParenthesis)
		{
			mSymbol = Symbol;
			mLeftNode = LeftNode;
			mRightNode = RightNode;
			mLeftParenthesis = LeftParenthesis;
			mRightParenthesis = RightParenthesis;
		}

		public string Symbol { get { return mSymbol; } }

		public IEquationNode LeftNode { get { return mLeftNode; } }

		public IEquationNode RightNode { get { return mRightNode; } }

		public bool LeftParenthesis { get { return mLeftParenthesis; } }

		public bool RightParenthesis { get { return mRightParenthesis; } }
	}

	/// <summary>
	/// View of one operator node given to rendering handlers, exposing its symbol, children and
	/// texts, and letting a handler step into child operators through AssemblerLeft and
	/// AssemblerRight.
	/// </summary>
	public struct SOperatorAssembler
	{
		private readonly string mSymbol;
		private readonly IEquationNode mLeftNode;
		private readonly IEquationNode mRightNode;
		private readonly bool mLeftParenthesis;
		private readonly bool mRightParenthesis;

		#region Constantes
		/// <summary>
		/// Tells GetSpace which side of the symbol it is asked about.
		/// </summary>
		private const int BEFORE = 0x00;
		private const int AFTER = 0x01;
		#endregion

		#region Metodos Privados
		/// <summary>
		/// Spacing only applies when both sides are present, except after a unary "not", so a unary minus prints as "-x" and a
		/// function as "f(x)". The comma takes a space only after it, giving "a, b".
		/// </summary>
		private string GetSpace(int Where)
		{
			if ((mLeftNode == null) && (mRightNode != null) && (Where == AFTER) && string.Equals(mSymbol, "not", StringComparison.OrdinalIgnoreCase)) return " ";
			if ((mLeftNode == null) || (mRightNode == null)) return string.Empty;

			// The switch compares case-sensitively, so only lowercase "or", "and" and "xor" get
			// spaces here, while "not" above is matched in any case; comparison symbols get no
			// space here although the table marks them double-spaced.
			switch (mSymbol)
			{
				case "+":
				case "-":
				case "or":
				case "and":
				case "xor":
				return " ";

				case ",":
				if (Where == AFTER) return " ";
				break;
			}

			return string.Empty;
		}
		#endregion

		#region Constructores/Destructores
		public SOperatorAssembler(string Symbol, IEquationNode LeftNode, IEquationNode RightNode, bool LeftParenthesis, bool RightParenthesis)
		{
			mSymbol = Symbol;
			mLeftNode = LeftNode;
			mRightNode = RightNode;
			mLeftParenthesis = LeftParenthesis;
			mRightParenthesis = RightParenthesis;
		}
		#endregion

		#region Propiedades auxiliares
		public bool HasRight()
		{
			return mRightNode != null;
		}

		public bool HasLeft()
		{
			return mLeftNode != null;
		}

		public bool RightIsOperator()
		{
			return mRightNode as EquationOperator != null;
		}

		public bool LeftIsOperator()
		{
			return mLeftNode as EquationOperator != null;
		}

		public bool RightIsUnits()
		{
			return mRightNode as EquationUnits != null;
		}

		public bool LeftIsUnits()
		{
			return mLeftNode as EquationUnits != null;
		}

		public string Symbol { get { return mSymbol; } }

		public string Equation
		{
			get
			{
				// Built as left text, space, symbol, space, right text, with each side put back in
				// parentheses if they were stripped; "a + ( b - c )" comes back as "a + (b - c)",
				// and a function "sin" with right "x" as "sin(x)".
				string TextEquation = string.Empty;

				if (mLeftNode != null) TextEquation += EquationWithParenthesis(mLeftNode, mLeftParenthesis) + GetSpace(BEFORE);

				TextEquation += mSymbol;

				if (mRightNode != null) TextEquation += GetSpace(AFTER) + EquationWithParenthesis(mRightNode, mRightParenthesis);

				return TextEquation;
			}
		}

		/// <summary>
		/// Has no null check; for operators built by the parser the right child is present, since
		/// CreateOperator throws otherwise.
		/// </summary>
		public string RightEquation { get { return mRightNode.Text; } }

		public string LeftEquation
		{
			get
			{
				// Null for unary operators and functions, which have no left child.
				if (mLeftNode == null) return null;

				return mLeftNode.Text;
			}
		}

		public string RightEquationWithParenthesis { get { return EquationWithParenthesis(mRightNode, mRightParenthesis); } }

		public string LeftEquationWithParenthesis { get { return EquationWithParenthesis(mLeftNode, mLeftParenthesis); } }

		/// <summary>
		/// A left child that is a leaf raises EquationNotAnOperatorException quoting its text.
		/// </summary>
		public SOperatorAssembler AssemblerLeft
		{
			get
			{
				if (!LeftIsOperator()) throw new EquationNotAnOperatorException(mLeftNode.Text);
				return (mLeftNode as EquationOperator).OperatorAssembler;
			}
		}

		public SOperatorAssembler AssemblerRight
		{
			get
			{
				if (!RightIsOperator()) throw new EquationNotAnOperatorException(mRightNode.Text);
				return (mRightNode as EquationOperator).OperatorAssembler;
			}
		}
		#endregion

		/// <summary>
		/// Node must not be null; reading its Text runs its delegate, so children render through
		/// the same handlers.
		/// </summary>
		public string EquationWithParenthesis(IEquationNode Node, bool AddParenthesis)
		{
			if (AddParenthesis) return string.Format("({0})", Node.Text);
			return Node.Text;
		}
	}

	/// <summary>
	/// Immutable bundle of five flags, each read back through the property of the same name.
	/// </summary>
	internal struct STokenFeatures
	{
		private readonly bool mKeepBlankSpaces;
		private readonly bool mAgruparCorch;
		private readonly bool mIgnorarError;
		private readonly bool mCorchSonUnid;
		private readonly bool mSkipComments;

		public STokenFeatures(bool KeepBlankSpaces, bool AgruparCorch, bool IgnorarError, bool CorchSonUnid, bool SkipComments)
		{
			mKeepBlankSpaces = KeepBlankSpaces;
			mAgruparCorch = AgruparCorch;
			mIgnorarError = IgnorarError;
			mCorchSonUnid = CorchSonUnid;
			mSkipComments = SkipComments;
		}

		public bool KeepBlankSpaces { get { return mKeepBlankSpaces; } }

		public bool AgruparCorch { get { return mAgruparCorch; } }

		public bool IgnorarError { get { return mIgnorarError; } }

		public bool CorchSonUnid { get { return mCorchSonUnid; } }

		public bool SkipComments { get { return mSkipComments; } }
	}

	/// <summary>
	/// Inclusive token span, narrowed at construction past outer parentheses that enclose the whole
	/// span, with HasParentesis recording the removal.
	/// </summary>
	public struct STokenRange
	{
		private readonly int mStartToken;
		private readonly int mEndToken;
		private readonly bool mHasParenthesis;

		/// <summary>
		/// Only a one-character token equal to C matches.
		/// </summary>
		private bool IsToken(string Token, char C)
		{
			if (Token.Length != 1) return false;
			return Token[0] == C;
		}

		/// <summary>
		/// Fails as soon as a ")" closes more than has been opened inside the span; this tells "( a
		/// ) + ( b )" apart from "( a + b )".
		/// </summary>
		private bool HasValidParenthesis(string[] Tokens, int StartToken, int EndToken)
		{
			int Count = 0;

			for (int Index = StartToken; Index <= EndToken; Index++)
			{
				if (Tokens[Index] == "(") Count++;

				if (Tokens[Index] == ")") Count--;

				if (Count < 0) return false;
			}

			return true;
		}

		/// <summary>
		/// Counts "(" and ")" pairs from both ends inward until the ends meet, so "( ( a ) )" gives
		/// 2; it reads the fields, which the constructor has already set to the same bounds as the
		/// parameters.
		/// </summary>
		private int CountSurroundingParenthesis(string[] Tokens, int StartToken, int EndToken)
		{
			int Count = 0;

			while (((mStartToken + Count) < (mEndToken - Count)) &&
				   (IsToken(Tokens[mStartToken + Count], '(')) &&
				   (IsToken(Tokens[mEndToken - Count], ')'))) Count++;

			return Count;
		}

		public STokenRange(string[] Tokens, int StartToken, int EndToken)
		{
			mHasParenthesis = false;
			mStartToken = StartToken;
			mEndToken = EndToken;

			int i = CountSurroundingParenthesis(Tokens, StartToken, EndToken);

			// Tries the deepest stripping first and backs off one layer at a time. For "( ( a ) +
			// ( b ) )" the count is 2, but "a ) + ( b" closes an unopened parenthesis, so one
			// layer is removed instead. When no layer fits, the bounds stay as given.
			while (i > 0)
			{
				if (HasValidParenthesis(Tokens, StartToken + i, EndToken - i))
				{
					mStartToken += i;
					mEndToken -= i;
					mHasParenthesis = true;
					return;
				}

				i--;
			}
		}

		public int Count
		{
			// Zero for an empty span whose end lies before its start, as on the left of an
			// operator that is the first token.
			get { return Math.Max(0, mEndToken - mStartToken + 1); }
		}

		public int StartToken { get { return mStartToken; } }

		public int EndToken { get { return mEndToken; } }

		public bool HasParentesis { get { return mHasParenthesis; } }
	}

	/// <summary>
	/// Best split candidate found so far by ParseTokens: token index, priority number and
	/// parenthesis depth.
	/// </summary>
	internal class CTokenPriority
	{
		private readonly int mIndex;
		private readonly int mPriority;
		private readonly int mLevel;

		public CTokenPriority(int Index, int Priority, int Level)
		{
			mIndex = Index;
			mPriority = Priority;
			mLevel = Level;
		}

		public bool HasLowerOrEqualPriorityThan(int Priority, int Level)
		{
			// True when the new token should replace this one: either the stored token is nested
			// deeper, or both sit at the same depth and the new number is at least as large. A
			// stored "+" (4, depth 0) against "*" (3, depth 0) gives false, so "+" stays.
			return (mLevel > Level) || ((mLevel == Level) && (mPriority <= Priority));
		}

		#region Propiedades Publicas
		public int Index { get { return mIndex; } }
		#endregion
	}
	#endregion
}
