namespace Bentley.Structural.AISISteelDesign.AISI2004.Members
{
    using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
    using Bentley.Structural.AISISteelDesign.AISI2004.Member;
    using SteelDesign;
    using SteelSectionsLibrary;

    /// <summary>
    /// B5.3 Built-Up C- or Z- or I-sections Box or I-Section Members
    /// </summary>
    internal class MemberBuiltUpI2004 : Member2004
    {
        /// <summary>
        /// Held as the unlipped interface; the lipped variant is recognised at run time with an is
        /// test against ISectionColdFormedI2CWithLips, which drives most branches below.
        /// </summary>
        private readonly ISectionColdFormedI2CWithoutLips m_section;
        private readonly IDesignCode2004 m_designCode;

        /// <summary>
        /// No material field is kept here; the material reaches the base class only.
        /// </summary>
        public MemberBuiltUpI2004(
            IDesignCode2004 designCode,
            ISectionColdFormedI2CWithoutLips section,
            Material material,
            double length) : base(designCode, section, material, length)
        {
            m_section = section;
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

        public override double GetFlatDimensionOfFlange()
        {
            // A lipped flange loses a corner at both ends, an unlipped one at one end only. With B
            // = 100, R = 3 and t = 2, lipped gives 100 - 6 - 4 = 90 and unlipped gives 100 - 3 - 2
            // = 95.
            if (m_section is ISectionColdFormedI2CWithLips)
            {
                return m_section.B - 2 * m_section.R - 2 * m_section.t;
            }
            else
            {
                return m_section.B - m_section.R - m_section.t;
            }
        }

        public override double GetFlatDimensionOfWeb()
        {
            // The web always loses a corner at top and bottom. With D = 200, R = 3 and t = 2 this
            // gives 190.
            return m_section.D - 2 * m_section.R - 2 * m_section.t;
        }

        public override ISectionCustom GetSectionCustom()
        {
            ISectionCustom sectionCustom;
            // Only lipped sections pass their lip length d to the builder; unlipped sections use a
            // builder without it.
            if (m_section is ISectionColdFormedI2CWithLips)
            {
                sectionCustom = CustomSections.CreateColdFormedBuiltUpIS(
                    m_section.Name,
                    (m_section as ISectionColdFormedI2CWithLips).d,
                    m_section.B,
                    m_section.D,
                    m_section.R,
                    m_section.t);
            }
            else
            {
                sectionCustom = CustomSections.CreateColdFormedBuiltUpIU(
                    m_section.Name,
                    m_section.B,
                    m_section.D,
                    m_section.R,
                    m_section.t);
            }

            // Basic properties are computed from the geometry first. Any of the properties
            // assigned after this that it also sets are then replaced by the section's own stored
            // values.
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
        /// With true the depth is measured across B and equals GetFlatDimensionOfFlange; with false
        /// it is measured across D and equals GetFlatDimensionOfWeb.
        /// </summary>
        public override double? DepthOfFlatPortionOfWeb_h(bool bDepthInRDxn)
        {
            if (bDepthInRDxn)
            {
                if (m_section is ISectionColdFormedI2CWithLips)
                {
                    return m_section.B - 2 * m_section.t - 2 * m_section.R;
                }
                else
                {
                    return m_section.B - m_section.t - m_section.R;
                }
            }
            else
            {
                return m_section.D - 2 * m_section.t - 2 * m_section.R;
            }
        }

        /// <summary>
        /// 3.1 Member in Shear
        /// B5.3.1 Shear Strength
        /// </summary>
        /// <returns></returns>
        public override double? ShearArear()
        {
            // Four flat parts of width h along B take the shear. With B = 100, R = 3 and t = 2 on
            // a lipped section, h = 90, giving 4 * 90 * 2 = 720. The product stays nullable
            // because h is nullable.
            return 4 * DepthOfFlatPortionOfWeb_h(true) * GetSectionThickness();
        }

        /// <summary>
        /// 3.1.4 Shear lag stress reduction
        /// 3.3.1 Open Cross Section Built-up Sections
        /// </summary>
        /// <returns></returns>
        public override double? ShearAreat()
        {
            // Two web flats along D. With D = 200, R = 3 and t = 2, h = 190, giving 2 * 190 * 2 =
            // 760.
            return 2 * DepthOfFlatPortionOfWeb_h(false) * GetSectionThickness();
        }

        /// <summary>
        /// Lips make the flanges count as stiffened or partially stiffened; without lips they are
        /// unstiffened. This value feeds every web crippling coefficient below.
        /// </summary>
        public override EFlangeStiffenessCondition FlangeStiffnessCondition()
        {
            if (m_section is ISectionColdFormedI2CWithLips)
            {
                return EFlangeStiffenessCondition.StiffenedOrPartiallyStiffened;
            }
            else
            {
                return EFlangeStiffenessCondition.Unstiffened;
            }
        }

        /// <summary>
        /// B5.3.2 Web Crippling Strength
        /// </summary>
        /// <param name="R_t_Limit"></param>
        /// <returns></returns>
        public override bool IsWebCripplingApply(double? R_t_Limit)
        {
            // R_t_Limit is passed on unchanged, still nullable; the bearing length N and the two
            // conditions come from the base member state.
            return m_designCode.WebCripplyApplyForBuiltUpI(GetInsideBendRadiousR(),
                                             GetSectionThickness(),
                                             R_t_Limit,
                                             GetFlatDimensionOfWeb(),
                                             NLengthOfBearing,
                                             FlangeSupportCondition,
                                             FlangeStiffnessCondition(),
                                             WebCripplingLoadingCondition);
        }

        /// <summary>
        /// This and the coefficient methods that follow all pass the same support, stiffness and
        /// loading conditions with R and t, so a change in FlangeStiffnessCondition shifts every
        /// one of them together.
        /// </summary>
        public override double? CoefficientC()
        {
            return m_designCode.CoefficientCforBuiltUpI(FlangeSupportCondition,
                                          FlangeStiffnessCondition(),
                                          WebCripplingLoadingCondition,
                                          GetInsideBendRadiousR(),
                                          GetSectionThickness());
        }

        public override double InsideBendRadiusCoefficientCR()
        {
            return m_designCode.InsideBendRadiusCoefficientCRforBuiltUpI(FlangeSupportCondition,
                                                           FlangeStiffnessCondition(),
                                                           WebCripplingLoadingCondition,
                                                           GetInsideBendRadiousR(),
                                                           GetSectionThickness());
        }

        public override double BearingLengthCoefficientCN()
        {
            return m_designCode.BearingLengthCoefficientCNforBuiltUpI(FlangeSupportCondition,
                                                        FlangeStiffnessCondition(),
                                                        WebCripplingLoadingCondition,
                                                        GetInsideBendRadiousR(),
                                                        GetSectionThickness());
        }

        public override double WebSlendernessCoefficientCh()
        {
            return m_designCode.WebSlendernessCoefficientChforBuiltUpI(FlangeSupportCondition,
                                                          FlangeStiffnessCondition(),
                                                          WebCripplingLoadingCondition,
                                                          GetInsideBendRadiousR(),
                                                          GetSectionThickness());
        }

        /// <summary>
        /// The limit depends only on the three conditions, not on the section's R or t.
        /// </summary>
        public override double GetR_by_t_limit()
        {
            return m_designCode.R_by_t_LimitForBuiltUpI(FlangeSupportCondition,
                                          FlangeStiffnessCondition(),
                                          WebCripplingLoadingCondition);
        }

        public override double ApplyPhiOmegaWebCrippling()
        {
            return m_designCode.ApplyPhiOmegaWebCripplingBuiltUpISection(FlangeSupportCondition,
                                                           FlangeStiffnessCondition(),
                                                           WebCripplingLoadingCondition,
                                                           GetInsideBendRadiousR(),
                                                           GetSectionThickness());
        }

        public override double GetPhiOmegaWebCrippling()
        {
            return m_designCode.GetPhiOmegaWebCripplingBuilUpISection(FlangeSupportCondition,
                                                        FlangeStiffnessCondition(),
                                                        WebCripplingLoadingCondition,
                                                        GetInsideBendRadiousR(),
                                                        GetSectionThickness());
        }

        /// <summary>
        /// B2.3.1 Reinforced Flanges Slenderness Ratio
        /// Le / ri <= 200 for Kr computation
        /// ri, radius of gyration (including back-to-back separators and all stiffeners)
        /// ri = sqrt(Ixx / (2 * A))
        /// </summary>
        /// <param name="K"></param>
        /// <param name="L"></param>
        /// <param name="a"></param>
        /// <param name="r"></param>
        /// <param name="ri"></param>
        /// <returns></returns>
        public double GetBuiltUpIModifiedSlendernessRatio(double K,
                                                double L,
                                                double a,
                                                double r,
                                                double ri)
        {
            // Forwards the values with r placed ahead of a.
            return m_designCode.ModifiedSlendernessForBuiltUpSections(K, L, r, a, ri);
        }

        public override double? EffectiveSlendernessRatioy(double Ky, double Ly)
        {
            return base.EffectiveSlendernessRatioy(Ky, Ly);
        }

        public override bool IsFlangeStiffenedForBendingAboutX(bool IsPositiveMoment)
        {
            // The positive or negative sign of the moment is ignored; only lipped sections count
            // as stiffened about X.
            return FlangeStiffnessCondition() == EFlangeStiffenessCondition.StiffenedOrPartiallyStiffened;
        }

        public override bool IsFlangeStiffenedForBendingAboutY(bool IsPositiveMoment)
        {
            // Flanges are never treated as stiffened for bending about Y, whatever the moment sign
            // or lip condition.
            return false;
        }

        public override bool IsSingleUnreinforcedWeb()
        {
            // Reporting false tells the base checks that the web is not a single unreinforced web.
            return false;
        }

        public override double NominalWebCripplingCapacity(double? C, double? Cr, double? Cn, double? Ch, double? N)
        {
            // Twice the single-web capacity from the base formula, so a base value of 5 becomes 10
            // for the same C, Cr, Cn, Ch and N.
            return 2 * base.NominalWebCripplingCapacity(C, Cr, Cn, Ch, N);
        }
    }
}
