/*
 * Adapts the shared concrete-design analysis result to ACI 318-14 by taking and returning the
 * criterion as an AciCriterion, while the base stores it in its core integer form. Each
 * constructor converts the criterion and forwards it to a base constructor. The explicit
 * IAciAnalysisResult members read straight through to base values.
 */
namespace Bentley.Structural.Aci318_14
{
   internal class AciAnalysisResult : ConcreteDesignCore.AnalysisResult, IAciAnalysisResult
   {
      private AciAnalysisResult()
      {}

      public AciAnalysisResult(double value, string valueName, double minLimit, double maxLimit, string limitName,
         AciCriterion criterion, string forceName, int? rebarSectionComponentIndex, string equation, string replacedEquation)
         : base(value, valueName, minLimit, maxLimit, limitName, SC.Cast(criterion), forceName, rebarSectionComponentIndex, equation, replacedEquation)
      {}

      public AciAnalysisResult(double value, string valueName, double minLimit, double maxLimit, string limitName,
         AciCriterion criterion, string forceName)
         : base(value, valueName, minLimit, maxLimit, limitName, SC.Cast(criterion), forceName)
      {}

      /// <summary>
      /// Overload for results with limits but no force: it delegates to the seven-argument
      /// constructor with an empty force name rather than calling the base directly.
      /// </summary>
      public AciAnalysisResult(double value, string valueName, double minLimit, double maxLimit, string limitName,
         AciCriterion criterion)
         : this(value, valueName, minLimit, maxLimit, limitName, criterion, string.Empty)
      {}

      /// <summary>
      /// Overload without limit values or limit names, for results that carry only a value,
      /// criterion and force name.
      /// </summary>
      public AciAnalysisResult(double value, string valueName,
         AciCriterion criterion, string forceName)
         : base(value, valueName, SC.Cast(criterion), forceName)
      {}

      /// <summary>
      /// Hides the base integer Criterion, so callers holding an AciAnalysisResult get the enum
      /// form, converted from the stored value on every read; callers using the base type still see
      /// the integer.
      /// </summary>
      public new AciCriterion Criterion => SC.CastToAciCriterion(base.Criterion);

      /// <summary>
      /// Through the shared interface the criterion is exposed as its int id.
      /// </summary>
      int ConcreteDesignCore.IAnalysisResult.Criterion => base.Criterion;

      double IAciAnalysisResult.Actual => base.Actual;
      string IAciAnalysisResult.ValueName => base.ValueName;
      string IAciAnalysisResult.MinLimitName => base.MinLimitName;
      string IAciAnalysisResult.MaxLimitName => base.MaxLimitName;
      bool IAciAnalysisResult.HasMinLimit => base.HasMinLimit;
      bool IAciAnalysisResult.HasMaxLimit => base.HasMaxLimit;
      string IAciAnalysisResult.Equation => base.Equation;
      string IAciAnalysisResult.ReplacedEquation => base.ReplacedEquation;
      int? IAciAnalysisResult.RebarSectionComponentIndex => base.RebarSectionComponentIndex;


   }
}
