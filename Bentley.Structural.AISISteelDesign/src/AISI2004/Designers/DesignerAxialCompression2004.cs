/*
 * Computes the axial compression design strength of a steel member as a chain of intermediate
 * results. Each result comes from a private getter run through the shared CResultCalculator and is
 * kept in a field. InternalDesign runs the public steps in a fixed order: flexural buckling stress
 * per axis, then torsional or flexural-torsional buckling stress, then the combined elastic stress
 * Fe with LambdaC and the nominal stress Fn, then the effective area, then Pn with PhiPn, and
 * finally Pno with PhiPno from an effective area at yield. Later getters read fields written by
 * earlier steps, so the order must be kept. InternalAssignResults copies the fields into a results
 * object at an index, and the public properties expose Fn, Ae, Pn, PhiPn and PhiPno for
 * combined-force checks.
 */
using System;
using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using Bentley.Structural.AISISteelDesign.EffectiveSectionCalculator;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Designers
{
    /// <summary>
    /// The inputs and every intermediate value live in fields, so one instance carries the state of
    /// one design run for one member and force.
    /// </summary>
    internal class DesignerAxialCompression2004 : Designer<Member2004, IMemberDesignResults2004>, ICombinedForcesAxialCompressionCapacities2004
    {
        private readonly IDesignCode2004 m_designCode;
        private readonly CResultCalculator m_resultCalculator;
        private readonly Force m_force;
        private readonly IStabilityResults2004 m_stabilityResults;

        /// <summary>
        /// Effective section at the axial force derived from Fn; it is set only when the member's
        /// effective-section calculation applies, otherwise Ae comes from the Ao and R chain
        /// instead.
        /// </summary>
        private IEffectiveSectionProperties m_effectiveSectionProperties;
        /// <summary>
        /// Separate effective section at yield stress, used only to obtain Pno.
        /// </summary>
        private IEffectiveSectionProperties m_effectiveSectionPropertiesForPno;
        /// <summary>
        /// Ao is set only on the branch of CalculateEffectiveArea where the effective-section
        /// calculation does not apply; GetPno reads it on that same branch.
        /// </summary>
        private CIntermediateResult m_Ao;
        private CIntermediateResult m_R;
        private CIntermediateResult m_Ae;
        private CIntermediateResult m_Kx;
        private CIntermediateResult m_Lx;
        private CIntermediateResult m_EffectiveSlendernessRatiox;
        private CIntermediateResult m_FeFlexuralBucklingx;
        private CIntermediateResult m_Ky;
        private CIntermediateResult m_Ly;
        private CIntermediateResult m_EffectiveSlendernessRatioy;
        private CIntermediateResult m_FeFlexuralBucklingy;
        private CIntermediateResult m_Kz;
        private CIntermediateResult m_Lz;
        private CIntermediateResult m_Sigma_t;
        private CIntermediateResult m_Sigma_ex;
        private CIntermediateResult m_Beta;
        private CIntermediateResult m_FeTorsionalOrFlexuralTorsionalBuckling;
        private CIntermediateResult m_Fe;
        private CIntermediateResult m_LambdaC;
        private CIntermediateResult m_Fn;
        private CIntermediateResult m_Pn;
        private CCapacity m_PhiPn;
        private CIntermediateResult m_AeFy;
        private CIntermediateResult m_Pno;
        private CCapacity m_PhiPno;



        /// <summary>
        /// Supplies the axial force for the effective-section calculation: the force matching
        /// stress Fn when Fn exists, otherwise the stability results' PampCompression.
        /// CalculateEffectiveArea calls this, so running it before
        /// CalculateNominalAxialCompressionStress would use the fallback.
        /// </summary>
        private double GetAxialForceDueToFnStress()
        {
            if (m_Fn != null)
            {
                return GetMember().AxialForceDueToFnStress(m_Fn.Value);
            }
            else
            {
                return m_stabilityResults.PampCompression;
            }
        }

        private double? GetAe()
        {
            if (m_effectiveSectionProperties == null)
            {
                return null;
            }
            else
            {
                return m_effectiveSectionProperties.Ae;
            }
        }

        private double? GetAo()
        {
            return GetMember().ReducedAreaAo();
        }

        private double? GetAreaOfCrossSection()
        {
            return GetMember().AreaOfCrossSection();
        }

        /// <summary>
        /// Reads both flexural Fe fields, so both axis slenderness ratios must have exceeded 0.01
        /// in CalculateFlexuralBucklingStressBothAxis. R is based on the smaller stress: with Fex
        /// 300 and Fey 180, CoefficientR receives 180.
        /// </summary>
        private double? GetR()
        {
            return GetMember().CoefficientR(Math.Min(m_FeFlexuralBucklingx.Value, m_FeFlexuralBucklingy.Value));
        }

        private double? GetAeForClosedCyllindricalTubularMembers()
        {
            return GetMember().AeForCyllindricalTubularMembers(m_Ao.Value, m_R.Value);
        }

        /// <summary>
        /// Ao and R must be computed before Ae, because the Ae getter reads both of their values.
        /// </summary>
        private void CalculateEffectiveAreaForClosedCyllindricalTubularMembers()
        {
            m_Ao = m_resultCalculator.CalculateIntermediateResult(GetAo);
            m_R = m_resultCalculator.CalculateIntermediateResult(GetR);
            m_Ae = m_resultCalculator.CalculateIntermediateResult(GetAeForClosedCyllindricalTubularMembers);
        }

        private double? GetKx()
        {
            return GetMember().Kx();
        }

        private double? GetLx()
        {
            return GetMember().UnbracedLengthx();
        }

        private double? GetEffectiveSlendernessx()
        {
            return GetMember().EffectiveSlendernessRatiox(m_Kx.Value, m_Lx.Value);
        }

        private double? GetFeFlexuralBucklingx()
        {
            return GetMember().FeElasticFlexuralBucklingStress(m_EffectiveSlendernessRatiox.Value);
        }

        private double? GetKy()
        {
            return GetMember().Ky();
        }

        private double? GetLy()
        {
            return GetMember().UnbracedLengthy();
        }

        private double? GetEffectiveSlendernessy()
        {
            return GetMember().EffectiveSlendernessRatioy(m_Ky.Value, m_Ly.Value);
        }

        private double? GetFeFlexuralBucklingy()
        {
            return GetMember().FeElasticFlexuralBucklingStress(m_EffectiveSlendernessRatioy.Value);
        }


        private double? GetKz()
        {
            return GetMember().Kz();
        }

        private double? GetLz()
        {
            return GetMember().UnbracedLengthz();
        }

        /// <summary>
        /// Reads the x-axis slenderness ratio, so the flexural step must already have run.
        /// </summary>
        private double? GetSigma_ex()
        {
            return GetMember().Sigma_ex(m_EffectiveSlendernessRatiox.Value);
        }

        private double? GetSigma_t()
        {
            return GetMember().Sigma_t();
        }

        private double? GetBeta()
        {
            return GetMember().CoefficientBeta();
        }

        /// <summary>
        /// The singly symmetric branch needs Beta and Sigma_ex, which are computed only for that
        /// symmetry; every other section uses Sigma_t alone.
        /// </summary>
        private double? GetFeTorsionalOrFlexuralTorsionalBuckling()
        {
            if (GetMember().GetSectionSymmetry() == SectionSymmetry.SinglySymmetric)
            {
                return GetMember().FeElasticTorsionalOrFlexuralTorsionalBucklingStress(m_Beta.Value, m_Sigma_ex.Value, m_Sigma_t.Value);
            }
            return GetMember().FeElasticTorsionalOrFlexuralTorsionalBucklingStress(m_Sigma_t.Value);
        }


        /// <summary>
        /// Chooses the elastic buckling stress from whichever of the three candidate stresses were
        /// computed. A single one is used directly. Both flexural stresses go to the box or tubular
        /// formula, x with torsional to CaseB, y with torsional to CaseC, and all three to CaseA.
        /// With none present it returns null, and the guards in the LambdaC, Fn, Pn and PhiPn
        /// getters then return null too.
        /// </summary>
        private double? GetFe()
        {
            if (m_FeFlexuralBucklingx == null && m_FeFlexuralBucklingy == null && m_FeTorsionalOrFlexuralTorsionalBuckling == null)
            {
                return null;
            }
            if (m_FeFlexuralBucklingx != null && m_FeFlexuralBucklingy == null && m_FeTorsionalOrFlexuralTorsionalBuckling == null)
            {
                return m_FeFlexuralBucklingx.Value;
            }
            if (m_FeFlexuralBucklingx == null && m_FeFlexuralBucklingy != null && m_FeTorsionalOrFlexuralTorsionalBuckling == null)
            {
                return m_FeFlexuralBucklingy.Value;
            }
            if (m_FeFlexuralBucklingx == null && m_FeFlexuralBucklingy == null && m_FeTorsionalOrFlexuralTorsionalBuckling != null)
            {
                return m_FeTorsionalOrFlexuralTorsionalBuckling.Value;
            }
            if (m_FeFlexuralBucklingx != null && m_FeFlexuralBucklingy != null && m_FeTorsionalOrFlexuralTorsionalBuckling == null)
            {
                return GetMember().FeElasticBucklingStressForBoxOrTubularMembers(m_FeFlexuralBucklingx.Value, m_FeFlexuralBucklingy.Value);
            }
            if (m_FeFlexuralBucklingx != null && m_FeFlexuralBucklingy == null && m_FeTorsionalOrFlexuralTorsionalBuckling != null)
            {
                return GetMember().FeElasticBucklingStressCaseB(m_FeFlexuralBucklingx.Value, m_FeTorsionalOrFlexuralTorsionalBuckling.Value);
            }
            if (m_FeFlexuralBucklingx == null && m_FeFlexuralBucklingy != null && m_FeTorsionalOrFlexuralTorsionalBuckling != null)
            {
                return GetMember().FeElasticBucklingStressCaseC(m_FeFlexuralBucklingy.Value, m_FeTorsionalOrFlexuralTorsionalBuckling.Value);
            }
            if (m_FeFlexuralBucklingx != null && m_FeFlexuralBucklingy != null && m_FeTorsionalOrFlexuralTorsionalBuckling != null)
            {
                return GetMember().FeElasticBucklingStressCaseA(m_FeFlexuralBucklingx.Value, m_FeFlexuralBucklingy.Value, m_FeTorsionalOrFlexuralTorsionalBuckling.Value);
            }
            return null;
        }

        private double? GetLambdaC()
        {
            if (m_Fe == null)
            {
                return null;
            }
            return GetMember().LambdaC(m_Fe.Value);
        }

        private double? GetFn()
        {
            if (m_LambdaC == null)
            {
                return null;
            }
            return GetMember().FnNominalBucklingStress(m_LambdaC.Value);
        }
        /// <summary>
        /// Without Ae, the one-argument overload is used; when Ae exists, the overload taking the
        /// effective area is used.
        /// </summary>
        private double? GetPn()
        {
            if (m_Fn == null)
            {
                return null;
            }
            if (m_Ae == null)
            {
                return GetMember().PnNominalCompressiveStrength(m_Fn.Value);
            }
            return GetMember().PnNominalCompressiveStrength(m_Fn.Value, m_Ae.Value);
        }
        /// <summary>
        /// PhiPn and PhiPno both come from the design code's DesignAxialCompressionStrength,
        /// applied to Pn and Pno respectively.
        /// </summary>
        private double? GetPhiPn()
        {
            if (m_Pn == null)
            {
                return null;
            }
            return m_designCode.DesignAxialCompressionStrength(m_Pn.Value);
        }
        private double? GetAeFy()
        {
            if (m_effectiveSectionPropertiesForPno == null)
            {
                return null;
            }
            return m_effectiveSectionPropertiesForPno.Ae;
        }
        /// <summary>
        /// The effective area at yield is used when the effective-section calculation applies;
        /// otherwise Ao is used, which CalculateEffectiveArea sets under that same condition, so
        /// CalculateEffectiveArea must run before CalculatePhiPno.
        /// </summary>
        private double? GetPno()
        {
            if (m_AeFy == null)
            {
                return null;
            }
            if (GetMember().IsEffectiveSectionCalculationApply())
            {
                return GetMember().Pno(m_AeFy.Value);
            }
            else
            {
                return GetMember().Pno(m_Ao.Value);
            }
        }
        private double? GetPhiPno()
        {
            if (m_Pno == null)
            {
                return null;
            }
            return m_designCode.DesignAxialCompressionStrength(m_Pno.Value);
        }


        /// <summary>
        /// Only Pn and PhiPn are written; Pno and PhiPno never reach the results object.
        /// </summary>
        private void FillAxialCompressionCapacityResults(IMemberDesignResults2004 results, int index)
        {
            results.AxialCompressionIntermediateResults.PnNominalCompression[index] = m_Pn;
            results.AxialCompressionCapacities.PhiPnAxialCompression[index] = m_PhiPn;
        }

        public CIntermediateResult Fn
        {
            get
            {
                return m_Fn;
            }

        }

        public CIntermediateResult Ae
        {
            get
            {
                return m_Ae;
            }
        }
        public CIntermediateResult Pn
        {
            get
            {
                return m_Pn;
            }
        }

        public CCapacity PhiPn
        {
            get
            {
                return m_PhiPn;
            }
        }
        /// <summary>
        /// PhiPno is available only through this property, since InternalAssignResults does not
        /// store it.
        /// </summary>
        public CCapacity PhiPno
        {
            get
            {
                return m_PhiPno;
            }
        }
        public DesignerAxialCompression2004(IDesignCode2004 designCode, CResultCalculator resultCalculator, Member2004 member, Force force, IStabilityResults2004 stabilityResults)
            : base(member, force)
        {
            m_designCode = designCode;
            m_resultCalculator = resultCalculator;
            m_force = force;
            m_stabilityResults = stabilityResults;
        }

        /// <summary>
        /// K and L for both axes are gathered before the slenderness ratios that read them. An
        /// axis's Fe is computed only when its slenderness exceeds 0.01; a ratio of 0 leaves that
        /// field unassigned, so GetFe treats the axis as absent.
        /// </summary>
        public void CalculateFlexuralBucklingStressBothAxis()
        {
            m_Kx = m_resultCalculator.CalculateIntermediateResult(GetKx);
            m_Lx = m_resultCalculator.CalculateIntermediateResult(GetLx);

            m_Ky = m_resultCalculator.CalculateIntermediateResult(GetKy);
            m_Ly = m_resultCalculator.CalculateIntermediateResult(GetLy);

            m_EffectiveSlendernessRatiox = m_resultCalculator.CalculateIntermediateResult(GetEffectiveSlendernessx);
            m_EffectiveSlendernessRatioy = m_resultCalculator.CalculateIntermediateResult(GetEffectiveSlendernessy);


            if (m_EffectiveSlendernessRatiox != null && m_EffectiveSlendernessRatiox.Value > 0.01)
            {
                m_FeFlexuralBucklingx = m_resultCalculator.CalculateIntermediateResult(GetFeFlexuralBucklingx);
            }
            if (m_EffectiveSlendernessRatioy != null && m_EffectiveSlendernessRatioy.Value > 0.01)
            {
                m_FeFlexuralBucklingy = m_resultCalculator.CalculateIntermediateResult(GetFeFlexuralBucklingy);
            }

        }
        /// <summary>
        /// Runs only when the member reports that torsional or flexural-torsional buckling applies;
        /// otherwise these fields stay unassigned and GetFe relies on the flexural values alone.
        /// Sigma_ex and Beta are computed only for singly symmetric sections, matching the branch
        /// in the Fe getter. Sigma_t must be set before the final stress.
        /// </summary>
        public void CalculateTorsionalOrFlexuralTorsionalBucklingStress()
        {
            if (GetMember().TorsionalOrFlexuralTorsionalBucklingApply())
            {
                m_Kz = m_resultCalculator.CalculateIntermediateResult(GetKz);
                m_Lz = m_resultCalculator.CalculateIntermediateResult(GetLz);
                if (GetMember().GetSectionSymmetry() == SectionSymmetry.SinglySymmetric)
                {
                    m_Sigma_ex = m_resultCalculator.CalculateIntermediateResult(GetSigma_ex);
                    m_Beta = m_resultCalculator.CalculateIntermediateResult(GetBeta);
                }
                m_Sigma_t = m_resultCalculator.CalculateIntermediateResult(GetSigma_t);
                m_FeTorsionalOrFlexuralTorsionalBuckling = m_resultCalculator.CalculateIntermediateResult(GetFeTorsionalOrFlexuralTorsionalBuckling);
            }
        }

        /// <summary>
        /// Fe, LambdaC and Fn must run in this order, because each getter reads the field set just
        /// before it.
        /// </summary>
        public void CalculateNominalAxialCompressionStress()
        {
            m_Fe = m_resultCalculator.CalculateIntermediateResult(GetFe);
            m_LambdaC = m_resultCalculator.CalculateIntermediateResult(GetLambdaC);
            m_Fn = m_resultCalculator.CalculateIntermediateResult(GetFn);
        }

        /// <summary>
        /// Needs Fn and Ae, so it must follow both CalculateNominalAxialCompressionStress and
        /// CalculateEffectiveArea; Pn must be set before PhiPn reads it.
        /// </summary>
        private void CalculateAxialCompressionCapacity()
        {
            m_Pn = m_resultCalculator.CalculateIntermediateResult(GetPn);
            m_PhiPn = m_resultCalculator.CalculateCapacity(GetPhiPn, m_stabilityResults.PampCompression);
        }

        /// <summary>
        /// When the effective-section calculation applies, Ae comes from an effective section at
        /// the Fn-derived axial force, with zero passed for the two middle arguments. Otherwise the
        /// Ao, R and Ae chain runs, which needs both flexural Fe values.
        /// </summary>
        public void CalculateEffectiveArea()
        {
            if (GetMember().IsEffectiveSectionCalculationApply())
            {
                m_effectiveSectionProperties = GetMember().GetEffectiveSection(GetAxialForceDueToFnStress(), 0, 0, GetMember().IsLocalAxisCompressionDesign);
                m_Ae = m_resultCalculator.CalculateIntermediateResult(GetAe);
            }
            else
            {
                CalculateEffectiveAreaForClosedCyllindricalTubularMembers();
            }
        }


        /// <summary>
        /// Stored in its own field so this yield-stress section does not overwrite the one at the
        /// Fn-derived force.
        /// </summary>
        public void CalculateEffectiveAreaForFyStress()
        {
            m_effectiveSectionPropertiesForPno = GetMember().GetEffectiveSectionForPno(false);
            m_AeFy = m_resultCalculator.CalculateIntermediateResult(GetAeFy);
        }

        public void CalculatePhiPno()
        {
            m_Pno = m_resultCalculator.CalculateIntermediateResult(GetPno);
            m_PhiPno = m_resultCalculator.CalculateCapacity(GetPhiPno, m_stabilityResults.PampCompression);

        }
        /// <summary>
        /// The order matters: each step reads fields written by the steps before it.
        /// </summary>
        protected override void InternalDesign()
        {
            CalculateFlexuralBucklingStressBothAxis();
            CalculateTorsionalOrFlexuralTorsionalBucklingStress();
            CalculateNominalAxialCompressionStress();
            CalculateEffectiveArea();
            CalculateAxialCompressionCapacity();
            CalculateEffectiveAreaForFyStress();
            CalculatePhiPno();
        }

        /// <summary>
        /// Copies every intermediate group except Pno and PhiPno into the results at Index.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults2004 Results, int Index)
        {
            FillFlexuralBucklingStressResults(Results, Index);
            FillTorsionalOrFlexuralTorsionalBucklingStressResults(Results, Index);
            FillNominalAxialCompressionStressResults(Results, Index);
            FillEffectiveAreaResults(Results, Index);
            FillAxialCompressionCapacityResults(Results, Index);
        }


        /// <summary>
        /// Fields are written as they stand, so an axis whose Fe was skipped is stored as whatever
        /// that field holds, which is null on a fresh instance.
        /// </summary>
        public void FillFlexuralBucklingStressResults(IMemberDesignResults2004 results, int index)
        {
            results.AxialCompressionIntermediateResults.Kx[index] = m_Kx;
            results.AxialCompressionIntermediateResults.Lx[index] = m_Lx;
            results.AxialCompressionIntermediateResults.effectiveSlendernessx[index] = m_EffectiveSlendernessRatiox;
            results.AxialCompressionIntermediateResults.FeFlexuralBucklingX[index] = m_FeFlexuralBucklingx;

            results.AxialCompressionIntermediateResults.Ky[index] = m_Ky;
            results.AxialCompressionIntermediateResults.Ly[index] = m_Ly;
            results.AxialCompressionIntermediateResults.effectiveSlendernessy[index] = m_EffectiveSlendernessRatioy;
            results.AxialCompressionIntermediateResults.FeFlexuralBucklingY[index] = m_FeFlexuralBucklingy;
        }

        public void FillTorsionalOrFlexuralTorsionalBucklingStressResults(IMemberDesignResults2004 results, int index)
        {
            results.AxialCompressionIntermediateResults.Kz[index] = m_Kz;
            results.AxialCompressionIntermediateResults.Lz[index] = m_Lz;

            results.AxialCompressionIntermediateResults.SigmaEx[index] = m_Sigma_ex;
            results.AxialCompressionIntermediateResults.Beta[index] = m_Beta;
            results.AxialCompressionIntermediateResults.SigmaT[index] = m_Sigma_t;
            results.AxialCompressionIntermediateResults.FeTorsionalOrFlexuralTorsionalBuckling[index] = m_FeTorsionalOrFlexuralTorsionalBuckling;
        }

        public void FillNominalAxialCompressionStressResults(IMemberDesignResults2004 results, int index)
        {
            results.AxialCompressionIntermediateResults.FeElasticBuckling[index] = m_Fe;
            results.AxialCompressionIntermediateResults.LambdaC[index] = m_LambdaC;
            results.AxialCompressionIntermediateResults.FnNominalBuckling[index] = m_Fn;
        }
        public void FillEffectiveAreaResults(IMemberDesignResults2004 results, int index)
        {
            results.AxialCompressionIntermediateResults.Ao[index] = m_Ao;
            results.AxialCompressionIntermediateResults.R[index] = m_R;
            results.AxialCompressionIntermediateResults.Ae[index] = m_Ae;
        }
    }
}
