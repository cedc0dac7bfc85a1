/*
 * Holds the per-rule results, errors and warnings of an ACI cross-section analysis on top of the
 * shared base, converting the ACI enums to and from the base's integer ids. Merging never changes
 * an existing object. WithAnalysisIncorporated and WithDesignRuleAnalysisIncorporated return a new
 * analysis built from the base's merged rule analyses plus the concatenated errors and warnings,
 * or return the same instance when given null. The interface-typed overrides downcast their
 * arguments to the ACI classes before delegating.
 */
using Bentley.Structural.ConcreteDesignCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.Aci318_14
{
    internal class AciCrossSectionAnalysis : CrossSectionAnalysis, IAciCrossSectionAnalysis
    { 
        /// <summary>
        /// Errors and warnings are stored as integer values and turned back into ACI enums by the
        /// Errors and Warnings getters.
        /// </summary>
        public AciCrossSectionAnalysis(List<AciCrossSectionDesignRuleAnalysis> designRuleAnalyses, List<AciError> errors, List<AciWarning> warnings)
            : base(designRuleAnalyses.ConvertAll(x=> (ICrossSectionDesignRuleAnalysis)x), errors.ConvertAll(x=> (int)x), warnings.ConvertAll(x=> (int)x))
        { }


        /// <summary>
        /// Starts with no rule analyses, errors or warnings, which makes it a neutral starting
        /// point for incorporating other analyses.
        /// </summary>
        public AciCrossSectionAnalysis()
            :   base(new List<ICrossSectionDesignRuleAnalysis>(),
                    new List<int>() {}, new List<int>() {})
        { }

        /// <summary>
        /// Gives the base an ACI criteria object, which the IAciCriteria cast in FailingCriteria
        /// depends on.
        /// </summary>
        public override ICriteria NewEmptyCriteria()
        {
            return new AciCriteria();
        }

        public IAciCrossSectionDesignRuleAnalysis DesignRuleAnalysis(AciDesignRule designRule)
        {
            return (IAciCrossSectionDesignRuleAnalysis)base.GetResult((int)designRule);
        }

        public IReadOnlyList<IAciCrossSectionDesignRuleAnalysis> DesignRuleAnalyses()
        {
            return base.DesignRuleAnalyses().ToList().ConvertAll(x=>(IAciCrossSectionDesignRuleAnalysis)x);
        }

        /// <summary>
        /// Returns the same object as FailingCriteria; the explicit interface FailingCriteria below
        /// also routes through here.
        /// </summary>
        public new IAciCriteria Criteria
        {
            get { return this.FailingCriteria; }
        }

        /// <summary>
        /// Formatted criteria if at least one design rule analysis failed
        /// </summary>
        public new IAciCriteria FailingCriteria
        {
            get { return (IAciCriteria)base.FailingCriteria; }
        }

        public new IReadOnlyList<AciWarning> Warnings
        {
            get { return SC.CastToAciWarning(base.Warnings.ToList()); }
        }

        public  new IReadOnlyList<AciError> Errors
        {
            get { return SC.CastToAciError(base.Errors.ToList()); }
        }

        public new IReadOnlyList<AciDesignRule> RuleTypes
        {
            get { return SC.CastToAciDesignRule(base.RuleTypes.ToList()); }
        }

        public new AciCrossSectionDesignRuleAnalysis GetResult(AciDesignRule designRule)
        {
            return (AciCrossSectionDesignRuleAnalysis)base.GetResult((int)designRule);
        }

        public override ICrossSectionAnalysis WithAnalysisIncorporated(ICrossSectionAnalysis otherAnalysis)
        {
            // A non-ACI analysis makes this cast throw InvalidCastException. Null passes the cast
            // and leads to this instance being returned.
            return WithAnalysisIncorporated((AciCrossSectionAnalysis)otherAnalysis);
        }

        public AciCrossSectionAnalysis WithAnalysisIncorporated(AciCrossSectionAnalysis otherAnalysis)
        {
            if (otherAnalysis == null)
                return this;

            // Rule analyses are merged by the base. Errors and warnings are appended with this
            // analysis first, so duplicates are kept.
            List<AciCrossSectionDesignRuleAnalysis> incorporatedDeisgnRuleAnalysis = this.IncorporatedDesignRuleAnalyses(otherAnalysis).ConvertAll(x=>(AciCrossSectionDesignRuleAnalysis)x);

            List<AciError> errors = new List<AciError>();
            List<AciWarning> warnings = new List<AciWarning>();

            errors.AddRange(this.Errors);
            errors.AddRange(otherAnalysis.Errors);
            warnings.AddRange(this.Warnings);
            warnings.AddRange(otherAnalysis.Warnings);
            return new AciCrossSectionAnalysis(incorporatedDeisgnRuleAnalysis, errors, warnings);
        }

        public override ICrossSectionAnalysis WithDesignRuleAnalysisIncorporated(ICrossSectionDesignRuleAnalysis designRuleAnalysis)
        {
            // As with the analysis overload, the downcast throws for a non-ACI rule analysis, and
            // null returns this instance.
            return WithDesignRuleAnalysisIncorporated((AciCrossSectionDesignRuleAnalysis)designRuleAnalysis);
        }

        public AciCrossSectionAnalysis WithDesignRuleAnalysisIncorporated(AciCrossSectionDesignRuleAnalysis designRuleAnalysis)
        {
            if (designRuleAnalysis == null)
                return this;

            List<AciCrossSectionDesignRuleAnalysis> incorporatedDeisgnRuleAnalysis = this.IncorporatedDesignRuleAnalyses(designRuleAnalysis).ConvertAll(x=>(AciCrossSectionDesignRuleAnalysis)x);

            List<AciError> errors = new List<AciError>();
            List<AciWarning> warnings = new List<AciWarning>();

            errors.AddRange(this.Errors);
            errors.AddRange(designRuleAnalysis.Errors);
            warnings.AddRange(this.Warnings);
            warnings.AddRange(designRuleAnalysis.Warnings);
            return new AciCrossSectionAnalysis(incorporatedDeisgnRuleAnalysis, errors, warnings);
        }



        #region ICrossSectionAnalysis Interface

        /// <summary>
        /// The int id is cast to AciDesignRule.
        /// </summary>
        ConcreteDesignCore.ICrossSectionDesignRuleAnalysis ConcreteDesignCore.ICrossSectionAnalysis.GetResult(int designRule)
        {
            // Going through DesignRuleAnalysis casts the id back to int, reaching the same base
            // lookup as GetResult.
            return this.DesignRuleAnalysis((AciDesignRule)designRule);
        }

        IReadOnlyList<int> ConcreteDesignCore.ICrossSectionAnalysis.RuleTypes
        {
            // Builds a new integer list on each read, in the same order as RuleTypes.
            get { return this.RuleTypes.Select(rule => (int)rule).ToList(); }
        }

        ConcreteDesignCore.ICriteria ConcreteDesignCore.ICrossSectionAnalysis.FailingCriteria
        {
            get
            {
                return this.Criteria;
            }
        }

        #endregion
    }
}
