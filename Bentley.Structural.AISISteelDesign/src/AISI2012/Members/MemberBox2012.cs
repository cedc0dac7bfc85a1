/*
 * Checks cold-formed rectangular tube members under the 2012 rules by wrapping a 2007 tube member
 * built from the same code, section, material and length. UpdateDesignCriteria pushes this
 * object's criteria into that member and has it recompute, so later queries reflect the current
 * criteria. Geometry, shear, torsional buckling and lateral-torsional buckling questions are all
 * answered by the wrapped member. The open-section test is the exception and is fixed to false.
 * Because bend radius and thickness are overridden, the inherited radius-to-thickness ratio uses
 * the tube's real dimensions.
 */
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2007.Members;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2012.Member;
using SteelSectionsLibrary;


namespace Bentley.Structural.AISISteelDesign.AISI2012.Members
{
    internal class MemberBox2012 : Member2012
    {
        private readonly ISectionColdFormedRectangularTube m_section;
        /// <summary>
        /// The 2007 tube member that performs the calculations. It is created once and reused, so
        /// its criteria hold their previous values until UpdateDesignCriteria runs.
        /// </summary>
        private readonly MemberBox2007 m_member2007;

        public MemberBox2012(IDesignCode2012 designCode, ISectionColdFormedRectangularTube section, Material material, double length)
            : base(designCode, section, material, length)
        {
            m_section = section;
            // The design code is cast to the 2007 interface; if the object does not implement it,
            // the wrapped member receives null.
            m_member2007 = new MemberBox2007(designCode as IDesignCode2007, section, material, length);
        }

        /// <summary>
        /// Copies first and updates second. Updating before the copy would leave the wrapped member
        /// working from its previous criteria.
        /// </summary>
        public override void UpdateDesignCriteria()
        {
            // Passing the wrapped member works because it implements the 2007 criteria interface
            // that CopyDesignCriteriaTo writes into.
            CopyDesignCriteriaTo(m_member2007);
            m_member2007.UpdateDesignCriteria();
        }

        /// <summary>
        /// Returns the wrapped member's custom section instead of the inherited pass-through to the
        /// 2007 base.
        /// </summary>
        public override ISectionCustom GetSectionCustom()
        {
            return m_member2007.GetSectionCustom();
        }

        public override double GetSectionThickness()
        {
            return m_member2007.GetSectionThickness();
        }

        /// <summary>
        /// Overriding this makes the inherited RadiusToThicknessRatio divide the tube's 2007 bend
        /// radius by its 2007 thickness, for instance 2.0 over 1.0 giving 2.0.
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

        /// <summary>
        /// Answered locally without the wrapped member: the tube is always reported as a closed
        /// section.
        /// </summary>
        public override bool IsOpenCrossSection()
        {
            return false;
        }

        /// <summary>
        /// Forwards the direction flag unchanged, so the choice between the two local directions is
        /// made by the 2007 member.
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

        #region Section 2.3.3   Torsional and Flexural-Torsional Buckling

        //Section 2.3.3.2 Limits of Applicability
        public override bool TorsionalOrFlexuralTorsionalBucklingApply()
        {
            return m_member2007.TorsionalOrFlexuralTorsionalBucklingApply();
        }

        #endregion

        #region Section 2.2.1   Nominal Flexural Strength (Mn)

        #region Section 2.2.1.1 - When Lateral-Torsional Buckling Strength Applies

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

        //Determine Limit of Unbraced Length L_o for bending about X-Axis
        public override double? LimitUnbracedLengthForLTBDueBendingAboutX(double? Cb, double? Sf)
        {
            return m_member2007.LimitUnbracedLengthForLTBDueBendingAboutX(Cb, Sf);
        }

        //Determine Limit of Unbraced Length L_o for bending about Y-Axis
        public override double? LimitUnbracedLengthForLTBDueBendingAboutY(double? Cb, double? Sf)
        {
            return m_member2007.LimitUnbracedLengthForLTBDueBendingAboutY(Cb, Sf);
        }
        #endregion

        #region Section 2.2.1.1.3 LTB Strength by Elastic Buckling
        //Equation (F3.3.1-4) Calculate F_ex LTB
        public override double? Fex(double? Cb, double? ro, double? Sf, double? Sigmaey, double? Sigmat, double? Ky, double? Ly, double? Lu, double? Cs,
            double? CTF)
        {
            // Arguments pass through in the same order. Fex takes the y-axis terms (Sigmaey, Ky,
            // Ly) before Lu, Cs and CTF.
            return m_member2007.Fex(Cb, ro, Sf, Sigmaey, Sigmat, Ky, Ly, Lu, Cs, CTF);
        }

        //Equation (F3.3.1-6) Calculate F_ey LTB
        public override double? Fey(double? Cb, double? ro, double? Sf, double? Sigmaex, double? Sigmat, double? CTF, double? Cs,
            double? Kx, double? Lx, double? Lu)
        {
            // Fey orders its parameters differently from Fex: CTF and Cs come before Kx, Lx and
            // Lu. Callers must follow each signature rather than reuse one argument list.
            return m_member2007.Fey(Cb, ro, Sf, Sigmaex, Sigmat, CTF, Cs, Kx, Lx, Lu);
        }
        #endregion

        //Check if Lateral-Torsional Buckling Strength Applies
        public override bool LateralTorsionalBucklingApplies(double? Fe)
        {
            // Fe is passed through; the wrapped member decides whether lateral-torsional buckling
            // applies at that stress.
            return m_member2007.LateralTorsionalBucklingApplies(Fe);
        }

        #endregion

        #endregion
    }
}
