using System;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.AISISteelDesign.AISI2012.Member;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2007;
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2007.Designers;
using Bentley.Structural.AISISteelDesign.AISI2004.Designers;

namespace Bentley.Structural.AISISteelDesign.AISI2012.Designers
    {
    /// <summary>
    /// Combined-force interactions for 2012 reuse the 2007 checks unchanged. No interaction rule is
    /// evaluated in this class.
    /// </summary>
    class DesignerCombinedForces2012 : Designer<Member2012, IMemberDesignResults2012>
        {
        #region Fields
        private readonly DesignerCombinedForces2007 m_designer2007;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="DesignerCombinedForces2012" /> class.
        /// </summary>
        /// <param name="designCode">The specification code.</param>
        /// <param name="resultCalculator">The result calculator.</param>
        /// <param name="member">The member.</param>
        /// <param name="force">The force.</param>
        /// <param name="shearCapacities">The shear capacities.</param>
        /// <param name="bendingCapacities">The bending capacities.</param>
        /// <param name="cripplingCapacities">The crippling capacities.</param>
        /// <param name="tensionCapacities">The tension capacities.</param>
        /// <param name="compressionCapacities">The compression capacities.</param>
        /// <param name="stabilityResults">The stability results.</param>
        public DesignerCombinedForces2012(IDesignCode2012 designCode, CResultCalculator resultCalculator, Member2012 member,
                                          Force force, ICombinedForcesShearCapacities2004 shearCapacities,
                                          ICombinedForcesBendingCapacities2004 bendingCapacities,
                                          ICombinedForcesCripplingCapacities2004 cripplingCapacities,
                                          ICombinedForcesAxialTensionCapacities2004 tensionCapacities,
                                          ICombinedForcesAxialCompressionCapacities2004 compressionCapacities,
                                          IStabilityResults2004 stabilityResults)
            : base(member, force)
            {
            // The capacities arrive as interfaces. DesignerBending2012, DesignerShear2012,
            // DesignerCrippling2012 and DesignerStability2012 implement them by forwarding to
            // their own 2007 designers, so the interaction works on values those 2007 designers
            // hold. designCode must also implement IDesignCode2007, or the wrapped designer gets
            // null.
            m_designer2007 = new DesignerCombinedForces2007(designCode as IDesignCode2007, resultCalculator, member, force, shearCapacities, bendingCapacities, cripplingCapacities, tensionCapacities, compressionCapacities, stabilityResults);
            }

        #endregion

        #region Design
        /// <summary>
        /// Calculates the interaction intermediate results.
        /// </summary>
        public void CalculateInteractionIntermediateResults()
            {
            // Single interaction steps are public for callers that run them one at a time. Like
            // Design, they forward without adding any ordering check of their own.
            m_designer2007.CalculateInteractionIntermediateResults();
            }

        /// <summary>
        /// Calculates the bending and shear interaction for the combined forces
        /// </summary>
        public void CalculateBendingAndShearInteraction()
            {
            m_designer2007.CalculateBendingAndShearInteraction();
            }

        /// <summary>
        /// Calculates the bending and crippling interaction for the combined forces
        /// </summary>
        public void CalculateBendingAndCripplingInteraction()
            {
            m_designer2007.CalculateBendingAndCripplingInteraction();
            }

        /// <summary>
        /// Fills the stability results.
        /// </summary>
        /// <param name="Results">The design results.</param>
        /// <param name="Index">The index.</param>
        public void FillStabilityResults(IMemberDesignResults2012 Results, int Index)
            {
            // Results must also implement IMemberDesignResults2007. The `as` cast yields null
            // otherwise, and that null is what the 2007 fill code receives. The same holds for the
            // other Fill methods below.
            m_designer2007.FillStabilityResults(Results as IMemberDesignResults2007, Index);
            }

        /// <summary>
        /// Fills the shear and crippling results.
        /// </summary>
        /// <param name="Results">The design results.</param>
        /// <param name="Index">The index.</param>
        public void FillShearAndCripplingResults(IMemberDesignResults2012 Results, int Index)
            {
            m_designer2007.FillShearAndCripplingResults(Results as IMemberDesignResults2007, Index);
            }

        /// <summary>
        /// Fills the axial and bending results.
        /// </summary>
        /// <param name="Results">The design results.</param>
        /// <param name="Index">The index.</param>
        public void FillAxialAndBendingResults(IMemberDesignResults2012 Results, int Index)
            {
            m_designer2007.FillAxialAndBendingResults(Results as IMemberDesignResults2007, Index);
            }

        /// <summary>
        /// Fills the bending, shear and crippling interaction results.
        /// </summary>
        /// <param name="Results">The design results.</param>
        /// <param name="Index">The index.</param>
        public void FillBendingShearAndCripplingInteractionResults(IMemberDesignResults2012 Results, int Index)
            {
            m_designer2007.FillBendingShearAndCripplingInteractionResults(Results as IMemberDesignResults2007, Index);
            }

        /// <summary>
        /// The method expected by us from our design engines
        /// </summary>
        protected override void InternalDesign()
            {
            // All combined-force work happens in the 2007 designer.
            m_designer2007.Design();
            }

        /// <summary>
        /// The method required for base class to execute the employed design method for our design engines
        /// </summary>
        /// <param name="results">The results.</param>
        /// <param name="index">The index.</param>
        protected override void InternalAssignResults(IMemberDesignResults2012 results, int index)
            {
            m_designer2007.AssignResults(results as IMemberDesignResults2007, index);
            }

        #endregion
        }
    }
