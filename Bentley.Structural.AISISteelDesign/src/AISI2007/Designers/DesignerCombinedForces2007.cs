/*
 * Provides the 2007 combined-force interaction design, which reuses the 2004 calculation by
 * wrapping a DesignerCombinedForces2004. The shear, bending, crippling, tension and compression
 * capacity sources and the stability results are handed straight to the wrapped designer. Design,
 * result assignment and every public method forward to it. When the bending source is a
 * DesignerBending2007, the interaction checks read its PhiMnx, which includes distortional
 * buckling.
 */
using System;
using Bentley.Structural.AISISteelDesign.AISI2004;
using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2004.Designers;
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2007.Designers
{
    /// <summary>
    /// Adds no interaction logic of its own; any 2007 behavior comes from the capacity objects
    /// passed in.
    /// </summary>
    internal class DesignerCombinedForces2007 : Designer<Member.Member2007, IMemberDesignResults2007>
    {
        private readonly IDesignCode2007 m_designCode;
        private readonly CResultCalculator m_resultCalculator;
        private readonly DesignerCombinedForces2004 m_designer2004;

        /// <summary>
        /// Capacity sources are taken as 2004 interfaces, so 2004 designers or 2007 wrappers that
        /// implement those interfaces can both be passed.
        /// </summary>
        public DesignerCombinedForces2007(IDesignCode2007 designCode, CResultCalculator resultCalculator, Member.Member2007 member, Force force, ICombinedForcesShearCapacities2004 shearCapacities, ICombinedForcesBendingCapacities2004 bendingCapacities, ICombinedForcesCripplingCapacities2004 cripplingCapacities, ICombinedForcesAxialTensionCapacities2004 tensionCapacities, ICombinedForcesAxialCompressionCapacities2004 compressionCapacities, IStabilityResults2004 stabilityResults)
            : base(member, force)
        {
            this.m_designCode = designCode;
            // Passes null as the design code when the given object does not also implement
            // IDesignCode2004.
            this.m_designer2004 = new DesignerCombinedForces2004(designCode as IDesignCode2004, resultCalculator, member, force, shearCapacities, bendingCapacities, cripplingCapacities, tensionCapacities, compressionCapacities, stabilityResults);
            this.m_resultCalculator = resultCalculator;
        }

        #region Methods
        public void CalculateInteractionIntermediateResults()
        {
            m_designer2004.CalculateInteractionIntermediateResults();
        }

        public void CalculateBendingAndShearInteraction()
        {
            m_designer2004.CalculateBendingAndShearInteraction();
        }

        public void CalculateBendingAndCripplingInteraction()
        {
            m_designer2004.CalculateBendingAndCripplingInteraction();
        }

        public void FillStabilityResults(IMemberDesignResults2007 Results, int Index)
        {
            m_designer2004.FillStabilityResults(Results as IMemberDesignResults2004, Index);
        }

        public void FillShearAndCripplingResults(IMemberDesignResults2007 Results, int Index)
        {
            m_designer2004.FillShearAndCripplingResults(Results as IMemberDesignResults2004, Index);
        }

        public void FillAxialAndBendingResults(IMemberDesignResults2007 Results, int Index)
        {
            m_designer2004.FillAxialAndBendingResults(Results as IMemberDesignResults2004, Index);
        }

        public void FillBendingShearAndCripplingInteractionResults(IMemberDesignResults2007 Results, int Index)
        {
            m_designer2004.FillBendingShearAndCripplingInteractionResults(Results as IMemberDesignResults2004, Index);
        }

        protected override void InternalDesign()
        {
            m_designer2004.Design();
        }

        /// <summary>
        /// Writes all combined-force results at the given index through the 2004 designer.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults2007 results, int index)
        {
            m_designer2004.AssignResults(results as IMemberDesignResults2004, index);
        }
        #endregion
    }
}
