namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Members
{
    using System;
    using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
    using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
    using Bentley.Structural.AiscSteelDesign.SectionClassifier;
    using MathExtensions;
    using SteelSectionsLibrary;

    /// <summary>
    /// 2 I Shape Class.
    /// </summary>
    internal class CMemberI2C2005 : CMember2005
    {
        #region Fields

        /// <summary>
        /// Design code.
        /// </summary>
        private readonly IDesignCode2005 mDesignCode;

        /// <summary>
        /// Section.
        /// </summary>
        private readonly ISectionI2C mSection;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="CMemberI2C2005"/> class.
        /// </summary>
        /// <param name="DesignCode">Design Code.</param>
        /// <param name="Section">Section.</param>
        /// <param name="Material">Material.</param>
        /// <param name="Length">Length.</param>
        public CMemberI2C2005(IDesignCode2005 DesignCode, ISectionI2C Section, CMaterial Material, double Length)
            : base(DesignCode, Section, Material, Length)
        {
            // Kept as the typed interfaces so the section's built-up properties and the 2005 code
            // rules can be reached without casts.
            mDesignCode = DesignCode;
            mSection = Section;
        }

        #region Section Classification

        /// <summary>
        /// Create classifier.
        /// </summary>
        /// <returns>Compressed section classifier.</returns>
        protected override CCompressionSectionClassifier CreateCompressionClassifier()
        {
            // The section area is passed for the compression classification.
            return new CCompressionSectionClassifier(
                mDesignCode as IDesignCodeClassification,
                EShape.I2C,
                mSection.Area,
                this.GetMaterialE(),
                this.GetMaterialFy(),
                this.GetResultCalculator());
        }

        /// <summary>
        /// Create flexure classifier.
        /// </summary>
        /// <param name="PositiveMoment">Positive moment.</param>
        /// <returns>Motment classifier.</returns>
        protected override CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment)
        {
            // PositiveMoment is not used, so both bending signs get the same classifier.
            return new CFlexureSectionClassifier(
                mDesignCode as IDesignCodeClassification,
                EShape.I2C,
                this.GetMaterialE(),
                this.GetMaterialFy(),
                false,
                this.GetResultCalculator());
        }

        /// <summary>
        /// Assigns Compression Classification Section Information.
        /// </summary>
        /// <param name="SectionClassifier">Results calculator.</param>
        public override void AssignCompressionClassificationSectionInformation(CCompressionSectionClassifier SectionClassifier)
        {
            // Four projected flange segments of width bf and two internal web segments over the
            // clear depth are registered with their counts.
            SectionClassifier.AddCompressionSegment(4, ESegmentType.Flange_I_C, mSection.bf, mSection.tf);
            SectionClassifier.AddCompressionSegment(2, ESegmentType.Web_I_C, GetClearDepth(), mSection.tw);
        }

        /// <summary>
        /// Assigns Flexure Classification Section Information.
        /// </summary>
        /// <param name="SectionClassifier">Results calculator.</param>
        /// <param name="PositiveMoment">Positive moment.</param>
        public override void AssignFlexureClassificationInformation(CFlexureSectionClassifier SectionClassifier, bool PositiveMoment)
        {
            SectionClassifier.AddFlexureSegment(ESegmentType.Flange_I_C, mSection.bf, mSection.tf);
            // The web takes the clear depth, as in compression and seismic classification.
            SectionClassifier.AddFlexureSegment(ESegmentType.Web_I_C, GetClearDepth(), mSection.tw);
        }

        /// <summary>
        /// Create seismic classifier.
        /// </summary>
        /// <param name="Pu">Pu.</param>
        /// <param name="IsCombinedFlexureAndAxial">Is combined flexure and axial.</param>
        /// <returns>Seismic classifier.</returns>
        public override CSeismicSectionClassifierAISC341_05 CreateSeismicClassifierAISC341_05(
            double Pu,
            bool IsCombinedFlexureAndAxial)
        {
            // The seismic classifier gets EShape.Ishaped rather than EShape.I2C, and its
            // width-thickness limits follow from that shape.
            return new CSeismicSectionClassifierAISC341_05(
                mDesignCode.DesignCodeAISC341_05,
                EShape.I2C,
                this.MemberType,
                this.GetMaterialE(),
                this.GetMaterialFy(),
                Pu,
                mSection.Area,
                IsCombinedFlexureAndAxial);
        }

        /// <summary>
        /// Assigns Seismic Classification Section Information AISC 341-05.
        /// </summary>
        /// <param name="SeismicSectionClassifier">Results calculator.</param>
        /// <param name="ElementUnderCompression">Is Intermediate Element Under Compression.</param>
        public override void AssignSeismicClassificationSectionInformationAISC341_05(
            CSeismicSectionClassifierAISC341_05 SeismicSectionClassifier,
            EElementUnderCompression ElementUnderCompression)
        {
            // ElementUnderCompression is not used; the same flange and clear-depth web segments
            // are always added.
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_I_C, mSection.bf, mSection.tf);
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Web_I_C, this.GetClearDepth(), mSection.tw);
        }

        /// <summary>
        /// Gets the flexure design chapter from the web and flange slenderness classifications.
        /// </summary>
        /// <param name="PositiveMoment">Positive moment.</param>
        /// <returns>Flexure design chapter.</returns>
        private EFlexureDesignChapter DesignChapter(bool PositiveMoment)
        {
            // Maps slenderness to a chapter. A compact web with a compact flange gives F2, and
            // with a noncompact or slender flange gives F3. A noncompact web gives F4 and a
            // slender web gives F5. Any other web classification falls back to F2. Most strength
            // methods below branch on this, and it is worked out again on every call.
            switch (GetWebSlendernessClassification(PositiveMoment))
            {
                case EFlexureSlendernessClassification.ClassCompact:
                    switch (GetFlangeSlendernessClassification(PositiveMoment))
                    {
                        case EFlexureSlendernessClassification.ClassNonCompact:
                        case EFlexureSlendernessClassification.ClassSlender:
                            return EFlexureDesignChapter.F3;
                        default:
                            return EFlexureDesignChapter.F2;
                    }

                case EFlexureSlendernessClassification.ClassNonCompact:
                    return EFlexureDesignChapter.F4;
                case EFlexureSlendernessClassification.ClassSlender:
                    return EFlexureDesignChapter.F5;
                default:
                    return EFlexureDesignChapter.F2;
            }
        }

        #endregion

        #region Section Properties

        /// <summary>
        /// Unstiffened element slenderness.
        /// </summary>
        /// <returns>Unstiffened slenderness.</returns>
        public override double UnstiffenedElementSlenderness()
        {
            // Ratio of bf to tf. For example, bf 200 and tf 10 give 20.
            return mSection.bf / mSection.tf;
        }

        #endregion

        #region Effective Slenderness

        /// <summary>
        /// Effective Slenderness Ratio y Axis.
        /// </summary>
        /// <param name="SimplifiedProcedureApply">Applies exact or simplified method.</param>
        /// <param name="Ky">Effective length factor y axis.</param>
        /// <param name="Ly">Un-braced length y axis.</param>
        /// <returns>Effective slenderness ratio y axis.</returns>
        public override double? EffectiveSlendernessRatioy(bool SimplifiedProcedureApply, double Ky, double Ly)
        {
            // SimplifiedProcedureApply is not used; the built-up modified slenderness is always
            // returned. The area A is passed as the a argument.
            return GetBuiltUpModifiedEffectiveSlendernessRatio(
                Ky,
                Ly,
                mSection.A,
                mSection.BuiltUpPropertiest.H,
                this.GetSectionRttP(),
                mSection.BuiltUpPropertiest.Ri,
                mSection.BuiltUpPropertiest.Rib);
        }

        /// <summary>
        /// Get built up modified effective slenderness ratio.
        /// </summary>
        /// <param name="K">Effective length.</param>
        /// <param name="L">Unbraced length.</param>
        /// <param name="a">a.</param>
        /// <param name="h">h.</param>
        /// <param name="r">Radius of gyration.</param>
        /// <param name="ri">Radius of gyration of each individual component.</param>
        /// <param name="rib">The radius of gyration of each individual component relative to its centroidal
        ///  axis parallel to the member axis of buckling.</param>
        /// <returns>Modified effective slenderness ratio.</returns>
        private double GetBuiltUpModifiedEffectiveSlendernessRatio(
            double K,
            double L,
            double a,
            double h,
            double r,
            double ri,
            double rib)
        {
            // Snug-tight bolted connectors take the ri-based modified slenderness. Otherwise the
            // welded or pretensioned-bolt formula is used with rib and a separation ratio built
            // from h and rib.
            if (mSection.SnugTightBoltedConnectors)
            {
                return mDesignCode.ModifiedColumnSlendernessForBuiltUpSectionsWithSnugTightBolts(K, L, r, a, ri);
            }

            double SeparationRatio = mDesignCode.SeparationRatio(h, rib);
            return mDesignCode.ModifiedColumnSlendernessForBuiltUpSectionsWithWeldsOrPretensionedBolts(K, L, r, a, rib, SeparationRatio);
        }

        #endregion

        #region Torsional Calulations

        /// <summary>
        /// Calculates torsional or flexural torsional critical stress.
        /// </summary>
        /// <param name="Fe">Get elastic critical stress.</param>
        /// <param name="Q">Reduction factor.</param>
        /// <param name="Fcry">Calculated minor compressive stress.</param>
        /// <param name="Fcrx">Calculated major compressive stress.</param>
        /// <param name="Fcrz">Calculated torsional compressive stress.</param>
        /// <param name="H">H factor.</param>
        /// <returns>The torsional or flexural-torsional buckling critical stress Fetorsional.</returns>
        public override double TorsionalOrFlexuralTorsionalCriticalStress(double Fe, double Q, double Fcry, double Fcrx, double Fcrz, double H)
        {
            // Only Fcry, Fcrz and H are used, through the same routine the code applies to double
            // angles and tees. Fe, Q and Fcrx have no effect.
            return mDesignCode.FlexuralBucklingCriticalStressForDoubleAnglesAndTeeMembers(Fcry, Fcrz, H);
        }
        #endregion

        #region Flexure Brace length

        /// <summary>
        /// i Factor.
        /// </summary>
        /// <returns>i Factor</returns>
        public override double? AwTwoTimesWebFlangeRatio(bool PositiveMoment)
        {
            // Outside F4 and F5 the ratio is not used, so null is returned.
            switch (DesignChapter(PositiveMoment))
            {
                case EFlexureDesignChapter.F4:
                case EFlexureDesignChapter.F5:
                    return mDesignCode.TwoTimesWebFlangeRatio(TwiceDistanceCentroidToInsideFaceCompressionFlange(), mSection.tw, mSection.bf, mSection.tf);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Gets twice the distance from the centroid to the inside face of the compression flange.
        /// </summary>
        /// <returns>Twice the distance from the centroid to the inside face of the compression flange.</returns>
        private double TwiceDistanceCentroidToInsideFaceCompressionFlange()
        {
            // With the centroid at mid-depth this equals d - 2·tf. For example, d 400 and tf 20
            // give 360.
            return ((mSection.d / 2.0) - mSection.tf) * 2.0;
        }

        #endregion

        #region Normal Stress

        /// <summary>
        /// Mp.
        /// </summary>
        /// <param name="PositiveMoment">Positive moment.</param>
        /// <returns>Plastic Bending Moment X Axis.</returns>
        private double? MpPlasticBendingMomentx(bool PositiveMoment)
        {
            // Only F2, F3 and F4 give a value; F5 gives null. Every caller that takes .Value does
            // so only where the chapter is F2 to F4, or where the web is compact or noncompact,
            // which implies those chapters.
            switch (DesignChapter(PositiveMoment))
            {
                case EFlexureDesignChapter.F2:
                case EFlexureDesignChapter.F3:
                    return mDesignCode.NominalYieldingForDoublySymmetricIShapedAndChannelsWithCompactSection(this.GetMaterialFy(), mSection.ZrrP);
                case EFlexureDesignChapter.F4:
                    return mDesignCode.NominalYieldingForDoublySymmetricIShapedNoCompactAndSinglySymmetricCompactSection(this.GetMaterialFy(), mSection.ZrrP, mSection.SrrPos);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Mp Plastic Bending Moment.
        /// </summary>
        /// <returns>Plastic Bending Moment.</returns>
        private double MpPlasticBendingMomenty()
        {
            // Minor-axis plastic moment from Ztt, with SttPos passed as the section modulus
            // argument.
            return mDesignCode.NominalYieldingForIShapedMembersAndChannelsBentAboutMinorAxis(this.GetMaterialFy(), mSection.Ztt, mSection.SttPos);
        }

        /// <summary>
        /// Moment yielding tension X axis.
        /// </summary>
        /// <returns>Moment yielding tension.</returns>
        private double MytMomentYieldingTensionx()
        {
            // Tension yield moment from Fy and SrrPos. Rpt weighs Mp against this value.
            return mDesignCode.TensionYieldMoment(this.GetMaterialFy(), mSection.SrrPos);
        }

        /// <summary>
        /// Nominal yielding moment x axis.
        /// </summary>
        /// <param name="PositiveMoment">Positive moment.</param>
        /// <param name="My">My.</param>
        /// <returns>Nominal yielding moment x axis.</returns>
        public override double? MnYieldingx(bool PositiveMoment, double? My)
        {
            // My is not used; the result follows MpPlasticBendingMomentx and is null for F5.
            return MpPlasticBendingMomentx(PositiveMoment);
        }

        /// <summary>
        /// Nominal yielding moment y axis.
        /// </summary>
        /// <param name="PositiveMoment">Positive moment.</param>
        /// <param name="My">My.</param>
        /// <returns>Nominal yielding moment y axis.</returns>
        public override double? MnYieldingy(bool PositiveMoment, double? My)
        {
            // My and PositiveMoment are not used.
            return MpPlasticBendingMomenty();
        }

        #endregion

        #region Flexural Buckling

        /// <summary>
        /// Gets effective radius of gyration rts.
        /// </summary>
        /// <returns>Effective radius of gyration rts.</returns>
        public override double? RtsEffectiveRadiusOfGyration()
        {
            // The larger of the two section moduli is used, so rts does not depend on the bending
            // sign.
            return mDesignCode.RtsEffectiveRadiusOfGyration(mSection.Itt, Math.Max(mSection.SrrPPos, mSection.SrrPNeg), mSection.Cw);
        }

        /// <summary>
        /// Gets effective radius of gyration rt.
        /// </summary>
        /// <param name="PositiveMoment">Positive moment.</param>
        /// <param name="Aw">Use by F5.</param>
        /// <returns>Effective radius of gyration rt.</returns>
        public override double? RtEffectiveRadiusOfGyration(bool PositiveMoment, double? Aw)
        {
            // Aw is read only for F4 and F5. A null Aw there throws InvalidOperationException, so
            // callers must pass it for those chapters. Twice bf is passed as the flange width
            // argument.
            switch (DesignChapter(PositiveMoment))
            {
                case EFlexureDesignChapter.F4:
                case EFlexureDesignChapter.F5:
                    double ClearDepth = this.GetClearDepth();
                    double DistanceBetweenFlangeCentroids = this.GetDistanceBetweenFlangeCentroids();
                    return mDesignCode.EffectiveRadiusOfGyrationForIShapesWithRectangularCompressionFlange(mSection.bf * 2.0, mSection.d, ClearDepth, DistanceBetweenFlangeCentroids, Aw.Value);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Limiting length Lp.
        /// </summary>
        /// <param name="Rt">Rt.</param>
        /// <param name="PositiveMoment">Positive moment.</param>
        /// <returns>Limiting length Lp.</returns>
        public override double? LpLimitingLength(bool PositiveMoment, double? Rt)
        {
            // F2 and F3 use RttP from the section. F4 and F5 need the caller's Rt to be non-null.
            switch (DesignChapter(PositiveMoment))
            {
                case EFlexureDesignChapter.F2:
                case EFlexureDesignChapter.F3:
                    return mDesignCode.LpLimitingLengthForDoublySymmetricIShapedAndChannelsCompactSection(this.GetMaterialFy(), this.GetMaterialE(), mSection.RttP);
                case EFlexureDesignChapter.F4:
                case EFlexureDesignChapter.F5:
                    return mDesignCode.LpLimitingLengthForOtherIShapedMembers(this.GetMaterialFy(), this.GetMaterialE(), Rt.Value);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Gets Lrlimiting length parameter.
        /// </summary>
        /// <param name="C">C value.</param>
        /// <param name="Rts">Rts.</param>
        /// <param name="Lp">Lp Limiting Length.</param>
        /// <param name="FL">FL.</param>
        /// <param name="PositiveMoment">Positive moment.</param>
        /// <param name="Rt">Radius of gyration.</param>
        /// <returns>Lr length Value.</returns>
        public override double? LrLimitingLength(bool PositiveMoment, double? Rt, double? FL, double? Rts, double? C, double? Lp)
        {
            // Lr is not needed once Lb is within Lp, so null is returned. Lp must be non-null or
            // .Value throws. Past that point the formula follows the web class, not the chapter. A
            // compact web needs Rts and C, a noncompact web needs FL and Rt, and a slender web
            // needs Rt.
            if (Lb(PositiveMoment) <= Lp.Value)
            {
                return null;
            }

            switch (GetWebSlendernessClassification(PositiveMoment))
            {
                case EFlexureSlendernessClassification.ClassCompact:
                    return mDesignCode.LrLimitingLengthForDoublySymmetricIShapedAndChannelsCompactSection(this.GetMaterialFy(), this.GetMaterialE(), mSection.SrrPPos, mSection.J, this.GetDistanceBetweenFlangeCentroids(), Rts.Value, C.Value);
                case EFlexureSlendernessClassification.ClassNonCompact:
                    return mDesignCode.LrLimitingLengthForOtherIShapedMembers(FL.Value, this.GetMaterialE(), mSection.SrrPPos, mSection.J, this.GetDistanceBetweenFlangeCentroids(), Rt.Value);
                case EFlexureSlendernessClassification.ClassSlender:
                    return mDesignCode.LrLimitingLengthForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(this.GetMaterialFy(), this.GetMaterialE(), Rt.Value);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Gets C value.
        /// </summary>
        /// <returns>C Value.</returns>
        public override double? CLateralTorsionalBucklingFactor()
        {
            // C comes from the doubly symmetric rule, with no section input.
            return mDesignCode.CcoefficientForDoublySymmetricIShape();
        }

        /// <summary>
        /// Calculated stress FL.
        /// </summary>
        /// <param name="PositiveMoment">Positive moment.</param>
        /// <returns>The Calculated stress FL.</returns>
        public override double? FLCalculatedStress(bool PositiveMoment)
        {
            // FL is only produced for F4, which is the only chapter whose formulas read FL.Value.
            if (DesignChapter(PositiveMoment) == EFlexureDesignChapter.F4)
            {
                return mDesignCode.CalculatedStressFL(this.GetMaterialFy(), mSection.SrrPPos, mSection.SrrPNeg);
            }

            return null;
        }

        #endregion

        #region Web Plastification

        /// <summary>
        /// Web plastification factor Rpc.
        /// </summary>
        /// <param name="PositiveMoment">Positive moment.</param>
        /// <returns>Web plastification factor Rpc.</returns>
        public override double? RpcWebPlastificationFactor(bool PositiveMoment)
        {
            // Rpc is only produced for F4. F5 and other chapters get null.
            if (DesignChapter(PositiveMoment) == EFlexureDesignChapter.F4)
            {
                switch (GetWebSlendernessClassification(PositiveMoment))
                {
                    case EFlexureSlendernessClassification.ClassCompact:
                        return mDesignCode.RpcCompactWebPlastificationFactor(MpPlasticBendingMomentx(PositiveMoment).Value, MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment)));
                    case EFlexureSlendernessClassification.ClassNonCompact:
                        // Interpolates between Mp and Myc using the web lambda and its lambdap and
                        // lambdar limits.
                        return mDesignCode.RpcNonCompactWebPlastificationFactor(MpPlasticBendingMomentx(PositiveMoment).Value, MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment)), GetWebSlendernessLambda(PositiveMoment), GetWebSlendernessLambdap(PositiveMoment), GetWebSlendernessLambdar(PositiveMoment));
                    default:
                        return null;
                }
            }

            return null;
        }

        /// <summary>
        /// Web plastification factor Rpt.
        /// </summary>
        /// <param name="PositiveMoment">Positive moment.</param>
        /// <returns>Web plastification factor Rpt.</returns>
        public override double? RptWebPlastificationFactor(bool PositiveMoment)
        {
            // Unlike Rpc, this is not limited to F4. It follows the web class directly, and a
            // compact or noncompact web always maps to F2 to F4, so MpPlasticBendingMomentx has a
            // value here. A slender web gives null.
            switch (GetWebSlendernessClassification(PositiveMoment))
            {
                case EFlexureSlendernessClassification.ClassCompact:
                    return mDesignCode.RptCompactWebPlastificationFactor(MpPlasticBendingMomentx(PositiveMoment).Value, MytMomentYieldingTensionx());
                case EFlexureSlendernessClassification.ClassNonCompact:
                    return mDesignCode.RptNonCompactWebPlastificationFactor(MpPlasticBendingMomentx(PositiveMoment).Value, MytMomentYieldingTensionx(), GetWebSlendernessLambda(PositiveMoment), GetWebSlendernessLambdap(PositiveMoment), GetWebSlendernessLambdar(PositiveMoment));
                default:
                    return null;
            }
        }

        /// <summary>
        /// Bending strength reduction factor Rpg.
        /// </summary>
        /// <param name="PositiveMoment">Positive moment.</param>
        /// <param name="Aw">Aw.</param>
        /// <returns>Bending strength reduction factor Rpg.</returns>
        public override double? RpgWebPlastificationFactor(bool PositiveMoment, double Aw)
        {
            // Rpg exists only for a slender web, the F5 case. Other chapters get null.
            if (GetWebSlendernessClassification(PositiveMoment) == EFlexureSlendernessClassification.ClassSlender)
            {
                // Uses hc = d - 2·tf from the mid-depth centroid.
                return mDesignCode.BendingStrengthReductionFactorRpg(this.GetMaterialFy(), this.GetMaterialE(), TwiceDistanceCentroidToInsideFaceCompressionFlange(), mSection.tw, Aw);
            }

            return null;
        }

        #endregion

        #region Flexure

        #region Lateral Torsional Buckling

        /// <summary>
        /// Slenderness classification Web Based.
        /// </summary>
        /// <returns>Slenderness classification Web Based </returns>
        public override double? WebSlendernessy()
        {
            // Web slenderness from the clear depth over tw.
            return mDesignCode.WebSlendernessRatio(this.GetClearDepth(), mSection.tw);
        }

        /// <summary>
        /// Slenderness classification Flange Based.
        /// </summary>
        /// <returns>Slenderness classification Flange Based.</returns>
        public override double? WebSlendernessx()
        {
            // Same ratio routine applied to the flange, bf over tf.
            return mDesignCode.WebSlendernessRatio(mSection.bf, mSection.tf);
        }

        /// <summary>
        /// Flexural buckling critical stress Fcr y Axis.
        /// </summary>
        /// <param name="PositiveMoment">Positive moment.</param>
        /// <returns>Flexural buckling critical stress Fcr y Axis.</returns>
        public override double? FLBFcrCriticalStressy(bool PositiveMoment)
        {
            // Minor-axis Fcr is produced only for slender flanges.
            switch (GetFlangeSlendernessClassification(PositiveMoment))
            {
                case EFlexureSlendernessClassification.ClassSlender:
                    return mDesignCode.FLBCriticalStressForIShapedMembersAndChannelsBentAboutMinorAxisWithSlenderFlanges(this.GetMaterialE(), mSection.bf, mSection.tf);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Lateral torsional buckling critical stress Fcr.
        /// </summary>
        /// <param name="Cb">Cb.</param>
        /// <param name="PositiveMoment">Positive moment.</param>
        /// <param name="Rt">Rt.</param>
        /// <param name="Lp">Lp.</param>
        /// <param name="Lr">Lr.</param>
        /// <param name="Rts">Rts.</param>
        /// <param name="C">C.</param>
        /// <returns>Lateral torsional buckling critical stress Fcr.</returns>
        public override double? LTBFcrCriticalStress(double? Cb, bool PositiveMoment, double? Rt, double? Lp, double? Lr, double? Rts, double? C)
        {
            // Null within Lp; the LTB critical stress is only needed past it.
            if (MathEx.IsLessOrEqualThan(Lb(PositiveMoment), Lp.Value))
            {
                return null;
            }

            switch (DesignChapter(PositiveMoment))
            {
                case EFlexureDesignChapter.F2:
                case EFlexureDesignChapter.F3:
                    return mDesignCode.LTBCriticalStressForDoublySymmetricIShapedAndChannelsCompactSection(this.GetMaterialE(), mSection.SrrPPos, mSection.J, C.Value, this.GetDistanceBetweenFlangeCentroids(), Rts.Value, Cb.Value, Lb(PositiveMoment));
                case EFlexureDesignChapter.F4:
                    double TorsionalConstant;
                    // For F4 the torsional constant J is dropped to zero when the
                    // compression-flange inertia over IttP is at most 0.23, with a tolerant
                    // comparison. For example, a ratio of 0.20 gives J = 0, and 0.30 keeps
                    // mSection.J.
                    if (MathEx.IsLessOrEqualThan(CompressionFlangeInertia(PositiveMoment) / mSection.IttP, 0.23))
                    {
                        TorsionalConstant = 0.0;
                    }
                    else
                    {
                        TorsionalConstant = mSection.J;
                    }

                    return mDesignCode.LTBCriticalStressForOtherIShapedMembers(this.GetMaterialE(), mSection.SrrPPos, TorsionalConstant, Rt.Value, this.GetDistanceBetweenFlangeCentroids(), Cb.Value, Lb(PositiveMoment));
                case EFlexureDesignChapter.F5:
                    if (MathEx.IsLessOrEqualThan(Lb(PositiveMoment), Lp.Value))
                    {
                        return null;
                    }

                    // Beyond Lr the elastic case C applies; between Lp and Lr the inelastic case B
                    // applies. Lr must then be non-null.
                    if (MathEx.IsGreaterThan(Lb(PositiveMoment), Lr.Value))
                    {
                        return mDesignCode.LTBCriticalStressCaseCForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(this.GetMaterialFy(), this.GetMaterialE(), Lb(PositiveMoment), Rt.Value, Cb.Value);
                    }

                    return mDesignCode.LTBCriticalStressCaseBForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(this.GetMaterialFy(), Lb(PositiveMoment), Lp.Value, Lr.Value, Cb.Value);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Lateral torsional buckling x axis.
        /// </summary>
        /// <param name="PositiveMoment">Positive moment.</param>
        /// <param name="Cb">Cb.</param>
        /// <param name="Lp">Lp.</param>
        /// <param name="Lr">LR.</param>
        /// <param name="Fcr">Fcr.</param>
        /// <param name="Rpc">Rpc.</param>
        /// <param name="Rpg">Rpg.</param>
        /// <param name="B">b.</param>
        /// <param name="FL">FL.</param>
        /// <param name="Me">Me.</param>
        /// <param name="My">My.</param>
        /// <returns>Nominal Mn value.</returns>
        public override double? LateralTorsionalBucklingx(
            bool PositiveMoment,
            double? Cb,
            double? Lp,
            double? Lr,
            double? Fcr,
            double? Rpc,
            double? Rpg,
            double? B,
            double? FL,
            double? Me,
            double? My)
        {
            // No LTB moment within Lp. Lp must be non-null.
            if (MathEx.IsLessOrEqualThan(Lb(PositiveMoment), Lp.Value))
            {
                return null;
            }

            switch (DesignChapter(PositiveMoment))
            {
                case EFlexureDesignChapter.F2:
                case EFlexureDesignChapter.F3:
                    // Lp < Lb <= Lr gives case B from Mp. Longer spans give case C, which needs a
                    // non-null Fcr.
                    if (MathEx.IsLessThan(Lp.Value, Lb(PositiveMoment)) && MathEx.IsLessOrEqualThan(Lb(PositiveMoment), Lr.Value))
                    {
                        return mDesignCode.NominalLTBForDoublySymmetricIShapedAndChannelsCompactSectionCaseB(Cb.Value, MpPlasticBendingMomentx(PositiveMoment).Value, this.GetMaterialFy(), mSection.SrrPPos, Lb(PositiveMoment), Lp.Value, Lr.Value);
                    }

                    return mDesignCode.NominalLTBForDoublySymmetricIShapedAndChannelsCompactSectionCaseC(Fcr.Value, mSection.SrrPPos, MpPlasticBendingMomentx(PositiveMoment).Value);
                case EFlexureDesignChapter.F4:
                    if (MathEx.IsLessThan(Lp.Value, Lb(PositiveMoment)) && MathEx.IsLessOrEqualThan(Lb(PositiveMoment), Lr.Value))
                    {
                        // F4 scales from the compression yield moment Myc and needs Rpc, FL and Lr
                        // to be non-null.
                        return mDesignCode.NominalLTBForOtherIShapedMembersCaseB(MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment)), Rpc.Value, Cb.Value, FL.Value, mSection.SrrPos, Lb(PositiveMoment), Lp.Value, Lr.Value);
                    }

                    return mDesignCode.NominalLTBForOtherIShapedMembersCaseC(Fcr.Value, mSection.SrrPos, Rpc.Value, MycMomentYieldingCompression(this.CompressionSectionModulusx(PositiveMoment)));
                case EFlexureDesignChapter.F5:
                    // Only Lb > Lp reaches here. The case B or C choice was already made when Fcr
                    // was worked out, so no Lr test is needed.
                    return mDesignCode.NominalLTBForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(Fcr.Value, Rpg.Value, mSection.SrrPos);
                default:
                    return null;
            }
        }

        #endregion

        #region Flange Local Buckling

        /// <summary>
        /// Flange local buckling x axis.
        /// </summary>
        /// <param name="PositiveMoment">Positive moment.</param>
        /// <param name="Fcr">Fcr.</param>
        /// <param name="Kc">Kc.</param>
        /// <param name="Rpc">Rpc.</param>
        /// <param name="Rpg">Rpg.</param>
        /// <param name="FL">FL.</param>
        /// <param name="Myielding">Yielding moment.</param>
        /// <returns>Nominal flange local buckling moment x axis.</returns>
        public override double? FlangeLocalBucklingx(bool PositiveMoment, double? Fcr, double? Kc, double? Rpc, double? Rpg, double? FL, double? Myielding)
        {
            // A compact flange has no flange-local-buckling limit.
            if (GetFlangeSlendernessClassification(PositiveMoment) == EFlexureSlendernessClassification.ClassCompact)
            {
                return null;
            }

            // F2 only arises with a compact flange, or with an unrecognised web class, so it falls
            // to null.
            switch (DesignChapter(PositiveMoment))
            {
                case EFlexureDesignChapter.F3:
                    if (GetFlangeSlendernessClassification(PositiveMoment) == EFlexureSlendernessClassification.ClassNonCompact)
                    {
                        return mDesignCode.NominalFLBForDoublySymmetricIShapedWithCompactWebsAndNonCompactFlanges(MpPlasticBendingMomentx(PositiveMoment).Value, this.GetMaterialFy(), mSection.SrrPos, GetFlangeSlendernessLambda(PositiveMoment), GetFlangeSlendernessLambdap(PositiveMoment), GetFlangeSlendernessLambdar(PositiveMoment));
                    }

                    // A slender flange in F3 needs a non-null Kc.
                    return mDesignCode.NominalFLBForDoublySymmetricIShapedWithCompactWebsAndSlenderFlanges(this.GetMaterialE(), mSection.SrrPos, Kc.Value, GetFlangeSlendernessLambda(PositiveMoment));
                case EFlexureDesignChapter.F4:
                    if (GetFlangeSlendernessClassification(PositiveMoment) == EFlexureSlendernessClassification.ClassNonCompact)
                    {
                        // A noncompact flange in F4 needs FL and Rpc to be non-null.
                        return mDesignCode.NominalFLBForOtherIShapedMembersWithNonCompactFlanges(MycMomentYieldingCompression(CompressionSectionModulusx(PositiveMoment)), FL.Value, Rpc.Value, mSection.SrrPos, GetFlangeSlendernessLambda(PositiveMoment), GetFlangeSlendernessLambdap(PositiveMoment), GetFlangeSlendernessLambdar(PositiveMoment));
                    }

                    // A slender flange in F4 needs a non-null Kc.
                    return mDesignCode.NominalFLBForOtherIShapedMembersWithSlenderFlanges(this.GetMaterialE(), mSection.SrrPos, Kc.Value, GetFlangeSlendernessLambda(PositiveMoment));
                case EFlexureDesignChapter.F5:
                    // F5 needs Fcr and Rpg to be non-null; Rpg is only produced for a slender web,
                    // which F5 implies.
                    return mDesignCode.NominalFLBForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(Fcr.Value, mSection.SrrPos, Rpg.Value);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Flange local buckling y axis.
        /// </summary>
        /// <param name="PositiveMoment">Positive moment.</param>
        /// <param name="Fcr">Fcr.</param>
        /// <param name="Myielding">Yielding moment.</param>
        /// <returns>Nominal flange local buckling moment y axis.</returns>
        public override double? FlangeLocalBucklingy(bool PositiveMoment, double? Fcr, double? Myielding)
        {
            // Minor-axis flange buckling uses SttNeg. A compact flange gives null.
            switch (GetFlangeSlendernessClassification(PositiveMoment))
            {
                case EFlexureSlendernessClassification.ClassNonCompact:
                    return mDesignCode.NominalFLBForIShapedMembersAndChannelsBentAboutMinorAxisWithNonCompactFlanges(MpPlasticBendingMomenty(), this.GetMaterialFy(), mSection.SttNeg, GetFlangeSlendernessLambda(PositiveMoment), GetFlangeSlendernessLambdap(PositiveMoment), GetFlangeSlendernessLambdar(PositiveMoment));
                case EFlexureSlendernessClassification.ClassSlender:
                    // Fcr must be non-null for a slender flange; FLBFcrCriticalStressy supplies it
                    // only then.
                    return mDesignCode.NominalFLBForIShapedMembersAndChannelsBentAboutMinorAxisWithSlenderFlanges(Fcr.Value, mSection.SttNeg);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Fcr flange buckling.
        /// </summary>
        /// <param name="PositiveMoment">Positive moment.</param>
        /// <param name="Kc">Kc.</param>
        /// <returns>Fcr flange buckling.</returns>
        public override double? FLBFcrCriticalStressx(bool PositiveMoment, double? Kc)
        {
            // The flange-buckling Fcr about x is only produced for F5. F2 to F4 use their own FLB
            // moments instead.
            switch (DesignChapter(PositiveMoment))
            {
                case EFlexureDesignChapter.F5:
                    switch (GetFlangeSlendernessClassification(PositiveMoment))
                    {
                        case EFlexureSlendernessClassification.ClassNonCompact:
                            return mDesignCode.FLBCriticalStressForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebsWithNonCompactFlanges(this.GetMaterialFy(), this.GetFlangeSlendernessLambda(PositiveMoment), this.GetFlangeSlendernessLambdap(PositiveMoment), GetFlangeSlendernessLambdar(PositiveMoment));
                        case EFlexureSlendernessClassification.ClassSlender:
                            return mDesignCode.FLBCriticalStressForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebsWithSlenderFlanges(this.GetMaterialE(), mSection.bf, mSection.tf, Kc.Value);
                        default:
                            return null;
                    }

                default:
                    return null;
            }
        }

        /// <summary>
        /// Kc Coefficient for Slender unstiffened elements.
        /// </summary>
        /// <param name="PositiveMoment">Positive moment.</param>
        /// <returns>Kc Coefficient for Slender unstiffened elements.</returns>
        public override double? KcCoefficientSlendedUnstiffenedElements(bool PositiveMoment)
        {
            // Kc is only produced for slender flanges, and it is worked out from the clear web
            // depth and tw.
            if (GetFlangeSlendernessClassification(PositiveMoment) == EFlexureSlendernessClassification.ClassSlender)
            {
                return mDesignCode.CoefficientForSlenderUnstiffenedElementsKc(this.GetClearDepth(), mSection.tw);
            }

            return null;
        }

        #endregion

        #region Compression Flange Yeilding

        /// <summary>
        /// Compression flange yielding.
        /// </summary>
        /// <param name="PositiveMoment">Positive moment.</param>
        /// <param name="Rpc">Rpc.</param>
        /// <param name="Rpg">Rpg.</param>
        /// <returns>Nominal compression flange yielding.</returns>
        public override double? CompressionFlangeYielding(bool PositiveMoment, double? Rpc, double? Rpg)
        {
            // Compression flange yielding applies only to F4 and F5; F2 and F3 get null.
            switch (DesignChapter(PositiveMoment))
            {
                case EFlexureDesignChapter.F4:
                    return mDesignCode.NominalCompressionFlangeYieldingForOtherIShapedMembers(this.GetMaterialFy(), mSection.SrrPos, Rpc.Value);
                case EFlexureDesignChapter.F5:
                    return mDesignCode.NominalFlangeYieldingForDoublyAndSinglySymmetricIShapedMembersWithSlenderWebs(this.GetMaterialFy(), Rpg.Value, mSection.SrrPos);
                default:
                    return null;
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Determines whether Minor Effective Length is greater than Major Effective Length.
        /// </summary>
        /// <param name="Kx">Kx.</param>
        /// <param name="Ky">Ky.</param>
        /// <param name="Lx">Lx.</param>
        /// <param name="Ly">Ly.</param>
        /// <returns>
        ///   <c>True</c> if [is minor effective length greater than major effective length] [the specified Kx]; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsMinorEffectiveLengthGreaterThanMajorEffectiveLength(double Kx, double Ky, double Lx, double Ly)
        {
            // Always true, whatever the K and L values.
            return true;
        }

        /// <summary>
        /// Compression flange inertia.
        /// </summary>
        /// <param name="PositiveMoment">Positive moment.</param>
        /// <returns>Compression flange inertia.</returns>
        public override double CompressionFlangeInertia(bool PositiveMoment)
        {
            double bf = mSection.bf;
            double tf = mSection.tf;
            double s = mSection.s;
            // Two rectangles tf by bf, each moved by (bf + s) / 2 through the parallel-axis
            // (Steiner) term, are summed by the factor 2.0. For example, bf 150 and s 30 give an
            // offset of 90. PositiveMoment is not used, so both bending signs get the same
            // inertia.
            return 2.0 * mDesignCode.InertiaOfRectangleSteiner(tf, bf, (bf + s) / 2.0);
        }

        /// <summary>
        /// Determines whether doubly symmetric.
        /// </summary>
        /// <returns>True or false.</returns>
        public override bool IsDoublySymmetric()
        {
            // Always true. This matches the mid-depth centroid and the doubly symmetric C
            // coefficient used above.
            return true;
        }
    }
}
