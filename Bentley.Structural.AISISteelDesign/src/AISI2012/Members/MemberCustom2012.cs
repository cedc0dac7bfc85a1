/*
 * Applies the 2012 rules to user-defined custom sections by wrapping a 2007 custom member created
 * from the same inputs. UpdateDesignCriteria copies this object's criteria into that member and
 * has it recompute. After that, the geometry, shear, lateral-torsional buckling, shape factor and
 * web crippling queries forward to it. The elastic stresses Sigmaex, Sigmaey and Sigmat, the
 * end-moment coefficient and the Cs coefficients are produced one at a time by separate calls. The
 * caller then hands them to Fex or Fey. The custom section itself is returned directly from this
 * object.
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
    internal class MemberCustom2012 : Member2012
    {
        private readonly ISectionCustom m_section;
        /// <summary>
        /// The 2007 custom member behind every forwarded calculation; it reflects this object's
        /// criteria only after UpdateDesignCriteria.
        /// </summary>
        private readonly MemberCustom2007 m_member2007;

        public MemberCustom2012(IDesignCode2012 designCode, ISectionCustom section, Material material, double length)
            : base(designCode, section, material, length)
        {
            m_section = section;
            // The as-cast gives the wrapped member null if the design code does not implement the
            // 2007 interface.
            m_member2007 = new MemberCustom2007(designCode as IDesignCode2007, section, material, length);
        }

        public override void UpdateDesignCriteria()
        {
            // Order matters: the wrapped member must receive the criteria before it recomputes
            // from them.
            CopyDesignCriteriaTo(m_member2007);
            m_member2007.UpdateDesignCriteria();
        }

        public override double GetSectionThickness()
        {
            return m_member2007.GetSectionThickness();
        }

        /// <summary>
        /// Through this override, the inherited RadiusToThicknessRatio uses the custom section's
        /// radius from the 2007 member.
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

        #region Section 2.2.1   Nominal Flexural Strength (Mn)

        #region Section 2.2.1.1 - When Lateral-Torsional Buckling Strength Applies

        #region Section 2.2.1.1   - Limits of Applicability

        /// <summary>
        /// Unlike the other shape classes, this returns the section held here, which is the same
        /// object passed to the wrapped member's constructor.
        /// </summary>
        public override ISectionCustom GetSectionCustom()
        {
            return m_section;
        }
        #endregion

        #region Section 2.2.1.1.2 LTB Strength by Inelastic Reserve Capacity Method

        //Determine Limit of Unbraced Length L_o for bending about X-Axis
        public override bool IsFlangeStiffenedForBendingAboutX(bool IsPositiveMoment)
        {
            return m_member2007.IsFlangeStiffenedForBendingAboutX(IsPositiveMoment);
        }

        //Determine Limit of Unbraced Length L_o for bending about Y-Axis
        public override bool IsFlangeStiffenedForBendingAboutY(bool IsPositiveMoment)
        {
            return m_member2007.IsFlangeStiffenedForBendingAboutY(IsPositiveMoment);
        }
        #endregion

        #region Section 2.2.1.1.3 LTB Strength by Elastic Buckling

        //Check if Lateral-Torsional Buckling Strength Applies
        public override bool LateralTorsionalBucklingApplies()
        {
            return m_member2007.LateralTorsionalBucklingApplies();
        }

        //Equation (F3.3.1-1)
        public override double? Sigmaex(double Kx, double Lx)
        {
            return m_member2007.Sigmaex(Kx, Lx);
        }

        //Equation (F3.3.1-2)
        public override double? Sigmaey(double Ky, double Ly)
        {
            return m_member2007.Sigmaey(Ky, Ly);
        }


        //Equation (F3.2.1-2) to calculate Â_o factor
        public override double? EndMomentCoefficient(double M0, double M100, double Mmax)
        {
            return m_member2007.EndMomentCoefficient(M0, M100, Mmax);
        }


        //Equation (F3.3.2-1) to calculate Sigma_t
        public override double? Sigmat(double Kt, double Lt, double ro)
        {
            return m_member2007.Sigmat(Kt, Lt, ro);
        }


        //Define Cs Coef for bending about X-Axis
        public override double? CsxCoefficient(bool PositiveMoment)
        {
            return m_member2007.CsxCoefficient(PositiveMoment);
        }

        //Define Cs Coef for bending about Y-Axis
        public override double? CsCoefficient(bool PositiveMoment)
        {
            return m_member2007.CsCoefficient(PositiveMoment);
        }

        //Equation (F3.3.1-4) Calculate F_ex LTB
        public override double? Fex(double? Cb, double? ro, double? Sf, double? Sigmaey, double? Sigmat, double? Ky, double? Ly, double? Lu, double? Cs,
            double? CTF)
        {
            return m_member2007.Fex(Cb, ro, Sf, Sigmaey, Sigmat, Ky, Ly, Lu, Cs, CTF);
        }

        //Equation (F3.3.1-6) Calculate F_ey LTB
        public override double? Fey(double? Cb, double? ro, double? Sf, double? Sigmaex, double? Sigmat, double? CTF, double? Cs,
           double? Kx, double? Lx, double? Lu)
        {
            return m_member2007.Fey(Cb, ro, Sf, Sigmaex, Sigmat, CTF, Cs, Kx, Lx, Lu);
        }
        #endregion

        #region Section 2.2.1.1.1 Elastic Lateral-Torsional Buckling of Beams
        /// <summary>
        /// The shape factor is taken from the 2007 member's custom section data.
        /// </summary>
        public override double ShapeFactor()
        {
            return m_member2007.ShapeFactor();
        }
        #endregion

        #endregion

        #endregion


        #region (3.1.1.1) Web Crippling

        #region (3.1.1.1) Limits of Applicability
        /// <summary>
        /// The r/t limit is supplied by the caller, typically from GetR_by_t_limit below, and is
        /// forwarded unchanged.
        /// </summary>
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
        public override double GetR_by_t_limit()
        {
            return m_member2007.GetR_by_t_limit();
        }
        #endregion

        #region (3.1.2.2) (Compressive Capacity) Single Unreinforced Webs

        #region (3.1.2.2) Limits of Applicability
        /// <summary>
        /// Both factor methods delegate, so the safety or resistance factor comes from the 2007
        /// member.
        /// </summary>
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
    }
}
