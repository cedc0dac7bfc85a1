/*
 * Runs the bending design of a Member2012 by handing every calculation, result fill and value read
 * to a DesignerBending2007. That inner designer is built once from the same member, force, result
 * calculator and stability results. The 2012 design code and result objects reach it through
 * as-casts to their 2007 interfaces, so the 2007 engine does all the computing and holds all
 * intermediate state. This class only adapts types and keeps no results of its own. Because it
 * implements ICombinedForcesBendingCapacities2004, an instance can be passed to the
 * combined-forces designer as its bending capacities, which are then read through the accessors at
 * the end.
 */
using Bentley.Structural.SteelDesign;
using Bentley.Structural.AISISteelDesign.AISI2012.Member;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2007;
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2007.Designers;
using Bentley.Structural.AISISteelDesign.AISI2004.Designers;

namespace Bentley.Structural.AISISteelDesign.AISI2012.Designers
    {
    class DesignerBending2012 : Designer<Member2012, IMemberDesignResults2012>, ICombinedForcesBendingCapacities2004
        {
        /// <summary>
        /// The only state this designer has. It is created in the constructor and never replaced,
        /// so every method and accessor here works on the same 2007 engine and sees the state left
        /// by earlier calls.
        /// </summary>
        private readonly DesignerBending2007 m_designer2007;

        public DesignerBending2012(IDesignCode2012 designCode, CResultCalculator resultCalculator, Member2012 member,
                                   Force force, IStabilityResults2004 stabilityResults) : base(member, force)
            {
            // designCode is converted with as, so a code object that does not implement
            // IDesignCode2007 reaches the 2007 designer as null. The member and force are the same
            // instances given to the base constructor, which keeps both designers on one member
            // and one load.
            m_designer2007 = new DesignerBending2007(designCode as IDesignCode2007, resultCalculator, member, force, stabilityResults);
            }

        protected override void InternalDesign()
            {
            // Calls the wrapped designer's public Design entry point instead of its separate
            // steps, so the whole 2007 bending sequence runs unchanged for the 2012 member.
            m_designer2007.Design();
            }

        protected override void InternalAssignResults(IMemberDesignResults2012 results, int index)
            {
            // The 2012 results object is passed on through an as-cast to IMemberDesignResults2007.
            // If it does not implement that interface, null is what gets forwarded. index picks
            // the slot in the per-result arrays that the 2007 designer writes.
            m_designer2007.AssignResults(results as IMemberDesignResults2007, index);
            }

        public void CalculateEffectiveSectionAtFy()
            {
            // Each Calculate method is a one-to-one pass-through with no checks or guards here.
            // Any order the steps depend on must be kept by the caller together with the wrapped
            // designer.
            m_designer2007.CalculateEffectiveSectionAtFy();
            }

        public void CalculateEffectiveSectionAtFc()
            {
            m_designer2007.CalculateEffectiveSectionAtFc();
            }

        public void CalculateEffectiveSectionAtFcForBendingAboutY()
            {
            m_designer2007.CalculateEffectiveSectionAtFcForBendingAboutY();
            }

        public void CalculateEffectiveSectionModulusForYielding()
            {
            m_designer2007.CalculateEffectiveSectionModulusForYielding();
            }

        public void CalculateYieldingMomentStrengths()
            {
            m_designer2007.CalculateYieldingMomentStrengths();
            }

        public void CalculateLTBCriticalBucklingStressMajorAxis()
            {
            m_designer2007.CalculateLTBCriticalBucklingStressMajorAxis();
            }

        public void CalculateLTBCriticalBucklingStressMinorAxis()
            {
            m_designer2007.CalculateLTBCriticalBucklingStressMinorAxis();
            }

        public void CalculateLateralTorsionalBucklingMomentStrengthMajorAxis()
            {
            m_designer2007.CalculateLateralTorsionalBucklingMomentStrengthMajorAxis();
            }

        public void CalculateLateralTorsionalBucklingMomentStrengthMinorAxis()
            {
            m_designer2007.CalculateLateralTorsionalBucklingMomentStrengthMinorAxis();
            }

        public void CalculateLateralTorsionalBucklingParametersAndStressesAboutMajorAxis()
            {
            m_designer2007.CalculateLateralTorsionalBucklingParametersAndStressesAboutMajorAxis();
            }

        public void CalculateLateralTorsionalBucklingParametersAndStressesAboutMinorAxis()
            {
            m_designer2007.CalculateLateralTorsionalBucklingParametersAndStressesAboutMinorAxis();
            }

        public void CalculateTubularSectionModulus()
            {
            m_designer2007.CalculateTubularSectionModulus();
            }

        public void CalculateTubularFlexuralStresses()
            {
            m_designer2007.CalculateTubularFlexuralStresses();
            }

        public void CalculateTubularFlexuralMomentStrenghts()
            {
            m_designer2007.CalculateTubularFlexuralMomentStrenghts();
            }

        /// <summary>
        /// The name is forwarded exactly as the wrapped designer spells it. Renaming this method
        /// alone keeps the call working but breaks any caller that uses the current name.
        /// </summary>
        public void CalculateReducedBendingStrengtDueRotationalStiffness()
            {
            m_designer2007.CalculateReducedBendingStrengtDueRotationalStiffness();
            }

        public void CalculateParametersToReduceStrengthDueToRotationalStiffness()
            {
            m_designer2007.CalculateParametersToReduceStrengthDueToRotationalStiffness();
            }

        public void CalculateFlexuralUsingFullSectionModulusForExtremeTensionFibre()
            {
            m_designer2007.CalculateFlexuralUsingFullSectionModulusForExtremeTensionFibre();
            }

        public void CalculateDistortionalBucklingStrength()
            {
            m_designer2007.CalculateDistortionalBucklingStrength();
            }

        #region Fill Results Helper Functions
        /// <summary>
        /// Fill methods compute nothing themselves. They pass the as-cast results and the same
        /// index to the 2007 fill method of the same name, which copies the values held by the
        /// wrapped designer into that slot.
        /// </summary>
        public void FillEffectiveSectionPropertiesAtFyResults(IMemberDesignResults2012 results, int index)
            {
            m_designer2007.FillEffectiveSectionPropertiesAtFyResults(results as IMemberDesignResults2007, index);
            }

        public void FillEffectiveSectionModulusForYieldingResults(IMemberDesignResults2012 results, int index)
            {
            m_designer2007.FillEffectiveSectionModulusForYieldingResults(results as IMemberDesignResults2007, index);
            }

        public void FillYieldingMomentStrengthsResults(IMemberDesignResults2012 results, int index)
            {
            m_designer2007.FillYieldingMomentStrengthsResults(results as IMemberDesignResults2007, index);
            }

        public void FillLateralTorsionalBucklingParametersAboutMajorAxisResults(IMemberDesignResults2012 results, int index)
            {
            m_designer2007.FillLateralTorsionalBucklingParametersAboutMajorAxisResults(results as IMemberDesignResults2007, index);
            }

        public void FillLateralTorsionalBucklingParametersAboutMinorAxisResults(IMemberDesignResults2012 results, int index)
            {
            m_designer2007.FillLateralTorsionalBucklingParametersAboutMinorAxisResults(results as IMemberDesignResults2007, index);
            }

        public void FillLateralTorsionalBucklingMajorAxisStrengthsResults(IMemberDesignResults2012 results, int index)
            {
            m_designer2007.FillLateralTorsionalBucklingMajorAxisStrengthsResults(results as IMemberDesignResults2007, index);
            }

        public void FillLateralTorsionalBucklingMinorAxisStrengthsResults(IMemberDesignResults2012 results, int index)
            {
            m_designer2007.FillLateralTorsionalBucklingMinorAxisStrengthsResults(results as IMemberDesignResults2007, index);
            }

        public void FillTubularSectionResults(IMemberDesignResults2012 results, int index)
            {
            m_designer2007.FillTubularSectionResults(results as IMemberDesignResults2007, index);
            }

        public void FillBendingStrengthReductionDueRotationalStiffnessResults(IMemberDesignResults2012 results, int index)
            {
            m_designer2007.FillBendingStrengthReductionDueRotationalStiffnessResults(results as IMemberDesignResults2007, index);
            }

        public void FillBendingStrengthReductionDueRotationalStiffnessParametersResults(IMemberDesignResults2012 results, int index)
            {
            m_designer2007.FillBendingStrengthReductionDueRotationalStiffnessParametersResults(results as IMemberDesignResults2007, index);
            }

        /// <summary>
        /// Like the other fills, this one writes whatever distortional buckling values the wrapped
        /// designer holds at the moment of the call.
        /// </summary>
        public void FillDistortionalBucklingResults(IMemberDesignResults2012 results, int index)
            {
            m_designer2007.FillDistortionalBucklingResults(results as IMemberDesignResults2007, index);
            }
        #endregion

        #region Accesors
        /// <summary>
        /// Every accessor reads the wrapped designer's property on each get, with no caching here.
        /// A value read before its calculation has run reflects whatever the 2007 designer held at
        /// that time.
        /// </summary>
        public CIntermediateResult Sex { get { return m_designer2007.Sex; } }
        public CIntermediateResult Fc { get { return m_designer2007.Fc; } }
        public CIntermediateResult Fcy { get { return m_designer2007.Fcy; } }
        public CIntermediateResult Fex { get { return m_designer2007.Fex; } }
        public CIntermediateResult Fey { get { return m_designer2007.Fey; } }
        public CIntermediateResult BendingCapacityReductionFactor { get { return m_designer2007.BendingCapacityReductionFactor; } }
        public CIntermediateResult Mnxo { get { return m_designer2007.Mnxo; } }
        /// <summary>
        /// The capacities come straight from the wrapped designer, so a combined-forces check that
        /// receives this object sees capacities from the same 2007 bending run that produced the
        /// fills above.
        /// </summary>
        public CCapacity PhiMnxo { get { return m_designer2007.PhiMnxo; } }
        public CCapacity PhiMnyo { get { return m_designer2007.PhiMnyo; } }
        public CCapacity PhiMnx { get { return m_designer2007.PhiMnx; } }
        public CCapacity PhiMny { get { return m_designer2007.PhiMny; } }
        public CCapacity PhiMnxt { get { return m_designer2007.PhiMnxt; } }
        public CCapacity PhiMnyt { get { return m_designer2007.PhiMnyt; } }
        #endregion
        }
    }
