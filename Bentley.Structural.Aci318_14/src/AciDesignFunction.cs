/*
 * Abstract base for ACI design functions. It holds the criterion and stress-strain curve type set
 * at construction and reports both as plain ints through SC.Cast, while subclasses supply
 * DesignCheck and DesignRatio.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using BiaxialInteraction.Surface;
using Bentley.Structural.ConcreteDesignCore;


namespace Bentley.Structural.Aci318_14
{
    internal abstract class AciDesignFunction: IInternalAciDesignFunction
    {
        /// <summary>
        /// Both fields are readonly, so a function's criterion and curve type stay fixed after
        /// construction, and a different pair needs a new instance.
        /// </summary>
        protected readonly AciCriterion m_criterion;
        protected readonly StressStrainCurveType m_stressStrainCurveType;

        public abstract ICrossSectionDesignRuleAnalysis DesignCheck(IConcreteSection concreteSection,
                                                                    IRebarSection rebarSection,
                                                                    IEnumerable<ICrossSectionForce> sectionForce,
                                                                    bool includeEquations);

        public abstract double DesignRatio(IConcreteSection concreteSection,
                                           IRebarSection rebarSection,
                                           IEnumerable<ICrossSectionForce> sectionForce);

        protected AciDesignFunction(AciCriterion criterion, StressStrainCurveType curveType)
        {
            m_criterion = criterion;
            m_stressStrainCurveType = curveType;
        }

        public int Criterion
        {
            get { return SC.Cast(m_criterion); }
        }

        public int CurveType
        {
            get { return SC.Cast(m_stressStrainCurveType); }
        }
    }

}
