/*
 * Adds distortional-buckling calculations on top of the 2004 member behaviour for cold-formed
 * members designed to the 2007 code. Flange quantities (Af, Ixf, Iyf, Ixyf, hx, xof, yof, Jf) are
 * computed by handing thickness, the b and d dimensions and the flange-to-lip angle to the
 * IDesignCode2007 object. The caller feeds those results into the rotational stiffness, Fd, Pcrd,
 * lambda-d and strength methods, so data runs from geometry to stiffness, then stress, load and
 * strength. Dimension hooks such as hoOutToOutWebDepth and the nullable moment methods return zero
 * or null here and take effect only when a derived class overrides them. Derived classes call
 * CopyDesignCriteriaTo to push user criteria onto a 2004 member they delegate to.
 */
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using SteelSectionsLibrary;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.AISISteelDesign.AISI2007.Member
{
    internal abstract class Member2007 : Bentley.Structural.AISISteelDesign.AISI2004.Member.Member2004, IMemberDesignCriteria2007
    {
        #region IMemberDesignCriteria2007 implementation
        #region Distortional Buckling
        /// <summary>
        /// Backing value for kPhi. It is null until set, but the getter turns null into 0.0, so
        /// readers of kPhi never see null.
        /// </summary>
        private double? m_kphi;
        public double? kPhi { get { return m_kphi.GetValueOrDefault(); } set { m_kphi = value; } }
        /// <summary>
        /// Picks Lm for bending. With continuous lateral-torsional restraint the critical length
        /// Lcr is used, and Lcr.Value throws if Lcr is null. Otherwise the user's unbraced length
        /// is used, and that property already falls back to the member length when unset.
        /// </summary>
        public double LmDistance(double? Lcr)
        {
            if (ContinuousLateralTorsionalRestraint)
                return Lcr.Value;
            return LmUnbracedLengthDistortionalBuckling ?? base.Length ;
        }
        /// <summary>
        /// Same selection as LmDistance, but keyed on the flexural-torsional restraint flag, for
        /// compression.
        /// </summary>
        public double LmDistanceForCompression(double? Lcr)
        {
            if (ContinuousFlexuralTorsionalRestraint)
                return Lcr.Value;
            return LmUnbracedLengthDistortionalBuckling ?? base.Length;
        }
        /// <summary>
        /// Returns the shorter of the two lengths; Lcr 30 and Lm 48 give 30. Both arguments must
        /// have values, or Value throws.
        /// </summary>
        public double Lminimum(double? Lcr, double? Lm)
        {
            return Math.Min(Lcr.Value, Lm.Value);
        }
        /// <summary>
        /// Returns the stored kPhi, or 0.0 when none was set.
        /// </summary>
        public double KphiStiffness()
        {
            return kPhi.GetValueOrDefault();
        }
        /// <summary>
        /// Takes the smaller of the bottom and top elastic section moduli, so the fiber that yields
        /// first governs; 2.1 and 1.8 give 1.8.
        /// </summary>
        public virtual double? SfyElasticSectionModulus()
        {
            return Math.Min(GetSxBot(), GetSxTop());
        }
        /// <summary>
        /// Returns null at this level. Each nullable member below that returns null yields a value
        /// only in a derived type that overrides it.
        /// </summary>
        public virtual double? YieldingMoment(double? Sfy)
        {
            return null;
        }
        public virtual double? ElasticSectionModulusRelativeToTheCompressionFiber(bool IsPositiveMoment)
        {
            return null;
        }
        #endregion
        #region Distortional Buckling
        /// <summary>
        /// Passes the caller's flange properties to the design code to get Lcr, together with the
        /// out-to-out web depth, the material's Mu, the thickness and the flange warping constant.
        /// </summary>
        public double LcrCriticalMemberLengthForDistortionalBuckling(double Ixf, double xof, double hx, double Ixyf, double Iyf)
        {
            return m_designCode.CriticalUnbracedLengthForDistiortionalBucklingLcr(hoOutToOutWebDepth(),
                                               m_material.Mu,
                                               GetSectionThickness(),
                                               Ixf,
                                               xof,
                                               hx,
                                               CwfWarpingConstantOfFlange(),
                                               Ixyf,
                                               Iyf);
        }
        public virtual double? CriticalDistortionalBucklingLength()
        {
            return null;
        }
        /// <summary>
        /// The design code decides the length used for distortional buckling from Lcr and Lm.
        /// </summary>
        public double MinimumUnbracedLengthForDistortionalBuckling(double Lcr, double Lm)
        {
            return m_designCode.MemberLengthForDistortionalBucklingL(Lcr, Lm);
        }
        public virtual double? GetBetaValue(double? L, double? Lm, double M0, double M100)
        {
            return null;
        }
        /// <summary>
        /// Flange share of the elastic rotational stiffness at length L. It combines the caller's
        /// flange properties with E, G, the flange warping constant and Jf.
        /// </summary>
        public double kPhifeElasticRotationalSpringStiffnessProvidedByFlangeToTheFlangeWebJuncture(double L, double Ixf, double xof, double hx, double Iyf, double Ixyf)
        {
            return m_designCode.kPhi_fe(L,
                                    m_material.E,
                                    Ixf,
                                    xof,
                                    hx,
                                    CwfWarpingConstantOfFlange(),
                                    Iyf,
                                    Ixyf,
                                    m_material.G,
                                    JfStVenantTorsionConstant());
        }
        public virtual double? KphifeStiffness(double? L)
        {
            return null;
        }
        /// <summary>
        /// Web share of the elastic rotational stiffness, from E, thickness, Mu, ho and L.
        /// hoOutToOutWebDepth returns 0.0 at this level unless it is overridden.
        /// </summary>
        public double kPhiweElasticRotationalSpringStiffnessProvidedByWebToTheFlangeWebJuncture(double L)
        {
            return m_designCode.kPhi_we(m_material.E,
                                    GetSectionThickness(),
                                    m_material.Mu,
                                    hoOutToOutWebDepth(),
                                    L);
        }
        public virtual double? KphiweStiffness(double? L)
        {
            return null;
        }
        /// <summary>
        /// Geometric stiffness demanded by the flange. Unlike the elastic flange term, it also
        /// needs the flange area Af and the offset yof.
        /// </summary>
        public double kPhifgGeometricalRotationalStiffnessDemandedByFlangeFromFlangeWebJuncture(double L, 
                                                                                    double Af, 
                                                                                    double xof, 
                                                                                    double hx, 
                                                                                    double Ixyf, 
                                                                                    double Ixf,
                                                                                    double Iyf,
                                                                                    double yof)
        {
            return m_designCode.kPhi_fg(L,
                                    Af,
                                    xof,
                                    hx,
                                    Ixyf,
                                    Ixf,
                                    Iyf,
                                    yof);
        }
        public virtual double? KphifgStiffness(double? L)
        {
            return null;
        }
        public double kPhiwgGeometricalRotationalStiffnessDemandedByWebFromFlangeWebJuncture(double L)
        {
            return m_designCode.kPhi_wg(L, GetSectionThickness(), hoOutToOutWebDepth());
        }
        public virtual double? KphiwgStiffness(double? L)
        {
            return null;
        }
        /// <summary>
        /// Yield load from the gross section area and Fy. It is the reference value for the
        /// slenderness and nominal-strength methods below.
        /// </summary>
        public double PyMemberYieldStrength()
        {
            return m_designCode.MemberYieldStrengthPy(base.GetSectionArea(), m_material.Fy);
        }
        /// <summary>
        /// Combines the four stiffness terms with the stored kPhi. kPhi.Value cannot throw, because
        /// the getter never returns null, so an unset kPhi enters as 0.0.
        /// </summary>
        public double FdElasticDistortionalBucklingStress(double kPhife, double kPhiwe, double kPhifg, double kPhiwg)
        {
            return m_designCode.ElasticDistorsionalBucklingStressFd(kPhife, kPhiwe, kPhifg, kPhiwg, kPhi.Value);
        }
        public virtual double? FdElasticDistortionalBucklingStress(double? Beta, double? kphife, double? kphiwe, double? kphi, double? kphifg, double? kphiwg)
        {
            return null;
        }
        /// <summary>
        /// Converts the distortional buckling stress Fd into a load over the gross area.
        /// </summary>
        public double PcrdDistortionalBucklingLoad(double Fd)
        {
            return m_designCode.DistortionalBucklingLoadPcrd(base.GetSectionArea(), Fd);
        }
        public virtual double? Mcrd(double? Sf, double? Fd)
        {
            return null;
        }
        /// <summary>
        /// Slenderness from Py and Pcrd. Pass the same Py and Pcrd to
        /// PnNominalDistortionalBucklingStrength.
        /// </summary>
        public double LambdadSlendernessRatio(double Py, double Pcrd)
        {
            return m_designCode.SlendernessFactorLambdad(Py, Pcrd);
        }
        public virtual double? LambdadMomentRatio(double? My, double? Mcrd)
        {
            return null;
        }
        /// <summary>
        /// The design code takes Pcrd before Py here, the reverse of this method's parameter order.
        /// </summary>
        public double PnNominalDistortionalBucklingStrength(double lambdad, double Py, double Pcrd)
        {
            return m_designCode.NominalDistortionalBucklingStrength(lambdad, Pcrd, Py);
        }
        public virtual double? MnDistortionalBuckling(double? Lambdad, double? My, double? Mcrd)
        {
            return null;
        }
        public double PhiPnDesignDistortionalBucklingStrength(double Pn)
        {
            return m_designCode.DesignDistortionalBucklingStrength(Pn);
        }
        #endregion
        #endregion

        private readonly Material m_material;
        private readonly ISection m_section;
        /// <summary>
        /// Held beside the base class copies so the distortional methods can call the 2007 design
        /// code through the IDesignCode2007 type.
        /// </summary>
        private readonly IDesignCode2007 m_designCode;
        private readonly double m_length;
        
        /// <summary>
        /// The 2004 base gets the same design code through an as-cast, which yields null when the
        /// object does not implement IDesignCode2004.
        /// </summary>
        public Member2007(IDesignCode2007 designCode, ISection section, Material material, double length)
            : base(designCode as Bentley.Structural.AISISteelDesign.AISI2004.DesignCode.IDesignCode2004, section, material, length) 
        {
            m_designCode = designCode;
            m_section = section;
            m_material = material;
            m_length = length;
        }
        #region IMemberDesignCriteria2007 implementation
        /// <summary>
        /// Derived types push the criteria held here onto the 2004 member they delegate to. Call it
        /// after criteria change and before delegated calculations read them.
        /// </summary>
        public abstract void UpdateDesignCriteria();
        /// <summary>
        /// Copy all non-calculated memer values from this class to the parameter class.
        /// The purpose of this method is to help update the parameter using the values provided on the forms.
        /// </summary>
        /// <param name="MemberDesignCriteria"> The class that will be updated. </param>
        protected void CopyDesignCriteriaTo(IMemberDesignCriteria2004 MemberDesignCriteria)
        {
            // Only criteria in the 2004 interface are copied. kPhi, the Lm override and the
            // distortional bracing flag stay on this object.
            MemberDesignCriteria.NSF = this.NSF;
            MemberDesignCriteria.An = this.An;
            MemberDesignCriteria.NLengthOfBearing = this.NLengthOfBearing;
            MemberDesignCriteria.WebCripplingLoadingCondition = this.WebCripplingLoadingCondition;
            MemberDesignCriteria.FlangeSupportCondition = this.FlangeSupportCondition;
            MemberDesignCriteria.ContinuousFlexuralTorsionalRestraint = this.ContinuousFlexuralTorsionalRestraint;
            MemberDesignCriteria.UnbracedLengthCompressionr = this.UnbracedLengthCompressionr;
            MemberDesignCriteria.UnbracedLengthCompressiont = this.UnbracedLengthCompressiont;
            MemberDesignCriteria.UnbracedLengthTorsions = this.UnbracedLengthTorsions;
            MemberDesignCriteria.Kr = this.Kr;
            MemberDesignCriteria.Kt = this.Kt;
            MemberDesignCriteria.Ks = this.Ks;
            MemberDesignCriteria.IsLocalAxisBendingDesign = this.IsLocalAxisBendingDesign;
            MemberDesignCriteria.IsLocalAxisCompressionDesign = this.IsLocalAxisCompressionDesign;
            MemberDesignCriteria.ContinuousLateralTorsionalRestraint = this.ContinuousLateralTorsionalRestraint;
            MemberDesignCriteria.BeamRegionBetweenInflectionPointsAdjacentToSupportOrCantileverBeam = this.BeamRegionBetweenInflectionPointsAdjacentToSupportOrCantileverBeam;
            MemberDesignCriteria.BeamSpanType = this.BeamSpanType;
            MemberDesignCriteria.BeamBracedFlange = this.BeamBracedFlange;
            MemberDesignCriteria.RReductionFactor = this.RReductionFactor;
            MemberDesignCriteria.LbNeg = this.LbNeg;
            MemberDesignCriteria.LbPos = this.LbPos;
            MemberDesignCriteria.IsLocalAxisShear = this.IsLocalAxisShear;
            MemberDesignCriteria.ClearDistanceBetweenStiffeners = this.ClearDistanceBetweenStiffeners;
            MemberDesignCriteria.IsBracedAgainstSideSwayAlongLocalMajorAxis = this.IsBracedAgainstSideSwayAlongLocalMajorAxis;
            MemberDesignCriteria.IsBracedAgainstSideSwayAlongLocalMinorAxis = this.IsBracedAgainstSideSwayAlongLocalMinorAxis;
        }
        #endregion
        #region public methods
        /// <summary>
        /// The section geometry below returns 0.0 at this level. Derived types replace it, for
        /// example by forwarding to a 2004 member.
        /// </summary>
        public override double? DepthOfFlatPortionOfWeb_h(bool bDepthInRDxn)
        {
            return 0.0;
        }
        public override double? ShearArear()
        {
            return 0.0;
        }
        public override double? ShearAreat()
        {
            return 0.0;
        }
        public override double GetInsideBendRadiousR()
        {
            return 0.0;
        }
        /// <summary>
        /// Not applicable to [Open] Cold Formed Steel Sections, Flat flanges sections, and therefore, this method returns zero.
        /// </summary>
        /// <param name="bLenInDirection_R"> Not Applicable. </param>
        /// <returns> Not Applicable. Returns Zero. </returns>
        public override double? GetSectionLength(bool bLenInDirection_R)
        {
            return 0.0;
        }
        /// <summary>
        /// Overrides only to call the base implementation; derived classes may replace it.
        /// </summary>
        public override ISectionCustom GetSectionCustom()
        {
            return base.GetSectionCustom();
        }
        #endregion
        #region Distortional Buckling
        /// <summary>
        /// Callers set this flag; no distortional calculation in this class reads it.
        /// </summary>
        private bool m_bracedAgainstDistortionalBuckling;
        public virtual bool BracedAgainstDistortionalBuckling
        {
            get { return m_bracedAgainstDistortionalBuckling; }
            set { m_bracedAgainstDistortionalBuckling = value; }
        }
        /// <summary>
        /// b and d feed every flange property below. At 0.0 here, those properties are computed
        /// from zero dimensions unless a derived type overrides these methods.
        /// </summary>
        public virtual double bForDistortionalBuckling()
        {
            return 0.0;
        }
        public virtual double dForDistortionalBuckling()
        {
            return 0.0;
        }
        public virtual double hoOutToOutWebDepth()
        {
            return 0.0;
        }
        public double AfAreaOfFlangePlusEdgeStiffener()
        {
            return m_designCode.Af(GetSectionThickness(), bForDistortionalBuckling(), dForDistortionalBuckling());
        }
        /// <summary>
        /// Virtual, so a section type can replace the design-code formula for the flange inertias.
        /// </summary>
        public virtual double IxfFlangeMomentOfInertiaAboutX()
        {
            return m_designCode.Ixf(GetSectionThickness(), bForDistortionalBuckling(), dForDistortionalBuckling(), FlangeToLipAngle());
        }
        public virtual double IyfFlangeMomentOfInertiaAboutY()
        {
            return m_designCode.Iyf(GetSectionThickness(), bForDistortionalBuckling(), dForDistortionalBuckling(), FlangeToLipAngle());
        }
        public virtual double IxyfFlangeProductMomentOfInertia()
        {
            return m_designCode.Ixyf(GetSectionThickness(), bForDistortionalBuckling(), dForDistortionalBuckling(), FlangeToLipAngle());
        }
        /// <summary>
        /// The offsets hx, xof and yof depend only on b, d and the flange-to-lip angle, not on
        /// thickness.
        /// </summary>
        public double hxDistanceBetweenShearCentreOfFlangeAndCentroidOfFlangeAlongX()
        {
            return m_designCode.hx(bForDistortionalBuckling(), dForDistortionalBuckling(), FlangeToLipAngle());
        }
        public double xoDistanceBetweenFlangeWebJunctureAndFlangeCentroidAlongX()
        {
            return m_designCode.xof(bForDistortionalBuckling(), dForDistortionalBuckling(), FlangeToLipAngle());
        }
        public double yoDistanceBetweenFlangeWebJunctureAndFlangeCentroidAlongY()
        {
            return m_designCode.yof(bForDistortionalBuckling(), dForDistortionalBuckling(), FlangeToLipAngle());
        }
        /// <summary>
        /// Takes no section input, so it is the same for every member that uses a given design
        /// code.
        /// </summary>
        public double CwfWarpingConstantOfFlange()
        {
            return m_designCode.Cwf();
        }
        public double JfStVenantTorsionConstant()
        {
            return m_designCode.Jf(bForDistortionalBuckling(), dForDistortionalBuckling(), GetSectionThickness());
        }
        #endregion

        private double? m_Lm;
        /// <summary>
        /// Returns false unless a derived type overrides it.
        /// </summary>
        public virtual bool DistortionalBucklingApplies()
        {
            return false;
        }
        /// <summary>
        /// Reads the explicit Lm when set, otherwise the member length. Assigning null restores the
        /// fallback.
        /// </summary>
        public double? LmUnbracedLengthDistortionalBuckling
        { 
            get { return m_Lm ?? base.Length; } 
            set { m_Lm = value; }
        }
    }
}
