using MathExtensions;
using System;
using UnitConversions;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using SteelSectionsLibrary;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Members
{
    /// <summary>
    /// Member for L cross section type
    /// </summary>
    class MemberL2004 : Member2004
    {
        private readonly Material m_material;
        private readonly ISectionColdFormedEqualLegAnglesWithoutLips m_section;
        private readonly IDesignCode2004 m_designCode;

        /// <summary>
        /// Ctor for L shape Member
        /// </summary>
        /// <param name="designCode"></param>
        /// <param name="section"></param>
        /// <param name="material"></param>
        /// <param name="length"></param>
        public MemberL2004(IDesignCode2004 designCode, ISectionColdFormedEqualLegAnglesWithoutLips section, Material material, double length)
            : base(designCode, section, material, length)
        {
            m_section = section;
            // m_material is stored alongside the references the base also receives.
            m_material = material;
            m_designCode = designCode;
        }

        /// <summary>
        /// Get Section thickness
        /// </summary>
        /// <returns></returns>
        public override double GetSectionThickness()
        {
            return m_section.t;
        }

        /// <summary>
        /// Get inside bend radius 
        /// </summary>
        /// <returns></returns>
        public override double GetInsideBendRadiousR()
        {
            return m_section.R;
        }

        /// <summary>
        /// Get flat dimension of flange
        /// </summary>
        /// <returns></returns>
        public override double GetFlatDimensionOfFlange()
        {
            // The flange uses the t direction and the web uses the r direction. The depth override
            // ignores its flag, so for equal legs both values are the same. .Value cannot throw
            // because that override never returns null.
            return DepthOfFlatPortionOfWeb_h(false).Value;
        }

        /// <summary>
        /// Get flat dimension of Web
        /// </summary>
        /// <returns></returns>
        public override double GetFlatDimensionOfWeb()
        {
            return DepthOfFlatPortionOfWeb_h(true).Value;
        }

        /// <summary>
        /// Select section symmetry
        /// </summary>
        /// <returns></returns>
        public override SectionSymmetry GetSectionSymmetry()
        {
            // When not designing on local axes, the angle is treated as singly symmetric.
            // Local-axis compression design treats it as unsymmetric.
            if (IsLocalAxisCompressionDesign == false)
                return SectionSymmetry.SinglySymmetric;
            else
                return SectionSymmetry.UnSymmetric;
        }

        /// <summary>
        /// Get custom Section
        /// </summary>
        /// <returns></returns>
        public override ISectionCustom GetSectionCustom()
        {
            ISectionCustom custom;

            // The `as` test checks whether the equal-leg section also carries lips. If so, its lip
            // dimension d is used, and both legs take B.
            if(m_section as ISectionColdFormedEqualLegAnglesWithLips != null)
            {
                custom = CustomSections.CreateColdFormedLS(m_section.Name, (m_section as ISectionColdFormedEqualLegAnglesWithLips).d, m_section.B, m_section.B, m_section.R, m_section.t);
            }
            else
            {
                custom = CustomSections.CreateColdFormedLU(m_section.Name, m_section.B, m_section.B, m_section.R, m_section.t);
            }
            
            custom.CalculateBasicProperties();

            custom.Area = m_section.Area;
            custom.SrrPos = m_section.SrrPos;
            custom.SrrNeg = m_section.SrrNeg;
            custom.SrrPPos = m_section.SrrPPos;
            custom.SrrPNeg = m_section.SrrPNeg;
            custom.SttPos = m_section.SttPos;
            custom.SttNeg = m_section.SttNeg;
            custom.SttPPos = m_section.SttPPos;
            custom.SttPNeg = m_section.SttPNeg;
            custom.Irr = m_section.Irr;
            custom.Itt = m_section.Itt;
            custom.IrrP = m_section.IrrP;
            custom.IttP = m_section.IttP;
            custom.r0 = m_section.r0;
            custom.Cw = m_section.Cw;

            return custom;
        }

        /// <summary>
        /// Check member angle is equal or not
        /// </summary>
        /// <returns></returns>
        private bool IsEqualLegAngle()
        {
            // This always returns true, so LateralTorsionalBucklingApplies depends only on
            // IsLocalAxisBendingDesign.
            return true;
        }

        /// <summary>
        /// Get depth of flat portion of web
        /// </summary>
        /// <param name="bDepthInRDxn"></param>
        /// <returns></returns>
        public override double? DepthOfFlatPortionOfWeb_h(bool bDepthInRDxn)
        {
            // The direction flag is ignored because both legs equal B. A lipped leg loses two
            // bends and two thicknesses, while a plain leg loses one of each. For example, B =
            // 2.0, t = 0.06 and R = 0.1 give 1.68 lipped or 1.84 plain.
            if (m_section as ISectionColdFormedEqualLegAnglesWithLips != null)
            {
                return m_section.B - 2.0 * m_section.t - 2.0 * m_section.R;
            }
            else
            {
                return m_section.B - m_section.t - m_section.R;     
            }
        }

        /// <summary>
        /// Shear area for 0 deg web ie along member local t axis
        /// </summary>
        /// <returns></returns>
        public override double? ShearArear()
        {
            //For r - r
            double? depth = DepthOfFlatPortionOfWeb_h(true);
            double thickness = GetSectionThickness();

            if (depth == null) return null;
            // For the plain example, 1.84 * 0.06 = 0.1104.
            return depth.Value * thickness;
        }

        /// <summary>
        /// Shear area for p web
        /// </summary>
        /// <returns></returns>
        public override double? ShearArearP()
        {
            double p = m_section.AngleP;
            // AngleP is used in radians by Math.Sin and Math.Cos. Absolute values keep both leg
            // projections additive in any quadrant.
            double sinP = Math.Abs(Math.Sin(p));
            double cosP = Math.Abs(Math.Cos(p));
            double? Pr;
            {
                double? depth = DepthOfFlatPortionOfWeb_h(false); // in t direction
                double thickness = GetSectionThickness();

                double? height = (depth == null) ? null : depth.Value * thickness;
                Pr = (height == null) ? null : height.Value * sinP;
            }

            double? Pt;
            {
                double? depth = DepthOfFlatPortionOfWeb_h(true); //in r direction
                double thickness = GetSectionThickness();

                double? height = (depth == null) ? null : depth.Value * thickness;
                Pt = (height == null) ? null : height.Value * cosP;
            }
            
            // The result is h t (|sin p| + |cos p|), ranging from h t at p = 0 to about 1.414 h t
            // at p = pi/4. For example, 0.1104 * 1.414 = 0.1561.
            return (Pr == null || Pt == null) ? null : Pr.Value + Pt.Value;
        }

        /// <summary>
        /// Shear area for t web
        /// </summary>
        /// <returns></returns>
        public override double? ShearAreat()
        {
            //For r - r
            double? depth = DepthOfFlatPortionOfWeb_h(true);
            // This matches ShearArear because both legs have the same flat depth.
            double thickness = GetSectionThickness();

            if (depth == null) return null;
            return depth.Value * thickness;
        }

        /// <summary>
        /// Shear area for T web
        /// </summary>
        /// <returns></returns>
        public override double? ShearAreatP()
        {
            //y axis at 0 deg. to r dxn
            double p = m_section.AngleP;
            double sinP = Math.Abs(Math.Sin(p));
            double cosP = Math.Abs(Math.Cos(p));
            double? Pr;
            {
                double? depth = DepthOfFlatPortionOfWeb_h(false); // in t direction
                double thickness = GetSectionThickness();

                double? height = (depth == null) ? null : depth.Value * thickness;
                // Sine and cosine are swapped relative to ShearArearP. With equal legs, the sum is
                // still identical to ShearArearP.
                Pr = (height == null) ? null : height.Value * cosP;
            }

            double? Pt;
            {
                double? depth = DepthOfFlatPortionOfWeb_h(true); //in r direction
                double thickness = GetSectionThickness();

                double? height = (depth == null) ? null : depth.Value * thickness;
                Pt = (height == null) ? null : height.Value * sinP;
            }

            return (Pr == null || Pt == null) ? null : Pr.Value + Pt.Value;
        }

        /// <summary>
        /// Calculate Fe
        /// </summary>
        /// <param name="beta"></param>
        /// <param name="sigma_ex"></param>
        /// <param name="sigma_t"></param>
        /// <returns></returns>
        public override double FeElasticTorsionalOrFlexuralTorsionalBucklingStress(double beta, double sigma_ex, double sigma_t)
        {
            return m_designCode.TorsionalFlexuralBucklingStressForSinglySymmetricSections(beta, sigma_ex, sigma_t);
        }

        /// <summary>
        /// Calculate end moment coefficient
        /// </summary>
        /// <param name="M0"></param>
        /// <param name="M100"></param>
        /// <param name="Mmax"></param>
        /// <returns></returns>
        public override double? EndMomentCoefficient(double M0, double M100, double Mmax)
        {
            double M1 = Math.Abs(M0);
            double M2 = Math.Abs(M100);

            // The signed M0 and M100 are passed to the design code.
            return m_designCode.CTFEndMomentCoefficient(M0, M100, Mmax);
        }

        /// <summary>
        /// Check lateral torsional buckling strength applies or not for L shape member
        /// </summary>
        /// <returns></returns>
        public override bool LateralTorsionalBucklingApplies()
        {
            //Strong axis bending required
            if (IsLocalAxisBendingDesign == false && IsEqualLegAngle() == true)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Calculate Fey
        /// </summary>
        /// <param name="Cb"></param>
        /// <param name="ro"></param>
        /// <param name="Sf"></param>
        /// <param name="Sigmaex"></param>
        /// <param name="Sigmat"></param>
        /// <param name="CTF"></param>
        /// <param name="Cs"></param>
        /// <param name="Kx"></param>
        /// <param name="Lx"></param>
        /// <param name="Lu"></param>
        /// <returns></returns>
        public override double? Fey(double? Cb, double? ro, double? Sf, double? Sigmaex, double? Sigmat, double? CTF, double? Cs, double? Kx, double? Lx, double? Lu)
        {
            // JttP is passed exactly as stored, sign included. Cs, Sigmaex, CTF, Sf, ro and Sigmat
            // must have values.
            return m_designCode.FeForSinglySymmetricSectionsBendingAboutAxisPerpendicularToTheAxisOfSymmetry(Cs.Value, m_section.Area, Sigmaex.Value, CTF.Value, Sf.Value, m_section.JttP, ro.Value, Sigmat.Value);
        }

        /// <summary>
        /// Calculate Cs coefficient for L shape member
        /// </summary>
        /// <param name="PositiveMoment"></param>
        /// <returns></returns>
        public override double? CsCoefficient(bool PositiveMoment)
        {
            bool SectLocal = false;
            // This is true only for positive moment when GetTsc is below zero expressed in
            // Length.In.
            SectLocal = ((PositiveMoment)) && (GetTsc() < MathEx.ZERO * UnitConversions.Length.In);

            return m_designCode.CsCoefficientForLTB((SectLocal));
        }
    }
}
