/*
 * Makes a 2016-code member for a cold-formed Z section without lips by keeping a MemberZ2012 built
 * from the same constructor arguments and passing calls through to it. Every override except
 * ShearReinforcementApplicable forwards its arguments positionally to the inner member and returns
 * that result unchanged, nulls included. That one method answers locally with a constant. The
 * inner member is the only state the calculations use, so UpdateDesignCriteria has to run after
 * criteria change and before web-crippling, buckling, bending or shear values are queried.
 */
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2012.Members;
using Bentley.Structural.AISISteelDesign.AISI2016.DesignCode;
using SteelSectionsLibrary;

namespace Bentley.Structural.AISISteelDesign.AISI2016.Members
{
    /// <summary>
    /// Represents a general cold - formed Z section without lips
    /// </summary>
    internal class MemberZ2016 : Member.Member2016
    {
        #region Fields

        /// <summary>
        /// These fields hold the constructor arguments; all calculation still goes through
        /// m_member2012.
        /// </summary>
        ISectionColdFormedZWithoutLips m_section;
        MemberZ2012 m_member2012;
        Material m_material;
        double m_length;
        IDesignCode2016 m_designCode;

        #endregion

        #region Constructors

        public MemberZ2016(IDesignCode2016 designCode, ISectionColdFormedZWithoutLips section, Material material, double length)
            : base(designCode, section, material, length)
        {
            m_section = section;
            m_material = material;
            m_length = length;
            m_designCode = designCode;
            // The inner member is built after the base constructor and gets the design code
            // through an `as` cast to IDesignCode2012, with the same section, material and length.
            m_member2012 = new MemberZ2012(designCode as IDesignCode2012, section, material, length);
        }

        #endregion

        #region Methods

        public override void UpdateDesignCriteria()
        {
            // The inner member is handed to CopyDesignCriteriaTo before it updates, so its
            // recalculation uses this object's current criteria and not whatever it held before.
            CopyDesignCriteriaTo(m_member2012);
            m_member2012.UpdateDesignCriteria();
        }
        public override double GetSectionThickness()
        {
            return m_member2012.GetSectionThickness();
        }
        public override double GetInsideBendRadiousR()
        {
            return m_member2012.GetInsideBendRadiousR();
        }
        public override double GetFlatDimensionOfFlange()
        {
            return m_member2012.GetFlatDimensionOfFlange();
        }
        public override double GetFlatDimensionOfWeb()
        {
            return m_member2012.GetFlatDimensionOfWeb();
        }
        /// <summary>
        /// The stiffness condition comes back as the AISI2004 enum that the 2012 member returns,
        /// with no mapping here.
        /// </summary>
        public override Bentley.Structural.AISISteelDesign.AISI2004.Member.EFlangeStiffenessCondition FlangeStiffnessCondition()
        {
            return m_member2012.FlangeStiffnessCondition();
        }
        /// <summary>
        /// The nullable limit is forwarded as given; this method does not fill it from
        /// GetR_by_t_limit.
        /// </summary>
        public override bool IsWebCripplingApply(double? R_t_Limit)
        {
            return m_member2012.IsWebCripplingApply(R_t_Limit);
        }
        public override SteelSectionsLibrary.ISectionCustom GetSectionCustom()
        {
            return m_member2012.GetSectionCustom();
        }
        public override double FlangeToLipAngle()
        {
            return m_member2012.FlangeToLipAngle();
        }

        #region Web Crippling (E3)
        public override double? CoefficientC()
        {
            return m_member2012.CoefficientC();
        }
        public override double InsideBendRadiusCoefficientCR()
        {
            return m_member2012.InsideBendRadiusCoefficientCR();
        }
        public override double BearingLengthCoefficientCN()
        {
            return m_member2012.BearingLengthCoefficientCN();
        }
        public override double WebSlendernessCoefficientCh()
        {
            return m_member2012.WebSlendernessCoefficientCh();
        }
        public override double thetaInRadian()
        {
            return m_member2012.thetaInRadian();
        }
        public override double GetR_by_t_limit()
        {
            return m_member2012.GetR_by_t_limit();
        }
        /// <summary>
        /// Both phi/omega methods forward separately; which one applies the factor and which only
        /// reports it is decided in the 2012 member.
        /// </summary>
        public override double ApplyPhiOmegaWebCrippling()
        {
            return m_member2012.ApplyPhiOmegaWebCrippling();
        }
        public override double GetPhiOmegaWebCrippling()
        {
            return m_member2012.GetPhiOmegaWebCrippling();
        }
        #endregion
        #region F3.1.2 Flexural Bucking (X, Y)
        /// <summary>
        /// Kx and Lx, and Ky and Ly below, pass straight through; no unit conversion or validation
        /// happens here.
        /// </summary>
        public override double? EffectiveSlendernessRatiox(double Kx, double Lx)
        {
            return m_member2012.EffectiveSlendernessRatiox(Kx, Lx);
        }

        public override double? EffectiveSlendernessRatioy(double Ky, double Ly)
        {
            return m_member2012.EffectiveSlendernessRatioy(Ky, Ly);
        }
        #endregion
        #region F3.1.4 Torsional Or Flexural-Torsional Bucking
        /// <summary>
        /// sigma_t is supplied by the caller and passed on unchanged.
        /// </summary>
        public override double FeElasticTorsionalOrFlexuralTorsionalBucklingStress(double sigma_t)
        {
            return m_member2012.FeElasticTorsionalOrFlexuralTorsionalBucklingStress(sigma_t);
        }
        #endregion
        #region F3.3 Bending
        #region Local Buckling Member Behaviour

        /// <summary>
        /// Calculates the height h (out to out web depth) of the effective section
        /// </summary>
        /// <returns></returns>
        public override double hoOutToOutWebDepth()
        {
            return m_member2012.hoOutToOutWebDepth();
        }
        #endregion
        #region Distortional Buckling Member Behaviuor

        /// <summary>
        /// Gets the b of the distortional buckling (Load parallel to flange in compression.)
        /// </summary>
        /// <returns></returns>
        public override double bForDistortionalBuckling()
        {
            return m_member2012.bForDistortionalBuckling();
        }

        /// <summary>
        /// d of unstiffened or stiffened flanges with simple lips
        /// </summary>
        /// <returns></returns>
        public override double dForDistortionalBuckling()
        {
            return m_member2012.dForDistortionalBuckling();
        }

        /// <summary>
        /// Checks if the flanges compression member component are stiffened
        /// </summary>
        /// <param name="IsPositiveMoment"></param>
        /// <returns></returns>
        public override bool IsFlangeStiffenedForBendingAboutX(bool IsPositiveMoment)
        {
            return m_member2012.IsFlangeStiffenedForBendingAboutX(IsPositiveMoment);

        }

        /// <summary>
        /// strong axis 
        /// </summary>
        /// <param name="IsPositiveMoment">boolean indicating if the moment is positive or negative</param>
        /// <returns>Returns true nif the flange is stiffened</returns>
        public override bool IsFlangeStiffenedForBendingAboutY(bool IsPositiveMoment)
        {
            return m_member2012.IsFlangeStiffenedForBendingAboutY(IsPositiveMoment);
        }

        /// <summary>
        /// Fex and Fey take their ten arguments in different orders, and each forwards
        /// positionally, so any change to the 2012 signatures must keep these argument lists in the
        /// same order or values will land in the wrong parameters.
        /// </summary>
        public override double? Fex(double? Cb, double? ro, double? Sf, double? Sigmaey, double? Sigmat, double? Ky, double? Ly, double? Lu, double? Cs, double? CTF)
        {
            return m_member2012.Fex(Cb, ro, Sf, Sigmaey, Sigmat, Ky, Ly, Lu, Cs, CTF);
        }

        public override double? Fey(double? Cb, double? ro, double? Sf, double? Sigmaex, double? Sigmat, double? CTF, double? Cs, double? Kx, double? Lx, double? Lu)
        {
            return m_member2012.Fey(Cb, ro, Sf, Sigmaex, Sigmat, CTF, Cs, Kx, Lx, Lu);
        }

        /// <summary>
        /// The moment and mid-span flag go to the 2012 check unchanged; the decision whether a
        /// reduction applies is made there.
        /// </summary>
        public override bool BendingStrengthReductionApply(double Mxx, bool isMomentInMiddleSpan)
        {
            return m_member2012.BendingStrengthReductionApply(Mxx, isMomentInMiddleSpan);
        }

        public override bool ReductionFactorConditionLimitsComply()
        {
            return m_member2012.ReductionFactorConditionLimitsComply();
        }

        public override double? BendingReductionFactorForBeamsHavingOneFlangeFastened()
        {
            return m_member2012.BendingReductionFactorForBeamsHavingOneFlangeFastened();
        }

        /// <summary>
        /// R and Se are taken from the caller; a null from
        /// BendingReductionFactorForBeamsHavingOneFlangeFastened would simply be forwarded.
        /// </summary>
        public override double? MnWithReductionFactor(double? R, double? Se)
        {
            return m_member2012.MnWithReductionFactor(R, Se);
        }
        public override bool DistortionalBucklingApplies()
        {
            return m_member2012.DistortionalBucklingApplies();
        }

        public override double? SfyElasticSectionModulus()
        {
            return m_member2012.SfyElasticSectionModulus();
        }

        public override double? YieldingMoment(double? Sfy)
        {
            return m_member2012.YieldingMoment(Sfy);
        }

        public override double? CriticalDistortionalBucklingLength()
        {
            return m_member2012.CriticalDistortionalBucklingLength();
        }

        /// <summary>
        /// L and Lm are nullable while the end moments M0 and M100 are plain doubles, so a caller
        /// must always supply both moments.
        /// </summary>
        public override double? GetBetaValue(double? L, double? Lm, double M0, double M100)
        {
            return m_member2012.GetBetaValue(L, Lm, M0, M100);
        }

        /// <summary>
        /// The four rotational stiffness methods each take the same length L and forward it
        /// unchanged; their results are the kphi arguments of FdElasticDistortionalBucklingStress.
        /// </summary>
        public override double? KphifeStiffness(double? L)
        {
            return m_member2012.KphifeStiffness(L);
        }

        public override double? KphiweStiffness(double? L)
        {
            return m_member2012.KphiweStiffness(L);
        }

        public override double? KphifgStiffness(double? L)
        {
            return m_member2012.KphifgStiffness(L);
        }

        public override double? KphiwgStiffness(double? L)
        {
            return m_member2012.KphiwgStiffness(L);
        }

        /// <summary>
        /// The six stiffness and beta inputs are forwarded in the order given; kphi is supplied by
        /// the caller rather than computed from the others here.
        /// </summary>
        public override double? FdElasticDistortionalBucklingStress(double? Beta, double? kphife, double? kphiwe, double? kphi, double? kphifg, double? kphiwg)
        {
            return m_member2012.FdElasticDistortionalBucklingStress(Beta, kphife, kphiwe, kphi, kphifg, kphiwg);
        }

        /// <summary>
        /// Mcrd, LambdadMomentRatio and MnDistortionalBuckling have matching parameters and
        /// results, but this class does not chain them; each call only forwards the values it
        /// receives.
        /// </summary>
        public override double? Mcrd(double? Sf, double? Fd)
        {
            return m_member2012.Mcrd(Sf, Fd);
        }

        public override double? LambdadMomentRatio(double? My, double? Mcrd)
        {
            return m_member2012.LambdadMomentRatio(My, Mcrd);
        }

        public override double? MnDistortionalBuckling(double? Lambdad, double? My, double? Mcrd)
        {
            return m_member2012.MnDistortionalBuckling(Lambdad, My, Mcrd);
        }
        #endregion

        #endregion
        #region F4.1 Shear Strength
        /// <summary>
        /// bDepthInRDxn is forwarded untouched to the 2012 web-depth calculation.
        /// </summary>
        public override double? DepthOfFlatPortionOfWeb_h(bool bDepthInRDxn)
        {
            return m_member2012.DepthOfFlatPortionOfWeb_h(bDepthInRDxn);
        }
        #region Lip Stiffened Elements with Holes

        public override double? ShearArear()
        {
            return m_member2012.ShearArear();
        }
        #endregion

        #region Either Flat Elements without Holes or Holes stiffened Elements
        public override double? ShearAreat()
        {
            return m_member2012.ShearAreat();
        }
        #endregion
        #region Strenth using TensionField
        /// <summary>
        /// The tension-field shear areas are separate delegates from ShearArear and ShearAreat;
        /// each calls its own 2012 counterpart.
        /// </summary>
        public override double? ShearArearP()
        {
            return m_member2012.ShearArearP();
        }
        public override double? ShearAreatP()
        {
            return m_member2012.ShearAreatP();
        }
        #endregion

        public override bool ShearReinforcementApplicable()
        {
            // Unlike every other override here, this one does not ask the 2012 member; it always
            // reports shear reinforcement as applicable, whatever the section or criteria.
            return true;
        }

        #endregion

        #endregion
    }

}
