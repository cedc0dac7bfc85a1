namespace Bentley.Structural.AISISteelDesign.AISI2004.Members
{
    using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
    using Bentley.Structural.AISISteelDesign.AISI2004.Member;
    using SteelDesign;
    using SteelSectionsLibrary;

    /// <summary>
    /// Closed Box Member of AISI-2004
    /// </summary>
    internal class MemberBox2004 : Member2004
    {
        /// <summary>
        /// The section is kept as the rectangular-tube interface so B, D, R, t and J can be read
        /// directly. The design code and material feed the LTB limits and Fe.
        /// </summary>
        private readonly Material m_material;
        private readonly ISectionColdFormedRectangularTube m_section;
        private readonly IDesignCode2004 m_designCode;

        public MemberBox2004(
            IDesignCode2004 designCode,
            ISectionColdFormedRectangularTube section,
            Material material,
            double length) : base(designCode, section, material, length)
        {
            m_section = section;
            m_material = material;
            m_designCode = designCode;
        }

        public override double GetSectionThickness()
        {
            return m_section.t;
        }

        public override double GetInsideBendRadiousR()
        {
            return m_section.R;
        }

        /// <summary>
        /// Flat width between the two corners, where each side loses R + t. Example: B = 100, R =
        /// 3, t = 2 gives 100 - 6 - 4 = 90.
        /// </summary>
        public override double GetFlatDimensionOfFlange()
        {
            return m_section.B - (2 * m_section.R) - (2 * m_section.t);
        }

        public override double GetFlatDimensionOfWeb()
        {
            // Same deduction on the depth D. Example: D = 150, R = 3, t = 2 gives 140.
            return m_section.D - (2 * m_section.R) - (2 * m_section.t);
        }

        public override bool IsOpenCrossSection()
        {
            return false;
        }

        /// <summary>
        /// Get Section Custom
        /// </summary>
        /// <returns></returns>
        public override ISectionCustom GetSectionCustom()
        {
            ISectionCustom sectionCustom;
            // Only the lipped C-box carries the lip dimension d, so it has its own builder.
            if (m_section is ISectionColdFormedCBox)
            {
                sectionCustom = CustomSections.CreateColdFormedBuiltUpBoxCLips(
                    m_section.Name,
                    (m_section as ISectionColdFormedCBox).d,
                    m_section.B,
                    m_section.D,
                    m_section.R,
                    m_section.t);
            }
            else
            { 
                sectionCustom = CustomSections.CreateColdFormedBox(
                    m_section.Name,
                    m_section.B,
                    m_section.D,
                    m_section.R,
                    m_section.t);
            }

            // Basic properties are calculated first and the stored section values are copied
            // afterwards. For every member assigned below, the returned object ends with the
            // section's value.
            sectionCustom.CalculateBasicProperties();
            sectionCustom.Area = m_section.Area;
            sectionCustom.SrrPos = m_section.SrrPos;
            sectionCustom.SrrNeg = m_section.SrrNeg;
            sectionCustom.SrrPPos = m_section.SrrPPos;
            sectionCustom.SrrPNeg = m_section.SrrPNeg;
            sectionCustom.SttPos = m_section.SttPos;
            sectionCustom.SttNeg = m_section.SttNeg;
            sectionCustom.SttPPos = m_section.SttPPos;
            sectionCustom.SttPNeg = m_section.SttPNeg;
            sectionCustom.Irr = m_section.Irr;
            sectionCustom.Itt = m_section.Itt;
            sectionCustom.IrrP = m_section.IrrP;
            sectionCustom.IttP = m_section.IttP;
            sectionCustom.r0 = m_section.r0;
            sectionCustom.Cw = m_section.Cw;

            return sectionCustom;
        }

        /// <summary>
        /// 3.3.2 Closed Box Built-up Sections
        /// </summary>
        /// <param name="bDepthInRDxn"></param>
        /// <returns></returns>
        public override double? DepthOfFlatPortionOfWeb_h(bool bDepthInRDxn)
        {
            // True measures h along B, false along D. A value is returned on every path, so
            // callers multiplying it never get null.
            if (bDepthInRDxn)
            {
                if (m_section is ISectionColdFormedCBox)
                {
                    if ((m_section as ISectionColdFormedCBox).d <= 0)
                    {
                        // A C-box with no lip (d <= 0) takes twice B but deducts only one pair of
                        // corners. Example: B = 100, t = 2, R = 3 gives 200 - 4 - 6 = 190.
                        return 2 * m_section.B - 2 * m_section.t - 2 * m_section.R;
                    }
                    else
                    {
                        return m_section.B - 2 * m_section.t - 2 * m_section.R;
                    }
                }
                else
                {
                    return m_section.B - 2 * m_section.t - 2 * m_section.R;
                }
            }
            else
            {
                return m_section.D - 2 * m_section.t - 2 * m_section.R;
            }
        }

        /// <summary>
        /// 3.1 Member in Shear, h / t < 260
        /// </summary>
        /// <returns></returns>
        public override double? ShearArear()
        {
            // Shear area in the B direction. Example with B = 100, t = 2, R = 3: a lipped C-box
            // gives 4 * 90 * 2 = 720, a C-box with d <= 0 gives 2 * 190 * 2 = 760, and a plain
            // tube gives 2 * 90 * 2 = 360.
            if (m_section is ISectionColdFormedCBox)
            {
                if ((m_section as ISectionColdFormedCBox).d <= 0)
                {
                    return 2 * DepthOfFlatPortionOfWeb_h(true) * GetSectionThickness();
                }
                else
                { 
                    return 4 * DepthOfFlatPortionOfWeb_h(true) * GetSectionThickness();
                }
            }
            else
            { 
                return 2 * DepthOfFlatPortionOfWeb_h(true) * GetSectionThickness();
            }
        }

        /// <summary>
        /// 3.1.4 Shear lag stress reduction
        /// Shear lag 3.3.2 Closed Box Built-up Sections
        /// </summary>
        /// <returns></returns>
        public override double? ShearAreat()
        {
            // Two webs along D for every box type. Example: D = 150, R = 3, t = 2 gives 2 * 140 *
            // 2 = 560.
            return 2 * DepthOfFlatPortionOfWeb_h(false) * GetSectionThickness();
        }

        /// <summary>
        /// Web crippling is never checked for box members, whatever R_t_Limit is.
        /// </summary>
        public override bool IsWebCripplingApply(double? R_t_Limit)
        {
            return false;
        }

        /// <summary>
        /// 3.2.2 Lateral-torsional buckling
        /// 3.2.3.3 Lateral-torsional buckling
        /// </summary>
        /// <returns></returns>
        public override bool TorsionalOrFlexuralTorsionalBucklingApply()
        {
            // Always false. For boxes, LTB is decided through Fex, Fey and
            // LateralTorsionalBucklingApplies.
            return false;
        }

        public override bool IsFlangeStiffenedForBendingAboutX(bool IsPositiveMoment)
        {
            // Both flanges of a closed box count as stiffened for either moment sign, here and for
            // bending about Y.
            return true;
        }

        public override bool IsFlangeStiffenedForBendingAboutY(bool IsPositiveMoment)
        {
            return true;
        }

        /// <summary>
        /// 3.2.3.3
        /// </summary>
        /// <param name="Cb"></param>
        /// <param name="Sf"></param>
        /// <returns></returns>
        public override double? LimitUnbracedLengthForLTBDueBendingAboutX(double? Cb, double? Sf)
        {
            // 3.2.3.3 Lateral-torsional buckling
            return m_designCode.LuUnbracedLengthLimitToAvoidLTBCalculation(
                Cb.Value,
                m_material.Fy,
                Sf.Value,
                m_material.E,
                m_material.G,
                m_section.J,
                GetSectionIyy());
        }

        /// <summary>
        /// Mirror of the X method: bending about Y passes Ixx, while bending about X passes Iyy. Cb
        /// and Sf must be non-null, since .Value throws InvalidOperationException otherwise.
        /// </summary>
        public override double? LimitUnbracedLengthForLTBDueBendingAboutY(double? Cb, double? Sf)
        {
            // 3.2.3.3 Lateral-torsional buckling
            return m_designCode.LuUnbracedLengthLimitToAvoidLTBCalculation(
                Cb.Value,
                m_material.Fy,
                Sf.Value,
                m_material.E,
                m_material.G,
                m_section.J,
                GetSectionIxx());
        }

        /// <summary>
        /// Page B.4.1-9 Lateral-Torsional Buckling (Y-Bending)
        /// Fe = Cb * p * E * d / Lb ^ 2
        /// d = 2.5 * J * (Ro / Pi)
        /// J can be calculated using Formula B.2 (e) (Torsion constant for Closed Box Members)
        /// </summary>
        /// <param name="Cb">Moment modification factor</param>
        /// <param name="ro">Distance from Centroid to Shear Center</param>
        /// <param name="Sf"></param>
        /// <param name="Sigmaey"></param>
        /// <param name="Sigmat"></param>
        /// <param name="Ky"></param>
        /// <param name="Ly"></param>
        /// <param name="Lu"></param>
        /// <param name="Cs"></param>
        /// <param name="CTF"></param>
        /// <returns></returns>
        public override double? Fex(
            double? Cb,
            double? ro,
            double? Sf,
            double? Sigmaey,
            double? Sigmat,
            double? Ky,
            double? Ly,
            double? Lu,
            double? Cs,
            double? CTF)
        {
            // A null return means the unbraced length does not exceed Lu, and
            // LateralTorsionalBucklingApplies then returns false. Ly and Lu must be non-null.
            if (m_designCode.LaterallyUnbracedLengthIsLessThanOrEqualToLu(Ly.Value, Lu.Value))
            {
                // LTB is not controlling
                return null;
            }
            else
            {
                // Fex uses Ky, Ly and Iyy, and Fey mirrors it with Kx, Lx and Ixx. Keep the pairs
                // matched if either method changes.
                return m_designCode.FeForClosedBoxMembers(
                    Cb.Value,
                    Ky.Value,
                    Ly.Value,
                    Sf.Value,
                    m_material.E,
                    m_material.G,
                    m_section.J,
                    GetSectionIyy());
            }
        }

        /// <summary>
        /// Page B.4.1-8 Lateral-Torsional Buckling (X-Bending)
        /// Fe = Cb * p * E * d / Lb ^ 2
        /// d = 2.5 * J * (Ro / Pi)
        /// J can be calculated using Formula B.2 (e) (Torsion constant for Closed Box Members)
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
        public override double? Fey(
            double? Cb,
            double? ro,
            double? Sf,
            double? Sigmaex,
            double? Sigmat,
            double? CTF,
            double? Cs,
            double? Kx,
            double? Lx,
            double? Lu)
        {
            if (m_designCode.LaterallyUnbracedLengthIsLessThanOrEqualToLu(Lx.Value, Lu.Value))
            {
                // LTB is not controlling
                return null;
            }
            else
            {
                return m_designCode.FeForClosedBoxMembers(
                    Cb.Value,
                    Kx.Value,
                    Lx.Value,
                    Sf.Value,
                    m_material.E,
                    m_material.G,
                    m_section.J,
                    GetSectionIxx());
            }
        }

        /// <summary>
        /// Fe is null only when Fex or Fey found the unbraced length within Lu.
        /// </summary>
        public override bool LateralTorsionalBucklingApplies(double? Fe)
        {
            if (Fe.HasValue)
            {
                // LTB is calculated only if Fe has a value, as returned by Fex and Fey
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
