/*
 * Checks the C section type under the 2012 rules by wrapping a 2007 C member built from the same
 * inputs. UpdateDesignCriteria copies this object's criteria into it and has it recompute. Nearly
 * every query then forwards to it, covering geometry, web crippling, torsional and
 * lateral-torsional buckling, end-moment and Cs coefficients, distortional buckling and shear. The
 * one rule worked out locally is whether the bending reduction factor may be used. It asks the
 * 2012 design code with the section's dimensions, the material strengths and the flange stiffness
 * classification. The distortional-buckling methods form a chain whose outputs feed later inputs.
 */
using System;
using SteelSectionsLibrary;
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2007.Members;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2012.Member;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;

namespace Bentley.Structural.AISISteelDesign.AISI2012.Members
{
    internal class MemberC2012 : Member2012
    {
        private readonly ISectionColdFormedCWithoutLips m_section;
        /// <summary>
        /// The 2007 C member that does the calculations; it is refreshed only through
        /// UpdateDesignCriteria.
        /// </summary>
        private readonly MemberC2007 m_member2007;
        /// <summary>
        /// Held here as well as in the base because ReductionFactorConditionLimitsComply needs the
        /// 2012-only BendingReductionFactorConditionLimitsApply query.
        /// </summary>
        private readonly IDesignCode2012 m_designCode;
        /// <summary>
        /// Needed directly for Fy and Fu in ReductionFactorConditionLimitsComply.
        /// </summary>
        private readonly Material m_material;

        public MemberC2012(IDesignCode2012 designCode, ISectionColdFormedCWithoutLips section, Material material, double length)
            : base(designCode, section, material, length)
        {
            m_section = section;
            m_material = material;
            m_designCode = designCode;
            // The as-cast gives the wrapped member null if the design code lacks the 2007
            // interface.
            m_member2007 = new MemberC2007(designCode as IDesignCode2007, section, material, length);
        }

        public override void UpdateDesignCriteria()
        {
            // Copy before update, or the wrapped member recomputes from its previous criteria.
            CopyDesignCriteriaTo(m_member2007);
            m_member2007.UpdateDesignCriteria();
        }

        public override double FlangeToLipAngle()
        {
            return m_member2007.FlangeToLipAngle();
        }

        public override double GetSectionThickness()
        {
            return m_member2007.GetSectionThickness();
        }

        /// <summary>
        /// Together with GetSectionThickness this makes the inherited RadiusToThicknessRatio use
        /// the C section's own 2007 radius and thickness.
        /// </summary>
        public override double GetInsideBendRadiousR()
        {
            return m_member2007.GetInsideBendRadiousR();
        }

        public override double GetFlatDimensionOfFlange()
        {
            return m_member2007.GetFlatDimensionOfFlange();
        }

        public override double GetFlatDimensionOfWeb()
        {
            return m_member2007.GetFlatDimensionOfWeb();
        }

        public override ISectionCustom GetSectionCustom()
        {
            return m_member2007.GetSectionCustom();
        }

        #region (2.2.1.3) Buckling of Unstiffened Compression Flanges
        /// <summary>
        /// This result also decides the last argument of ReductionFactorConditionLimitsComply,
        /// which tests it against StiffenedOrPartiallyStiffened.
        /// </summary>
        public override EFlangeStiffenessCondition FlangeStiffnessCondition()
        {
            return m_member2007.FlangeStiffnessCondition();
        }
        #endregion

        #region (3.1.1.1) Web Crippling

        #region (3.1.1.1) Limits of Applicability
        public override bool IsWebCripplingApply(double? R_t_Limit)
        {
            return m_member2007.IsWebCripplingApply(R_t_Limit);
        }
        #endregion
        public override double? CoefficientC()
        {
            return m_member2007.CoefficientC();
        }
        public override double InsideBendRadiusCoefficientCR()
        {
            return m_member2007.InsideBendRadiusCoefficientCR();
        }
        public override double BearingLengthCoefficientCN()
        {
            return m_member2007.BearingLengthCoefficientCN();
        }
        public override double WebSlendernessCoefficientCh()
        {
            return m_member2007.WebSlendernessCoefficientCh();
        }

        public override double thetaInRadian()
        {
            return m_member2007.thetaInRadian();
        }
        public override double GetR_by_t_limit()
        {
            return m_member2007.GetR_by_t_limit();
        }
        #endregion

        #region (3.1.2.2) (Compressive Capacity) Single Unreinforced Webs

        #region (3.1.2.2) Limits of Applicability
        public override double ApplyPhiOmegaWebCrippling()
        {
            return m_member2007.ApplyPhiOmegaWebCrippling();
        }

        public override double GetPhiOmegaWebCrippling()
        {
            return m_member2007.GetPhiOmegaWebCrippling();
        }
        #endregion
        #endregion

        #region (2.2.3.2) Torsional or Flexural-Torsional Buckling Strength
        /// <summary>
        /// Beta, sigma_ex and sigma_t are computed by the caller and forwarded unchanged. The 2007
        /// member only combines them into the elastic buckling stress.
        /// </summary>
        public override double FeElasticTorsionalOrFlexuralTorsionalBucklingStress(double beta, double sigma_ex, double sigma_t)
        {
            return m_member2007.FeElasticTorsionalOrFlexuralTorsionalBucklingStress(beta, sigma_ex, sigma_t);
        }
        #endregion

        #region (2.2.1.4.1) Elastic Buckling Stress for Distortional Buckling

        #region (2.2.1.4.1) Limits of Applicability

        /// <summary>
        /// The three distortional-buckling geometry values (ho, b and d) come from the 2007
        /// member's view of the section.
        /// </summary>
        public override double hoOutToOutWebDepth()
        {
            return m_member2007.hoOutToOutWebDepth();
        }

        public override double bForDistortionalBuckling()
        {
            return m_member2007.bForDistortionalBuckling();
        }

        public override double dForDistortionalBuckling()
        {
            return m_member2007.dForDistortionalBuckling();
        }

        #endregion

        #region (2.2.1.4.1) Check Geometry

        public override bool IsFlangeStiffenedForBendingAboutX(bool IsPositiveMoment)
        {
            return m_member2007.IsFlangeStiffenedForBendingAboutX(IsPositiveMoment);
        }
        public override bool IsFlangeStiffenedForBendingAboutY(bool IsPositiveMoment)
        {
            return m_member2007.IsFlangeStiffenedForBendingAboutY(IsPositiveMoment);
        }

        #endregion

        #region (2.2.4.1) (Bending) Limits of Applicability
        /// <summary>
        /// M0, M100 and Mmax are passed through; the coefficient is computed from these moment
        /// values alone by the 2007 member.
        /// </summary>
        public override double? EndMomentCoefficient(double M0, double M100, double Mmax)
        {
            return m_member2007.EndMomentCoefficient(M0, M100, Mmax);
        }
        /// <summary>
        /// The flag selects positive or negative moment, which the 2007 member uses to choose the
        /// sign convention for Cs.
        /// </summary>
        public override double? CsCoefficient(bool PositiveMoment)
        {
            return m_member2007.CsCoefficient(PositiveMoment);
        }

        #endregion

        #region (2.2.1.1.1) Elastic Lateral-Torsional Buckling of Beams
        public override double? Fey(double? Cb, double? ro, double? Sf, double? Sigmaex, double? Sigmat, double? CTF, double? Cs,
           double? Kx, double? Lx, double? Lu)
        {
            // Parameter order differs from the usual x/y pairing: CTF and Cs precede Kx, Lx and
            // Lu, and the call keeps that order.
            return m_member2007.Fey(Cb, ro, Sf, Sigmaex, Sigmat, CTF, Cs, Kx, Lx, Lu);
        }
        #endregion

        #endregion

        #region (2.2.1.4) (Nominal strength Distortional Buckling Strength)
        /// <summary>
        /// Forwards the moment and whether it is in the middle of the span. Both come from the
        /// caller's analysis results, not from stored criteria.
        /// </summary>
        public override bool BendingStrengthReductionApply(double Mxx, bool isMomentInMiddleSpan)
        {
            return m_member2007.BendingStrengthReductionApply(Mxx, isMomentInMiddleSpan);
        }

        /// <summary>
        /// Computed locally, not by the 2007 member. The 2012 design code receives the section
        /// depth D, thickness t and width B, and the flat flange width from the 2007 geometry. It
        /// also receives Fy and Fu and a flag that is true only when the flange is stiffened or
        /// partially stiffened. An unstiffened flange therefore always passes false.
        /// </summary>
        public override bool ReductionFactorConditionLimitsComply()
        {
            return m_designCode.BendingReductionFactorConditionLimitsApply(m_section.D,
                                                                        m_section.t,
                                                                        m_section.B,
                                                                        GetFlatDimensionOfFlange(),
                                                                        m_material.Fy, 
                                                                        m_material.Fu,
                                                                        FlangeStiffnessCondition() == EFlangeStiffenessCondition.StiffenedOrPartiallyStiffened);
        }

        /// <summary>
        /// Yields the R factor that a caller passes on to MnWithReductionFactor together with the
        /// effective section modulus.
        /// </summary>
        public override double? BendingReductionFactorForBeamsHavingOneFlangeFastened()
        {
            return m_member2007.BendingReductionFactorForBeamsHavingOneFlangeFastened();
        }

        /// <summary>
        /// R and Se are both nullable and forwarded unchanged, so a missing factor from the method
        /// above reaches the 2007 member as null.
        /// </summary>
        public override double? MnWithReductionFactor(double? R, double? Se)
        {
            return m_member2007.MnWithReductionFactor(R, Se);
        }

        public override bool DistortionalBucklingApplies()
        {
            return m_member2007.DistortionalBucklingApplies();
        }

        /// <summary>
        /// The first link of the distortional chain. Sfy feeds YieldingMoment to give My, which
        /// LambdadMomentRatio and MnDistortionalBuckling both need.
        /// </summary>
        public override double? SfyElasticSectionModulus()
        {
            return m_member2007.SfyElasticSectionModulus();
        }

        public override double? YieldingMoment(double? Sfy)
        {
            return m_member2007.YieldingMoment(Sfy);
        }


        /// <summary>
        /// Supplies the critical length that, alongside the criteria's distortional unbraced
        /// length, can serve as L and Lm for GetBetaValue and the four stiffness methods.
        /// </summary>
        public override double? CriticalDistortionalBucklingLength()
        {
            return m_member2007.CriticalDistortionalBucklingLength();
        }

        /// <summary>
        /// Beta depends on the lengths and on the end moments M0 and M100, so it must be recomputed
        /// for each moment case.
        /// </summary>
        public override double? GetBetaValue(double? L, double? Lm, double M0, double M100)
        {
            return m_member2007.GetBetaValue(L, Lm, M0, M100);
        }

        /// <summary>
        /// The four stiffness terms (kphife, kphiwe, kphifg, kphiwg) all take the same length L.
        /// Evaluating them at different lengths would mix inconsistent inputs into
        /// FdElasticDistortionalBucklingStress.
        /// </summary>
        public override double? KphifeStiffness(double? L)
        {
            return m_member2007.KphifeStiffness(L);
        }

        public override double? KphiweStiffness(double? L)
        {
            return m_member2007.KphiweStiffness(L);
        }

        public override double? KphifgStiffness(double? L)
        {
            return m_member2007.KphifgStiffness(L);
        }

        public override double? KphiwgStiffness(double? L)
        {
            return m_member2007.KphiwgStiffness(L);
        }

        /// <summary>
        /// Combines Beta, the four stiffness terms and kphi, the rotational restraint also copied
        /// from the criteria, into Fd. Fd then goes to Mcrd with Sf.
        /// </summary>
        public override double? FdElasticDistortionalBucklingStress(double? Beta, double? kphife, double? kphiwe, double? kphi, double? kphifg, double? kphiwg)
        {
            return m_member2007.FdElasticDistortionalBucklingStress(Beta, kphife, kphiwe, kphi, kphifg, kphiwg);
        }

        public override double? Mcrd(double? Sf, double? Fd)
        {
            return m_member2007.Mcrd(Sf, Fd);
        }

        /// <summary>
        /// The ratio of My to Mcrd. That ratio and both moments then feed MnDistortionalBuckling,
        /// closing the chain.
        /// </summary>
        public override double? LambdadMomentRatio(double? My, double? Mcrd)
        {
            return m_member2007.LambdadMomentRatio(My, Mcrd);
        }

        public override double? MnDistortionalBuckling(double? Lambdad, double? My, double? Mcrd)
        {
            return m_member2007.MnDistortionalBuckling(Lambdad, My, Mcrd);
        }

        #endregion

        #region (2.4.1.1) (Shear) Limits of Applicability
        /// <summary>
        /// The shear-area methods below also forward to the 2007 member, replacing the zero
        /// fallbacks of the base.
        /// </summary>
        public override double? DepthOfFlatPortionOfWeb_h(bool bDepthInRDxn)
        {
            return m_member2007.DepthOfFlatPortionOfWeb_h(bDepthInRDxn);
        }

        public override double? ShearArear()
        {
            return m_member2007.ShearArear();
        }

        public override double? ShearAreat()
        {
            return m_member2007.ShearAreat();
        }
        #endregion
    }
}
