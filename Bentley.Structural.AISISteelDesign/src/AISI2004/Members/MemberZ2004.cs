/*
 * Adapts a cold-formed Z section, with or without lips, to the AISI 2004 member checks of
 * Member2004. Each override either computes from the section's B, D, R and t or passes the
 * member's flange support, flange stiffness and web crippling loading condition, together with R
 * and t, to the IDesignCode2004 instance. Whether the section also implements
 * ISectionColdFormedZWithLips decides the branch in most geometry methods: the lipped case counts
 * as a stiffened flange and removes corners at both flange ends. The shared state is the section,
 * material and design code captured once in the constructor.
 */
using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using MathExtensions;
using SteelSectionsLibrary;
using System;
using UnitConversions;
using static System.Math;
using static MathExtensions.MathEx;
using static UnitConversions.Force;
using static UnitConversions.Length;
using ISection = SteelSectionsLibrary.ISection;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Members
{
    /// <summary>
    /// Represents the member for the Z sections with and without lips with the AISI2004 Code. 
    /// </summary>
    internal class MemberZ2004 : Member2004
    {

        /// <summary>
        /// The material supplies Fy and Fu to the nominal moment and reduction-factor limit checks.
        /// </summary>
        private readonly Material m_material;
        /// <summary>
        /// Kept with its Z-section type, while the base class also receives it, so that B, D, R, t
        /// and the lipped-section test are reachable here.
        /// </summary>
        private readonly ISectionColdFormedZWithoutLips m_section;
        private readonly AISI2004.DesignCode.IDesignCode2004 m_designCode;


        public MemberZ2004(AISI2004.DesignCode.IDesignCode2004 designCode, ISectionColdFormedZWithoutLips section, Material material, double length) :
            base(designCode, section, material, length)
        {
            m_section = section;
            m_material = material;
            m_designCode = designCode;
        }


        #region overrides

        /// <summary>
        /// Gets section with updated properties, calculated according to AISI 2004 version of the Code. 
        /// </summary>
        public override ISectionCustom GetSectionCustom()
        {
            // The section is rebuilt from geometry and then given the source section's stored
            // properties.
            ISectionCustom updatedSection;
            if (m_section is ISectionColdFormedZWithLips zSection)
            {
                updatedSection = CustomSections.CreateColdFormedZS(m_section.Name, zSection.d, m_section.B, m_section.D, m_section.R, m_section.t);
            }
            else
            {
                updatedSection = CustomSections.CreateColdFormedZU(m_section.Name, m_section.B, m_section.D, m_section.R, m_section.t);
            }

            // The copies below run after CalculateBasicProperties, so the source section's values
            // for area, section moduli, moments of inertia, r0 and Cw are the last ones written to
            // the returned section.
            updatedSection.CalculateBasicProperties();
            updatedSection.Area = m_section.Area;
            updatedSection.SrrPos = m_section.SrrPos;
            updatedSection.SrrNeg = m_section.SrrNeg;
            updatedSection.SrrPPos = m_section.SrrPPos;
            updatedSection.SrrPNeg = m_section.SrrPNeg;
            updatedSection.SttPos = m_section.SttPos;
            updatedSection.SttNeg = m_section.SttNeg;
            updatedSection.SttPPos = m_section.SttPPos;
            updatedSection.SttPNeg = m_section.SttPNeg;
            updatedSection.Irr = m_section.Irr;
            updatedSection.Itt = m_section.Itt;
            updatedSection.IrrP = m_section.IrrP;
            updatedSection.IttP = m_section.IttP;
            updatedSection.r0 = m_section.r0;
            updatedSection.Cw = m_section.Cw;
      
            return updatedSection;
        }

        /// <summary>
        /// Coefficient bending radiuses at corners for angle between flange and lip
        /// </summary>
        public override double FlangeToLipAngle() => 50 * PI / 180;

        /// <summary>
        /// Gets section thickness calculated according to AISI 2004 version of the Code. 
        /// </summary>
        public override double GetSectionThickness() => m_section.t;

        /// <summary>
        /// Gets bend radius calculated according to AISI 2004 version of the Code. 
        /// </summary>
        public override double GetInsideBendRadiousR() => m_section.R;

        /// <summary>
        /// Flat dimension of curved element
        /// </summary>
        public override double GetFlatDimensionOfFlange()
        {
            // With lips, the corner deduction grows by tan(25°), about 0.4663. For example, B =
            // 2.5, R = 0.2 and t = 0.1 give 2.5 - 1.4663 * 0.3 ≈ 2.060.
            if (m_section is ISectionColdFormedZWithLips)
            {
                return m_section.B - (1 + Tan(this.FlangeToLipAngle() / 2)) * (m_section.R + m_section.t);
            }

            // Without lips only one corner is deducted; the same numbers give 2.5 - 0.2 - 0.1 =
            // 2.2.
            return m_section.B - m_section.R - m_section.t;
        }

        /// <summary>
        /// Flat dimension of flat element
        /// </summary>
        public override double GetFlatDimensionOfWeb()
        {
            // Both web-to-flange corners are deducted; for example, D = 8, R = 0.2 and t = 0.1
            // give 8 - 0.4 - 0.2 = 7.4.
            return m_section.D - 2 * m_section.R - 2 * m_section.t;
        }

        /// <summary>
        /// Flange edge stiffness condition (AISI-S100-04 p.54)
        /// </summary>
        public override EFlangeStiffenessCondition FlangeStiffnessCondition()
        {
            // Only the lipped section counts as stiffened. IsFlangeStiffenedForBendingAboutX and
            // ReductionFactorConditionLimitsComply depend on this result.
            if (m_section is ISectionColdFormedZWithLips)
            {
                return EFlangeStiffenessCondition.StiffenedOrPartiallyStiffened;
            }
            return EFlangeStiffenessCondition.Unstiffened;
        }


        /// <summary>
        /// Checks if Web Crippling is applicable
        /// </summary>
        public override bool IsWebCripplingApply(double? R_t_Limit)
        {
            // The web flat depth and bearing length NLengthOfBearing are passed with R, t and the
            // R/t limit supplied by the caller, so the design code decides applicability from
            // geometry and support conditions together.
            return m_designCode.WebCripplyApplyForZSection(this.GetInsideBendRadiousR(),
                this.GetSectionThickness(), R_t_Limit, this.GetFlatDimensionOfWeb(), this.NLengthOfBearing, this.FlangeSupportCondition,
                this.FlangeStiffnessCondition());
        }

        /// <summary>
        /// Coefficient C
        /// </summary>
        public override double? CoefficientC()
        {
            // C, CR, CN, Ch, the R/t limit and the phi/Omega factors below all take the same
            // flange support, flange stiffness and loading condition, so changing any of those
            // properties changes every web crippling coefficient consistently.
            return m_designCode.CoefficientCforZ(this.FlangeSupportCondition, this.FlangeStiffnessCondition(), this.WebCripplingLoadingCondition,
                this.GetInsideBendRadiousR(), this.GetSectionThickness());
        }

        /// <summary>
        /// Coefficient CR related to R
        /// </summary>
        public override double InsideBendRadiusCoefficientCR()
        {
            return m_designCode.InsideBendRadiusCoefficientCRforZ(this.FlangeSupportCondition, this.FlangeStiffnessCondition(), this.WebCripplingLoadingCondition,
                this.GetInsideBendRadiousR(), this.GetSectionThickness());

        }
        /// <summary>
        /// Coefficient CN related to length of bearing
        /// </summary>
        public override double BearingLengthCoefficientCN()
        {
            return m_designCode.BearingLengthCoefficientCNforZ(this.FlangeSupportCondition, this.FlangeStiffnessCondition(), this.WebCripplingLoadingCondition,
                this.GetInsideBendRadiousR(), this.GetSectionThickness());

        }
        /// <summary>
        /// Coefficient Ch related web slenderness
        /// </summary>
        public override double WebSlendernessCoefficientCh()
        {
            return m_designCode.WebSlendernessCoefficientChforZ(this.FlangeSupportCondition, this.FlangeStiffnessCondition(), this.WebCripplingLoadingCondition,
                this.GetInsideBendRadiousR(), this.GetSectionThickness());

        }

        public override double GetR_by_t_limit()
        {
            // Unlike the coefficient lookups, the limit depends only on the three conditions, not
            // on R or t.
            return m_designCode.R_by_t_LimitForZ(this.FlangeSupportCondition, this.FlangeStiffnessCondition(), this.WebCripplingLoadingCondition);
        }

        /// <summary>
        /// Resistance factor phi Omega related to webcrippling
        /// </summary>
        public override double ApplyPhiOmegaWebCrippling()
        {
            return m_designCode.ApplyPhiOmegaWebCripplingZSection(this.FlangeSupportCondition, this.FlangeStiffnessCondition(), this.WebCripplingLoadingCondition,
                this.GetInsideBendRadiousR(), this.GetSectionThickness());
        }

        public override double GetPhiOmegaWebCrippling()
        {
            return m_designCode.GetPhiOmegaWebCripplingZSection(this.FlangeSupportCondition, this.FlangeStiffnessCondition(), this.WebCripplingLoadingCondition,
                this.GetInsideBendRadiousR(), this.GetSectionThickness());
        }

        /// <summary>
        /// With bDepthInRDxn the depth is taken across the flange width B, lipped or not, otherwise
        /// across the web depth D. Every path returns a value, so the result is never null.
        /// </summary>
        public override double? DepthOfFlatPortionOfWeb_h(bool bDepthInRDxn)
        {
            if (bDepthInRDxn)
            {
                if (m_section is ISectionColdFormedZWithLips)
                {
                    // Both flange ends are deducted here, without the tan term used by
                    // GetFlatDimensionOfFlange. B = 2.5, t = 0.1 and R = 0.2 give 1.9.
                    return m_section.B - 2 * m_section.t - 2 * m_section.R;
                }

                return m_section.B - m_section.t - m_section.R;
            }

            return m_section.D - 2 * m_section.t - 2 * m_section.R;
        }

        /// <summary>
        /// Shear area
        /// </summary>
        public override double? ShearArear()
        {
            // The flange-direction flat depth is doubled for the two flanges and then multiplied
            // by t. The same variable is reused to hold the area.
            double? dim = this.DepthOfFlatPortionOfWeb_h(true);
            // Example: a lipped flat depth of 1.9 with t = 0.1 gives 2 * 1.9 * 0.1 = 0.38.
            double? area = dim == null ? (double?)null : 2 * dim.Value;

            double shearThickness = m_section.t;

            if (area != null)
            {
                dim = area * shearThickness;

            }

            return dim;
        }

        /// <summary>
        /// Shear area
        /// </summary>
        public override double? ShearAreat()
        {
            // Uses the single web flat depth times t; for example, 7.4 * 0.1 = 0.74. A null depth
            // would give null through the default of double?.
            double? h = this.DepthOfFlatPortionOfWeb_h(false);
            double hh = m_section.t;
            if (h != null)
            {
                return (double)h * hh;
            }

            return default;
        }


        /// <summary>
        /// Shear area for rotated
        /// </summary>
        public override double? ShearArearP()
        {
            // AngleP goes to Math.Cos and Math.Sin, so it is read in radians. Abs keeps both
            // weighted terms non-negative for any sign of the angle.
            double angle = this.m_section.AngleP;
            double angelc = Abs(Cos(angle));
            double angels = Abs(Sin(angle));

            if (this.m_section is ISectionColdFormedZWithLips cZSection)
            {
                // At angle 0 this equals ShearArear, two flange flat depths times t; at 90 degrees
                // it becomes two web flat depths times t.
                return 2 * m_section.t * ((m_section.B - 2 * m_section.t - 2 * m_section.R) * angelc + (m_section.D - 2 * m_section.t - 2 * m_section.R) * angels);//vrr
            }

            return 2 * m_section.t * ((m_section.B - m_section.t - m_section.R) * angelc + (m_section.D - 2 * m_section.t - 2 * m_section.R) * angels);//vrr
        }

        /// <summary>
        /// Shear area for rotataed 
        /// </summary>
        public override double? ShearAreatP()
        {
            double angle = this.m_section.AngleP;
            double angelc = Abs(Cos(angle));
            double angels = Abs(Sin(angle));

            if (this.m_section is ISectionColdFormedZWithLips cZSection)
            {
                // Mirrors ShearArearP with the roles swapped: at angle 0 it equals ShearAreat, one
                // web flat depth times t, and at 90 degrees it becomes two flange flat depths
                // times t.
                return m_section.t * ((m_section.D - 2 * m_section.t - 2 * m_section.R) * angelc + 2 * (m_section.B - 2 * m_section.t - 2 * m_section.R) * angels);//vtt
            }
            return m_section.t * ((m_section.D - 2 * m_section.t - 2 * m_section.R) * angelc + 2 * (m_section.B - m_section.t - m_section.R) * angels);//vtt
        }

        public override double? EffectiveSlendernessRatiox(double Kx, double Lx)
        {
            // With no braced flange, both directions use the smaller of GetSectionRrrP and
            // GetSectionRttP, so x and y give the same governing radius.
            if (this.BeamBracedFlange == BracedFlange.none)
            {
                return m_designCode.EffectiveSlenderness(Kx, Lx, MathEx.Min(new double[] { this.GetSectionRrrP(), this.GetSectionRttP() }));
            }
            // Local-axis compression design uses Rrr; otherwise the P-suffixed radius is used.
            if (this.IsLocalAxisCompressionDesign)
            {
                return m_designCode.EffectiveSlenderness(Kx, Lx, this.GetSectionRrr());
            }
      
            return m_designCode.EffectiveSlenderness(Kx, Lx, this.GetSectionRrrP());
        }

        public override double? EffectiveSlendernessRatioy(double Ky, double Ly)
        {
            if (this.BeamBracedFlange == BracedFlange.none)
            {
                return m_designCode.EffectiveSlenderness(Ky, Ly, MathEx.Min(new double[] { this.GetSectionRrrP(), this.GetSectionRttP() }));
            }
            // Same selection as EffectiveSlendernessRatiox, but with the t-direction radii Rtt and
            // RttP.
            if (this.IsLocalAxisCompressionDesign)
            {
                return m_designCode.EffectiveSlenderness(Ky, Ly, this.GetSectionRtt());
            }
            
            return m_designCode.EffectiveSlenderness(Ky, Ly, this.GetSectionRttP());
        }

        public override double FeElasticTorsionalOrFlexuralTorsionalBucklingStress(double sigma_t)
        {
            // The sigma_t value passes straight to the point-symmetric torsional-flexural formula,
            // with no flexural stress involved.
            return m_designCode.TorsionalFlexuralBucklingStressForPointSymmetricSections(sigma_t);
        }
        public override bool IsFlangeStiffenedForBendingAboutX(bool IsPositiveMoment)
        {
            // The moment sign is ignored; only the lips decide.
            return this.FlangeStiffnessCondition() == EFlangeStiffenessCondition.StiffenedOrPartiallyStiffened;
        }
        public override bool IsFlangeStiffenedForBendingAboutY(bool IsPositiveMoment)
        {
            // Always false, whatever the moment sign or lips.
            return false;
        }

        /// <summary>
        /// Flexural torsional buckling strength for section with point symmetry
        /// </summary>
        public override double? Fex(double? Cb, double? ro, double? Sf, double? Sigmaey, double? Sigmat, double? Ky, double? Ly, double? Lu, double? Cs, double? CTF)
        {
            // Only Cb, ro, Sf, Sigmaey and Sigmat are used, and Value is read on each, so none may
            // be null. The singly and doubly symmetric stress is computed first and then converted
            // by the point-symmetric method.
            double fe = m_designCode.FeForSinglyAndDoublySymmetricOpenSectionsBendingAboutTheSymmetryAxis(Cb.Value, ro.Value, m_section.Area, Sf.Value, Sigmaey.Value, Sigmat.Value);
            return m_designCode.FeForPointSymmetricOpenSectionsBendingAboutTheSymmetryAxis(fe);
        }

        /// <summary>
        /// Flexural torsional buckling strength for section with point symmetry
        /// </summary>
        public override double? Fey(double? Cb, double? ro, double? Sf, double? Sigmaex, double? Sigmat, double? CTF, double? Cs, double? Kx, double? Lx, double? Lu)
        {
            // As in Fex, Value is read on Cb, ro, Sf, Sigmaex and Sigmat, so each must be
            // non-null. The remaining parameters are unused.
            double fe = m_designCode.FeForSinglyAndDoublySymmetricOpenSectionsBendingAboutTheSymmetryAxis(Cb.Value, ro.Value, this.m_section.Area, Sf.Value, Sigmaex.Value, Sigmat.Value);
            return m_designCode.FeForPointSymmetricOpenSectionsBendingAboutTheSymmetryAxis(fe);
        }

        public override bool BendingStrengthReductionApply(double Mxx, bool isMomentInMiddleSpan)
        {
            // True only at midspan and outside the region between inflection points or a
            // cantilever. The moment sign must also match the braced flange: negative with the top
            // flange braced, positive with the bottom flange braced. A zero moment never
            // qualifies, because it is compared against a zero quantity in lb·in.
            return isMomentInMiddleSpan && !BeamRegionBetweenInflectionPointsAdjacentToSupportOrCantileverBeam && ((Mxx < ZERO * lb * In && this.BeamBracedFlange == BracedFlange.top) || (Mxx > ZERO * lb * In && this.BeamBracedFlange == BracedFlange.bottom));
        }

        public override double? BendingReductionFactorForBeamsHavingOneFlangeFastened()
        {
            // A reduction factor already stored on the member takes precedence over the span-type
            // lookup.
            double? returnValue = this.RReductionFactor;
            if (returnValue != null)
            {
                return this.RReductionFactor;
            }

            // Only simple and continuous spans get a value from the design code; any other span
            // type returns null.
            switch (this.BeamSpanType)
            {
                case SpanType.simple:
                    return m_designCode.RReductionFactorForSimpleSpanMember(EColdFormedShape.Z, 0);

                case SpanType.continuous:
                    return m_designCode.RReductionFactorForContinuousSpanMember(EColdFormedShape.Z);
            }

            return default;
        }

        public override double? MnWithReductionFactor(double? R, double? Se)
        {
            // Value is read on R and Se, so both must be non-null. Fy comes from the member's
            // material.
            return m_designCode.MnForBeamsHavingOneFlangeThroughFastenedToDeck(R.Value, Se.Value, this.m_material.Fy);
        }

        public override bool ReductionFactorConditionLimitsComply()
        {
            // The flat flange width passed here is the tan-adjusted width from
            // GetFlatDimensionOfFlange, not the B-based depth used for shear. The last argument is
            // true only for lipped sections.
            return m_designCode.BendingReductionFactorConditionLimitsApply(m_section.D, m_section.t, m_section.B, GetFlatDimensionOfFlange(), m_material.Fy, m_material.Fu, this.FlangeStiffnessCondition() == EFlangeStiffenessCondition.StiffenedOrPartiallyStiffened);
        }
        #endregion
    }
}
