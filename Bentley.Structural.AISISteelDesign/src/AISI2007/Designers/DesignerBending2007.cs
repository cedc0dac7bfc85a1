/*
 * Adds the distortional-buckling flexural check to bending design by wrapping a
 * DesignerBending2004 that does every other bending step. Design runs the wrapped designer first
 * and then the distortional-buckling chain, where each member field is filled by a getter that
 * reads fields set earlier in the same chain. The major-axis capacity PhiMnx exposed to
 * combined-force checks mixes the 2004 capacity with the distortional one. Result assignment
 * copies the 2004 results and then the distortional-buckling results into the same index.
 */
using Bentley.Structural.SteelDesign;
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2004;
using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2004.Designers;
using Bentley.Structural.AISISteelDesign.AISI2007.Member;

namespace Bentley.Structural.AISISteelDesign.AISI2007.Designers
{
    /// <summary>
    /// Implements ICombinedForcesBendingCapacities2004, so the combined-forces designer can read
    /// these capacities in place of the 2004 designer's own.
    /// </summary>
    internal class DesignerBending2007 : Designer<Member.Member2007, IMemberDesignResults2007>, ICombinedForcesBendingCapacities2004
    {
        /// <summary>
        /// Kept as the 2007 interface because only it offers
        /// DesignFlexureStrengthForDistortionalBuckling; the wrapped designer receives the same
        /// object cast to the 2004 interface.
        /// </summary>
        private readonly IDesignCode2007 m_designCode;
        private readonly CResultCalculator m_resultCalculator;
        /// <summary>
        /// Owns every bending calculation shared with the 2004 edition; most public members here
        /// forward to it unchanged.
        /// </summary>
        private readonly DesignerBending2004 m_designer2004;
        private readonly IStabilityResults2004 m_stabilityResults;
        /// <summary>
        /// Set only by CalculateDistortionalBucklingStrength and stays null until that method runs
        /// past its applicability check.
        /// </summary>
        private CCapacity m_PhiMnDistortionalBuckling;
        /// <summary>
        /// Intermediate values of the distortional-buckling chain, each produced by the matching
        /// Get method and later copied to the results by FillDistortionalBucklingResults.
        /// </summary>
        private CIntermediateResult m_Sfy;
        private CIntermediateResult m_Myielding;
        private CIntermediateResult m_Sf;
        private CIntermediateResult m_Mcrd;
        private CIntermediateResult m_Lambdad;
        private CIntermediateResult m_Fd;
        private CIntermediateResult m_Beta;
        private CIntermediateResult m_kphi;
        private CIntermediateResult m_kphife;
        private CIntermediateResult m_kphiwe;
        private CIntermediateResult m_kphifg;
        private CIntermediateResult m_kphiwg;
        private CIntermediateResult m_Lminimum;
        private CIntermediateResult m_Lcr;
        private CIntermediateResult m_Lm;
        private CIntermediateResult m_MnDistortionalBuckling;

        public CIntermediateResult Sex => m_designer2004.Sex;
        public CIntermediateResult Fc => m_designer2004.Fc;
        public CIntermediateResult Fcy => m_designer2004.Fcy;
        public CIntermediateResult Fex => m_designer2004.Fex;
        public CIntermediateResult Fey => m_designer2004.Fey;
        public CIntermediateResult BendingCapacityReductionFactor => m_designer2004.BendingCapacityReductionFactor;
        public CIntermediateResult Mnxo => m_designer2004.Mnxo;
        public CCapacity PhiMnxo => m_designer2004.PhiMnxo;
        public CCapacity PhiMnyo => m_designer2004.PhiMnyo;
        /// <summary>
        /// Only PhiMnx differs from the 2004 designer: the other forwarded properties ignore
        /// distortional buckling.
        /// </summary>
        public CCapacity PhiMnx
        {
            get
            {
                // Feeds the 2004 major-axis capacity and the distortional-buckling capacity into
                // one CCriticalCapacity and returns its critical result, so combined checks that
                // read PhiMnx also see distortional buckling.
                CCriticalCapacity criticalCapacity = default(CCriticalCapacity);
                criticalCapacity.Add(m_designer2004.PhiMnx);
                criticalCapacity.Add(m_PhiMnDistortionalBuckling);
                return criticalCapacity.CriticalCapacity;
            }
        } 
        public CCapacity PhiMny => m_designer2004.PhiMny;
        public CCapacity PhiMnxt => m_designer2004.PhiMnxt;
        public CCapacity PhiMnyt => m_designer2004.PhiMnyt;

        /// <summary>
        /// Chooses the local-axis or global moment by the member's IsLocalAxisBendingDesign flag; a
        /// zero moment counts as positive.
        /// </summary>
        private bool IsPositiveMomentxx()
        {
            if (GetMember().IsLocalAxisBendingDesign)
                return (GetForceMrLocal() >= 0.0);
            return (GetForceMr() >= 0.0);
        }

        /// <summary>
        /// The moment demand compared against the distortional-buckling capacity, taken from the
        /// shared stability results on the axis system the member is designed in.
        /// </summary>
        private double GetForceMxx()
        {
            if (GetMember().IsLocalAxisBendingDesign)
                return m_stabilityResults.MampxLocal;
            return m_stabilityResults.Mampx;
        }

        /// <summary>
        /// GetForceM0x and GetForceM100x choose local or global end moments the same way, and feed
        /// only the Beta calculation.
        /// </summary>
        private double GetForceM0x()
        {
            if (GetMember().IsLocalAxisBendingDesign)
                return GetM0rLocal();
            return GetM0r();
        }

        private double GetForceM100x()
        {
            if (GetMember().IsLocalAxisBendingDesign)
                return GetM100rLocal();
            return GetM100r();
        }

        private double? GetSfy()
        {
            return GetMember().SfyElasticSectionModulus();
        }

        private double? GetMyielding()
        {
            return GetMember().YieldingMoment(IntermediateResultToNullable(m_Sfy));
        }

        /// <summary>
        /// The moment sign picks which fiber is in compression, so a sign change in the demand can
        /// change the section modulus used in Mcrd.
        /// </summary>
        private double? GetSf()
        {
            return GetMember().ElasticSectionModulusRelativeToCompressionFiberAboutMajorAxis(IsPositiveMomentxx());
        }

        private double? GetLcr()
        {
            return GetMember().CriticalDistortionalBucklingLength();
        }

        /// <summary>
        /// Reads m_Lminimum and m_Lm, so it is valid only after both have been computed in the
        /// current chain.
        /// </summary>
        private double? GetBeta()
        {
            return GetMember().GetBetaValue(IntermediateResultToNullable(m_Lminimum), IntermediateResultToNullable(m_Lm), GetForceM0x(), GetForceM100x());
        }

        /// <summary>
        /// Depends on m_Lcr, and GetLminimum in turn depends on both m_Lcr and this result.
        /// </summary>
        private double? GetLm()
        {
            return GetMember().LmDistance(IntermediateResultToNullable(m_Lcr));
        }

        private double? GetLminimum()
        {
            return GetMember().Lminimum(IntermediateResultToNullable(m_Lcr), IntermediateResultToNullable(m_Lm));
        }

        private double? Getkphi()
        {
            return GetMember().KphiStiffness();
        }

        /// <summary>
        /// The four kphi* stiffness getters below all read m_Lminimum and must run after it.
        /// </summary>
        private double? Getkphife()
        {
            return GetMember().KphifeStiffness(IntermediateResultToNullable(m_Lminimum));
        }

        private double? Getkphiwe()
        {
            return GetMember().KphiweStiffness(IntermediateResultToNullable(m_Lminimum));
        }

        private double? Getkphifg()
        {
            return GetMember().KphifgStiffness(IntermediateResultToNullable(m_Lminimum));
        }

        private double? Getkphiwg()
        {
            return GetMember().KphiwgStiffness(IntermediateResultToNullable(m_Lminimum));
        }

        /// <summary>
        /// Combines Beta and all five rotational stiffness results, so it must follow every one of
        /// them.
        /// </summary>
        private double? GetFd()
        {
            return GetMember().FdElasticDistortionalBucklingStress(IntermediateResultToNullable(m_Beta), IntermediateResultToNullable(m_kphife), IntermediateResultToNullable(m_kphiwe), IntermediateResultToNullable(m_kphi), IntermediateResultToNullable(m_kphifg), IntermediateResultToNullable(m_kphiwg));
        }

        private double? GetMcrd()
        {
            return GetMember().Mcrd(IntermediateResultToNullable(m_Sf), IntermediateResultToNullable(m_Fd));
        }

        /// <summary>
        /// Uses the yield moment and Mcrd; GetMnDistortionalBuckling then uses this ratio together
        /// with the same two moments.
        /// </summary>
        private double? GetLambdad()
        {
            return GetMember().LambdadMomentRatio(IntermediateResultToNullable(m_Myielding), IntermediateResultToNullable(m_Mcrd));
        }

        private double? GetMnDistortionalBuckling()
        {
            return GetMember().MnDistortionalBuckling(IntermediateResultToNullable(m_Lambdad), IntermediateResultToNullable(m_Myielding), IntermediateResultToNullable(m_Mcrd));
        }

        /// <summary>
        /// Returns null when no nominal distortional-buckling strength exists, rather than asking
        /// the design code to factor a missing value.
        /// </summary>
        private double? GetPhiMnDistortionalBuckling()
        {
            if (m_MnDistortionalBuckling == null)
                return null;
            
            return m_designCode.DesignFlexureStrengthForDistortionalBuckling(m_MnDistortionalBuckling.Value);
        }

        /// <summary>
        /// The `as` cast passes null to the 2004 designer when the design code does not also
        /// implement IDesignCode2004.
        /// </summary>
        public DesignerBending2007(IDesignCode2007 designCode, CResultCalculator resultCalculator, Member.Member2007 member, Force force, IStabilityResults2004 stabilityResults)
            : base(member, force)
        {
            this.m_designCode = designCode;
            this.m_designer2004 = new DesignerBending2004(designCode as IDesignCode2004, resultCalculator, member, force, stabilityResults);
            this.m_resultCalculator = resultCalculator;
            this.m_stabilityResults = stabilityResults;
        }

        /// <summary>
        /// The distortional-buckling chain is added after the full 2004 design, so one Design call
        /// covers both.
        /// </summary>
        protected override void InternalDesign()
        {
            m_designer2004.Design();
            CalculateDistortionalBucklingStrength();
        }

        /// <summary>
        /// Both writes go to the same results index; the `as` cast yields null when the results
        /// object does not implement the 2004 interface.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults2007 results, int index)
        {
            m_designer2004.AssignResults(results as IMemberDesignResults2004, index);
            FillDistortionalBucklingResults(results, index);
        }

        #region Methods
        public void CalculateEffectiveSectionAtFy()
        {
            m_designer2004.CalculateEffectiveSectionAtFy();
        }

        public void CalculateEffectiveSectionAtFc()
        {
            m_designer2004.CalculateEffectiveSectionAtFc();
        }

        public void CalculateEffectiveSectionAtFcForBendingAboutY()
        {
            m_designer2004.CalculateEffectiveSectionAtFcForBendingAboutY();
        }

        public void CalculateEffectiveSectionModulusForYielding()
        {
            m_designer2004.CalculateEffectiveSectionModulusForYielding();
        }

        public void CalculateYieldingMomentStrengths()
        {
            m_designer2004.CalculateYieldingMomentStrengths();
        }

        public void CalculateLTBCriticalBucklingStressMajorAxis()
        {
            m_designer2004.CalculateLTBCriticalBucklingStressMajorAxis();
        }

        public void CalculateLTBCriticalBucklingStressMinorAxis()
        {
            m_designer2004.CalculateLTBCriticalBucklingStressMinorAxis();
        }

        public void CalculateLateralTorsionalBucklingMomentStrengthMajorAxis()
        {
            m_designer2004.CalculateLateralTorsionalBucklingMomentStrengthMajorAxis();
        }

        public void CalculateLateralTorsionalBucklingMomentStrengthMinorAxis()
        {
            m_designer2004.CalculateLateralTorsionalBucklingMomentStrengthMinorAxis();
        }

        public void CalculateLateralTorsionalBucklingParametersAndStressesAboutMajorAxis()
        {
            m_designer2004.CalculateLateralTorsionalBucklingParametersAndStressesAboutMajorAxis();
        }

        public void CalculateLateralTorsionalBucklingParametersAndStressesAboutMinorAxis()
        {
            m_designer2004.CalculateLateralTorsionalBucklingParametersAndStressesAboutMinorAxis();
        }

        public void CalculateTubularSectionModulus()
        {
            m_designer2004.CalculateTubularSectionModulus();
        }

        public void CalculateTubularFlexuralStresses()
        {
            m_designer2004.CalculateTubularFlexuralStresses();
        }

        public void CalculateTubularFlexuralMomentStrenghts()
        {
            m_designer2004.CalculateTubularFlexuralMomentStrenghts();
        }

        public void CalculateReducedBendingStrengtDueRotationalStiffness()
        {
            m_designer2004.CalculateReducedBendingStrengtDueRotationalStiffness();
        }

        public void CalculateParametersToReduceStrengthDueToRotationalStiffness()
        {
            m_designer2004.CalculateParametersToReduceStrengthDueToRotationalStiffness();
        }

        public void CalculateFlexuralUsingFullSectionModulusForExtremeTensionFibre()
        {
            m_designer2004.CalculateFlexuralUsingFullSectionModulusForExtremeTensionFibre();
        }

        /// <summary>
        /// When distortional buckling does not apply, every distortional field keeps its previous
        /// value, which is null on a fresh designer, and the fill step then writes those values.
        /// </summary>
        public void CalculateDistortionalBucklingStrength()
        {
            if (!GetMember().DistortionalBucklingApplies())
                return;

            // The order below is the dependency order: Sfy before Myielding, Lcr before Lm before
            // Lminimum, Lminimum before Beta and the kphi* stiffnesses, those before Fd, Sf and Fd
            // before Mcrd, then Lambdad, Mn and finally PhiMn. Moving a line earlier would make
            // its getter read a field not yet set in this run.
            m_Sfy = m_resultCalculator.CalculateIntermediateResult(new DResultFunction(GetSfy));
            m_Myielding = m_resultCalculator.CalculateIntermediateResult(new DResultFunction(GetMyielding));
            m_Sf = m_resultCalculator.CalculateIntermediateResult(new DResultFunction(GetSf));
            m_Lcr = m_resultCalculator.CalculateIntermediateResult(new DResultFunction(GetLcr), true);
            m_Lm = m_resultCalculator.CalculateIntermediateResult(new DResultFunction(GetLm));
            m_Lminimum = m_resultCalculator.CalculateIntermediateResult(new DResultFunction(GetLminimum));
            m_Beta = m_resultCalculator.CalculateIntermediateResult(new DResultFunction(GetBeta));
            m_kphi = m_resultCalculator.CalculateIntermediateResult(new DResultFunction(Getkphi));
            m_kphife = m_resultCalculator.CalculateIntermediateResult(new DResultFunction(Getkphife), true);
            m_kphiwe = m_resultCalculator.CalculateIntermediateResult(new DResultFunction(Getkphiwe));
            m_kphifg = m_resultCalculator.CalculateIntermediateResult(new DResultFunction(Getkphifg), true);
            m_kphiwg = m_resultCalculator.CalculateIntermediateResult(new DResultFunction(Getkphiwg));
            m_Fd = m_resultCalculator.CalculateIntermediateResult(new DResultFunction(GetFd));
            m_Mcrd = m_resultCalculator.CalculateIntermediateResult(new DResultFunction(GetMcrd));
            m_Lambdad = m_resultCalculator.CalculateIntermediateResult(new DResultFunction(GetLambdad));
            m_MnDistortionalBuckling = m_resultCalculator.CalculateIntermediateResult(new DResultFunction(GetMnDistortionalBuckling));
            // Unlike the intermediate results, this one is built as a capacity checked against the
            // moment demand from GetForceMxx.
            m_PhiMnDistortionalBuckling = m_resultCalculator.CalculateCapacity(new DResultFunction(GetPhiMnDistortionalBuckling), GetForceMxx());
        }    

        public void FillEffectiveSectionPropertiesAtFyResults(IMemberDesignResults2007 results, int index)
        {
            m_designer2004.FillEffectiveSectionPropertiesAtFyResults(results as IMemberDesignResults2004, index);
        }

        public void FillEffectiveSectionModulusForYieldingResults(IMemberDesignResults2007 results, int index)
        {
            m_designer2004.FillEffectiveSectionModulusForYieldingResults(results as IMemberDesignResults2004, index);
        }

        public void FillYieldingMomentStrengthsResults(IMemberDesignResults2007 results, int index)
        {
            m_designer2004.FillYieldingMomentStrengthsResults(results as IMemberDesignResults2004, index);
        }

        public void FillLateralTorsionalBucklingParametersAboutMajorAxisResults(IMemberDesignResults2007 results, int index)
        {
            m_designer2004.FillLateralTorsionalBucklingParametersAboutMajorAxisResults(results as IMemberDesignResults2004, index);
        }

        public void FillLateralTorsionalBucklingParametersAboutMinorAxisResults(IMemberDesignResults2007 results, int index)
        {
            m_designer2004.FillLateralTorsionalBucklingParametersAboutMinorAxisResults(results as IMemberDesignResults2004, index);
        }

        public void FillLateralTorsionalBucklingMajorAxisStrengthsResults(IMemberDesignResults2007 results, int index)
        {
            m_designer2004.FillLateralTorsionalBucklingMajorAxisStrengthsResults((results as IMemberDesignResults2004), index);
        }

        public void FillLateralTorsionalBucklingMinorAxisStrengthsResults(IMemberDesignResults2007 results, int index)
        {
            m_designer2004.FillLateralTorsionalBucklingMinorAxisStrengthsResults(results as IMemberDesignResults2004, index);
        }

        public void FillTubularSectionResults(IMemberDesignResults2007 results, int index)
        {
            m_designer2004.FillTubularSectionResults(results as IMemberDesignResults2004, index);
        }

        public void FillBendingStrengthReductionDueRotationalStiffnessResults(IMemberDesignResults2007 results, int index)
        {
            m_designer2004.FillBendingStrengthReductionDueRotationalStiffnessResults(results as IMemberDesignResults2004, index);
        }

        public void FillBendingStrengthReductionDueRotationalStiffnessParametersResults(IMemberDesignResults2007 results, int index)
        {
            m_designer2004.FillBendingStrengthReductionDueRotationalStiffnessParametersResults(results as IMemberDesignResults2004, index);
        }

       /// <summary>
       /// Writes every distortional-buckling field, null or not, into the results arrays at the
       /// given index, so an inapplicable member leaves nulls there on a fresh designer.
       /// </summary>
       public void FillDistortionalBucklingResults(IMemberDesignResults2007 results, int index)
        {
            results.BendingIntermediateResults.Sfy[index] = m_Sfy;
            results.BendingIntermediateResults.My[index] = m_Myielding;
            results.BendingIntermediateResults.Sf[index] = m_Sf;
            results.BendingIntermediateResults.Lcr[index] = m_Lcr;
            results.BendingIntermediateResults.Lm[index] = m_Lm;
            results.BendingIntermediateResults.Beta[index] = m_Beta;
            results.BendingIntermediateResults.kphife[index] = m_kphife;
            results.BendingIntermediateResults.kphiwe[index] = m_kphiwe;
            results.BendingIntermediateResults.kphi[index] = m_kphi;
            results.BendingIntermediateResults.kphifg[index] = m_kphifg;
            results.BendingIntermediateResults.kphiwg[index] = m_kphiwg;
            results.BendingIntermediateResults.Fd[index] = m_Fd;
            results.BendingIntermediateResults.Mcrd[index] = m_Mcrd;
            results.BendingIntermediateResults.Lambdad[index] = m_Lambdad;
            results.BendingIntermediateResults.MnDistortionalBuckling[index] = m_MnDistortionalBuckling;
            results.BendingCapacities.PhiMnDistortionalBucklingStrength[index] = m_PhiMnDistortionalBuckling;
        }
        #endregion
    }
}
