using System;
using System.Diagnostics.CodeAnalysis;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Members;
using Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_10.Member;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using MathExtensions;
using SteelSectionsLibrary;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Members
{
    /// <summary>
    ///     Built-up I members.
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1401:FieldsMustBePrivate",
        Justification = "Fields should be available to derived classes.")]
    [SuppressMessage("ReSharper", "CheckNamespace")]
    internal class CMemberBuiltUpI2010 : CMember2010
    {
        #region Support

        /// <summary>
        ///     The design code.
        /// </summary>
        // ReSharper disable once InconsistentNaming
        private readonly IDesignCode2010 mDesignCode;

        /// <summary>
        ///     The section.
        /// </summary>
        // ReSharper disable once InconsistentNaming
        private readonly ISectionBuiltUpI mSection;

        /// <summary>
        ///     The member 2005.
        /// </summary>
        private readonly CMemberBuiltUpI2005 mMember2005;

        /// <summary>
        ///     Lateral torsional constant.
        /// </summary>
        /// <param name="PositiveMoment">
        ///     True if the positive bending.
        /// </param>
        /// <returns>Inertia.</returns>
        private double InertiaCompressionFlange(bool PositiveMoment)
        {
            // This comes from the 2005 member, so the Rpc test below uses the same flange inertia
            // as the 2005 formulas.
            return mMember2005.InertiaCompressionFlange(PositiveMoment);
        }

        #endregion

        #region Classification

        /// <summary>
        ///     Creates the compression classifier.
        /// </summary>
        /// <returns>Compression classifier.</returns>
        /// <remarks>
        ///     - Compression classification parameters.
        /// </remarks>
        protected override CCompressionSectionClassifier CreateCompressionClassifier()
        {
            // The extra argument is clear depth over web thickness. Example: a clear depth of 500
            // with tw 10 gives 50. A zero tw gives infinity from double division, not an
            // exception.
            return new CCompressionSectionClassifier(mDesignCode as IDesignCodeClassification, EShape.BuiltUpI,
                mSection.Area, GetMaterialE(), GetMaterialFy(), GetClearDepth() / mSection.tw, GetResultCalculator());
        }

        /// <summary>
        ///     <para>Gets the AISC 360-05 member.</para>
        /// </summary>
        protected override CMember2005 GetMember2005()
        {
            // Base-class checks that are not overridden here reach the 2005 member through this
            // method. The constructor always creates that member, so this never returns null after
            // construction.
            return mMember2005;
        }

        /// <summary>
        ///     Creates the flexure classifier.
        /// </summary>
        /// <param name="PositiveMoment">
        ///     <para>if set to <c>true</c> evaluation positive moment.</para>
        /// </param>
        /// <returns>Flexure classifier.</returns>
        /// <remarks>
        ///     - Flexure classification parameters.
        /// </remarks>
        protected override CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment)
        {
            // The flag is true only for ESymmetry.SinglySymmetric, so every other symmetry value
            // passes false. Axis R and the moment sign are fixed when the classifier is built.
            return new CFlexureSectionClassifier(mDesignCode as IDesignCodeClassification, EShape.BuiltUpI,
                GetMaterialE(), GetMaterialFy(), EAxis.R, PositiveMoment,
                GetSectionSymmetry() == ESymmetry.SinglySymmetric, GetResultCalculator());
        }

        #endregion

        #region Built-Up

        /// <summary>
        ///     Built-Ups the specified positive moment.
        /// </summary>
        /// <param name="PositiveMoment">if set to <c>true</c> [positive moment].</param>
        /// <returns>Built up properties.</returns>
        protected SBuiltUpProperties BuiltUpProperties(bool PositiveMoment)
        {
            // The properties depend on the moment sign and are computed entirely by the 2005
            // member.
            return mMember2005.BuiltUpProperties(PositiveMoment);
        }

        /// <summary>
        ///     Determines if the member is hot rolled (default behaviour is true)
        /// </summary>
        /// <returns>
        ///     <c>true</c> if yes; otherwise, <c>false</c>.
        /// </returns>
        protected override bool IsHotRolled()
        {
            return false;
        }

        #endregion

        #region Overridden Services

        /// <summary>
        ///     Initializes a new instance of the <see cref="CMemberBuiltUpI2010" /> class.
        /// </summary>
        /// <param name="DesignCode">The has design code option set.</param>
        /// <param name="Section">The section.</param>
        /// <param name="Material">The material.</param>
        /// <param name="Length">The length.</param>
        public CMemberBuiltUpI2010(IDesignCode2010 DesignCode, ISectionBuiltUpI Section, CMaterial Material,
            double Length)
            : base(DesignCode, Section, Material, Length)
        {
            // The base constructor has already run when these fields are set. Nothing reached from
            // it may depend on mDesignCode, mSection or mMember2005, since they are still null
            // then.
            mDesignCode = DesignCode;
            mSection = Section;
            // The 2005 member receives the same section, material and length, so both members
            // check the same geometry. The as-cast yields null if the design code does not
            // implement IDesignCode2005.
            mMember2005 = new CMemberBuiltUpI2005(mDesignCode as IDesignCode2005, Section, Material,
                Length);
        }

        /// <summary>
        ///     Updates the design criteria (e.g. slenderness).
        /// </summary>
        public override void UpdateDesignCriteria()
        {
            // Copy all design criteria from this member into the AISC 360-05's member.
            CopyDesignCriteriaTo(mMember2005);
            // ResultCalculator is assigned after the criteria copy, so delegated checks record
            // through this member's calculator. Call UpdateDesignCriteria before any delegated
            // check, or the 2005 member uses criteria that are out of date.
            mMember2005.ResultCalculator = ResultCalculator;
        }

        /// <summary>
        ///     Gets the unstiffened element slenderness.
        /// </summary>
        /// <returns> Slenderness of the unstiffened elements.</returns>
        public override double UnstiffenedElementSlenderness()
        {
            // This delegates to the 2005 member, which must already hold the current criteria.
            return mMember2005.UnstiffenedElementSlenderness();
        }

        /// <summary>
        ///     Fills the section classifier.
        /// </summary>
        /// <param name="SectionClassifier">The section classifier.</param>
        public override void AssignCompressionClassificationSectionInformation(
            CCompressionSectionClassifier SectionClassifier)
        {
            // Section data for compression classification come unchanged from the 2005 member.
            // Only the slenderness ratio given to the classifier is set here.
            mMember2005.AssignCompressionClassificationSectionInformation(SectionClassifier);
        }

        /// <summary>
        ///     Rpcs the web plastification factor.
        /// </summary>
        /// <param name="PositiveMoment">if set to true [positive moment].</param>
        /// <returns>
        ///     AISC 360-05 F4-9a.
        /// </returns>
        public override double? RpcWebPlastificationFactor(bool PositiveMoment)
        {
            // The ratio of InertiaCompressionFlange to mSection.IttP selects the Rpc path. A ratio
            // above 0.23 uses the 2005 F4-9a value, and anything else uses Case II. Example: 60 /
            // 200 = 0.30 takes the 2005 formula, while 40 / 200 = 0.20 takes Case II. A ratio that
            // MathEx.IsGreaterThan does not judge above 0.23 also takes Case II.
            if (MathEx.IsGreaterThan(InertiaCompressionFlange(PositiveMoment) / mSection.IttP, 0.23))
            {
                // The same PositiveMoment goes to both the ratio and the delegated Rpc, so both
                // refer to one bending sign.
                return mMember2005.RpcWebPlastificationFactor(PositiveMoment);
            }

            // The Case II value comes from the design code alone. It does not vary with the
            // section or the moment sign.
            return mDesignCode.RpcWebPlastificationFactorCaseII();
        }

        #endregion

        #region Flexural

        /// <summary>
        ///     Fills the section classifier.
        /// </summary>
        /// <param name="SectionClassifier">The section classifier.</param>
        /// <param name="PositiveMoment">Assigned Moment Case</param>
        public override void AssignFlexureClassificationInformation(CFlexureSectionClassifier SectionClassifier,
            bool PositiveMoment)
        {
            // The classifier's section data come from the 2005 member. CreateFlexureClassifier
            // above sets only shape, material, axis, moment sign and symmetry.
            mMember2005.AssignFlexureClassificationInformation(SectionClassifier, PositiveMoment);
        }

        /// <summary>
        ///     As AISC 360-05 F4-1 & F4-2
        /// </summary>
        public override double? YieldMomentx()
        {
            // Like the other F4 and F6 checks in this region, this delegates to the 2005 member.
            // Each one relies on UpdateDesignCriteria having run first.
            return mMember2005.YieldMomentx();
        }

        /// <summary>
        ///     Coefficient Cb as AISC 360-05 F4-1 & F4-2
        /// </summary>
        public override double? CLateralTorsionalBucklingFactor()
        {
            return mMember2005.CLateralTorsionalBucklingFactor();
        }

        /// <summary>
        ///     AISC 360-05 F4-11 depending on kind of member provides the value of
        ///     Effective Radius of Gyration as follows:
        ///     1) Single Web Channel -> rts as in F4-11
        ///     2) Single Web Member -> r_y (Smallest radius of gyration about y axis) including built-up.
        ///     3) Doubly symmetric members (I or Box like) -> rts as in F4-11
        ///     4) Singly Symmetric I Members -> r_ts as in F4-11
        /// </summary>
        /// <returns>rts AISC 360-05 F4-11.</returns>
        public override double? RtsEffectiveRadiusOfGyration()
        {
            return mMember2005.RtsEffectiveRadiusOfGyration();
        }

        /// <summary>
        ///     Two times Aw/Afc ratio term of the AISC 360-05 F4-5 equation.
        /// </summary>
        /// <param name="PositiveMoment">Positive Moment.</param>
        /// <returns>Two times Aw/Afc.</returns>
        public override double? AwTwoTimesWebFlangeRatio(bool PositiveMoment)
        {
            return mMember2005.AwTwoTimesWebFlangeRatio(PositiveMoment);
        }

        /// <summary>
        ///     AISC 360-05 F4-2 and F4-12 r_t for existing elements.
        /// </summary>
        public override double? RtEffectiveRadiusOfGyration(bool PositiveMoment, double? Aw)
        {
            // Aw passes through unchanged. The 2005 member decides what a null Aw yields.
            return mMember2005.RtEffectiveRadiusOfGyration(PositiveMoment, Aw);
        }

        /// <summary>
        ///     AISC 360-05 - F4-8  L_p limiting length.
        /// </summary>
        public override double? LpLimitingLength(bool PositiveMoment, double? Rt)
        {
            return mMember2005.LpLimitingLength(PositiveMoment, Rt);
        }

        /// <summary>
        ///     F_L stress existing in the AISC 360-05 F4-6 equation.
        /// </summary>
        public override double? FLCalculatedStress(bool PositiveMoment)
        {
            return mMember2005.FLCalculatedStress(PositiveMoment);
        }

        /// <summary>
        ///     AISC 360-05 - F4-9b.
        /// </summary>
        public override double? LrLimitingLength(bool PositiveMoment, double? Rt, double? FL, double? Rts, double? C,
            double? Lp)
        {
            // All inputs pass through as given. The Lp passed in is used as is and is not
            // recomputed here.
            return mMember2005.LrLimitingLength(PositiveMoment, Rt, FL, Rts, C, Lp);
        }

        /// <summary>
        ///     AISC 360-05 Rpt web plastification factor existing in F4-5 equation.
        /// </summary>
        public override double? RptWebPlastificationFactor(bool PositiveMoment)
        {
            return mMember2005.RptWebPlastificationFactor(PositiveMoment);
        }

        /// <summary>
        ///     Rpg web plastification factor in AISC 360-05 F4-8 and F4-10a
        /// </summary>
        public override double? RpgWebPlastificationFactor(bool PositiveMoment, double Aw)
        {
            return mMember2005.RpgWebPlastificationFactor(PositiveMoment, Aw);
        }

        /// <summary>
        ///     AISC 360-05 Fcr critical stress in LTB F4-6 equation.
        /// </summary>
        public override double? LTBFcrCriticalStress(double? Cb, bool PositiveMoment, double? Rt, double? Lp, double? Lr,
            double? Rts, double? C)
        {
            // The 2005 member computes Fcr from the limiting lengths passed in. The caller must
            // supply Lp and Lr for the same moment sign.
            return mMember2005.LTBFcrCriticalStress(Cb, PositiveMoment, Rt, Lp, Lr, Rts, C);
        }

        /// <summary>
        ///     Gets the k_c coefficient as AISC 360-05 F4-5.
        /// </summary>
        /// <param name="PositiveMoment">Positive Moment.</param>
        public override double? KcCoefficientSlendedUnstiffenedElements(bool PositiveMoment)
        {
            return mMember2005.KcCoefficientSlendedUnstiffenedElements(PositiveMoment);
        }

        /// <summary>
        ///     Gets the Fcr critical stress (AISC 360-05 F4-6 and F4-12) in the FLB mode for xx bending.
        /// </summary>
        /// <param name="PositiveMoment">Positive Moment.</param>
        /// <param name="Kc">Kc Parameter.</param>
        public override double? FLBFcrCriticalStressx(bool PositiveMoment, double? Kc)
        {
            return mMember2005.FLBFcrCriticalStressx(PositiveMoment, Kc);
        }

        /// <summary>
        ///     Gets the Fcr critical stress (AISC 360-05 F6-5) in the FLB mode for yy bending.
        /// </summary>
        /// <param name="PositiveMoment">Positive Moment.</param>
        public override double? FLBFcrCriticalStressy(bool PositiveMoment)
        {
            return mMember2005.FLBFcrCriticalStressy(PositiveMoment);
        }

        /// <summary>
        ///     Flexurals the buckling x.
        ///     <remarks>Infinity can be passed to use equations considering Fcr=inf.</remarks>
        /// </summary>
        /// <param name="PositiveMoment">
        ///     <para>if set to <c>true</c> evaluation positive moment.</para>
        /// </param>
        /// <param name="Cb">
        ///     <para>Cb factor.</para>
        /// </param>
        /// <param name="Lp">
        ///     <para>Limiting length of yielding.</para>
        /// </param>
        /// <param name="Lr">
        ///     <para>Limiting length of inelastic lateral torsional buckling.</para>
        /// </param>
        /// <param name="Fcr">
        ///     <para>Critical stress.</para>
        /// </param>
        /// <param name="Rpc">
        ///     <para>Rpc factor.</para>
        /// </param>
        /// <param name="Rpg">
        ///     <para>Rpg factor.</para>
        /// </param>
        /// <param name="B">
        ///     <para>B factor.</para>
        /// </param>
        /// <param name="FL">
        ///     <para>Limiting stresses of yielding.</para>
        /// </param>
        /// <param name="Me">
        ///     <para>Critical flexural torsional buckling moment.</para>
        /// </param>
        /// <param name="My">
        ///     <para>Yielding Moment (xx).</para>
        /// </param>
        /// <remarks>
        ///     As AISC 360-05 F4-2.
        /// </remarks>
        public override double? LateralTorsionalBucklingx(bool PositiveMoment, double? Cb, double? Lp, double? Lr,
            double? Fcr, double? Rpc, double? Rpg, double? B, double? FL, double? Me, double? My)
        {
            // All arguments pass through unchanged, including an infinite Fcr. Null inputs are
            // handled by the 2005 member.
            return mMember2005.LateralTorsionalBucklingx(PositiveMoment, Cb, Lp, Lr, Fcr, Rpc, Rpg, B, FL, Me, My);
        }

        /// <summary>
        ///     Flange local buckling in x axis bending
        ///     Calculates the Mn according AISC 360-05  F4-6 equation.
        /// </summary>
        /// <param name="PositiveMoment">
        ///     <para>if set to <c>true</c> evaluation positive moment.</para>
        /// </param>
        /// <param name="Fcr">
        ///     <para>Critical stress.</para>
        /// </param>
        /// <param name="Kc">
        ///     <para>Kc factor.</para>
        /// </param>
        /// <param name="Rpc">
        ///     <para>Rpc factor.</para>
        /// </param>
        /// <param name="Rpg">
        ///     <para>Rpg factor.</para>
        /// </param>
        /// <param name="FL">
        ///     <para>Limiting stress (yl).</para>
        /// </param>
        /// <param name="Myielding">
        ///     <para>Yielding Moment (xx).</para>
        /// </param>
        public override double? FlangeLocalBucklingx(bool PositiveMoment, double? Fcr, double? Kc, double? Rpc,
            double? Rpg, double? FL, double? Myielding)
        {
            return mMember2005.FlangeLocalBucklingx(PositiveMoment, Fcr, Kc, Rpc, Rpg, FL, Myielding);
        }

        /// <summary>
        ///     Flange local buckling in y axis bending
        ///     Calculates the Mn according AISC 360-05  F6-2 equation.
        /// </summary>
        /// <param name="PositiveMoment">
        ///     <para>if set to <c>true</c> evaluation positive moment.</para>
        /// </param>
        /// <param name="Fcr">
        ///     <para>Critical stress.</para>
        /// </param>
        /// <param name="Myielding">
        ///     <para>Yielding Moment (yy).</para>
        /// </param>
        public override double? FlangeLocalBucklingy(bool PositiveMoment, double? Fcr, double? Myielding)
        {
            return mMember2005.FlangeLocalBucklingy(PositiveMoment, Fcr, Myielding);
        }

        /// <summary>
        ///     Tension Flange Yielding.
        /// </summary>
        /// <param name="PositiveMoment">
        ///     <para>if set to <c>true</c> evaluation positive moment.</para>
        /// </param>
        public override double? TensionFlangeYielding(bool PositiveMoment, double? Rpt)
        {
            return mMember2005.TensionFlangeYielding(PositiveMoment, Rpt);
        }

        /// <summary>
        ///     Compression Flange Yielding.
        /// </summary>
        /// <param name="PositiveMoment">
        ///     <para>if set to <c>true</c> evaluation positive moment.</para>
        /// </param>
        /// <param name="Rpc">
        ///     <para>Rpc factor.</para>
        /// </param>
        /// <param name="Rpg">
        ///     <para>Rpg factor.</para>
        /// </param>
        public override double? CompressionFlangeYielding(bool PositiveMoment, double? Rpc, double? Rpg)
        {
            return mMember2005.CompressionFlangeYielding(PositiveMoment, Rpc, Rpg);
        }

        /// <summary>
        ///     Nominal Flexure Strength (xx) as AISC 360-05 F4-1.
        /// </summary>
        /// <param name="PositiveMoment">
        ///     <para>if set to <c>true</c> evaluation positive moment.</para>
        /// </param>
        /// <param name="My">
        ///     <para>Yielding Moment (xx).</para>
        /// </param>
        /// <returns>Nominal flexure strength (xx).</returns>
        public override double? MnYieldingx(bool PositiveMoment, double? My)
        {
            return mMember2005.MnYieldingx(PositiveMoment, My);
        }

        /// <summary>
        ///     Nominal Flexure Strength (yy) as AISC 360-05 F6-1.
        /// </summary>
        /// <param name="PositiveMoment">
        ///     <para>if set to <c>true</c> evaluation positive moment.</para>
        /// </param>
        /// <param name="My">
        ///     <para>Yielding Moment (yy).</para>
        /// </param>
        public override double? MnYieldingy(bool PositiveMoment, double? My)
        {
            return mMember2005.MnYieldingy(PositiveMoment, My);
        }

        /// <summary>
        ///     Web Slenderness for Symmetry about in-plane of bending (xx axis)
        /// </summary>
        public override double? WebSlendernessy()
        {
            return mMember2005.WebSlendernessy();
        }

        /// <summary>
        ///     Web Slenderness for Symmetry about out-plane bending (yy axis).
        /// </summary>
        public override double? WebSlendernessx()
        {
            return mMember2005.WebSlendernessx();
        }

        /// <summary>
        ///     Member in AISC 360-05 Section G9 Tension field Action is applicable.
        /// </summary>
        /// <returns></returns>
        public override bool IsTensionFieldActionApplicable()
        {
            return mMember2005.IsTensionFieldActionApplicable();
        }

        /// <summary>
        ///     Calculates the AISC360-05 F3-18.
        /// </summary>
        public override double? NominalShearStrengthTensionFieldActiony(double? kvy, double WebSlendernessy, double Cvy)
        {
            return mMember2005.NominalShearStrengthTensionFieldActiony(kvy, WebSlendernessy, Cvy);
        }

        #endregion

        #region Compression

        /// <summary>
        ///     Determines whether the specified section is doubly symmetric.
        /// </summary>
        /// <returns><c>true</c> if the specified section is doubly symmetric; otherwise, <c>false</c>.</returns>
        public override bool IsDoublySymmetric()
        {
            // Symmetry comes from the 2005 member. GetSectionSymmetry, used by the flexure
            // classifier above, is a separate query.
            return mMember2005.IsDoublySymmetric();
        }

        /// <summary>
        ///     Torsionals the or flexural torsional buckling stress.
        /// </summary>
        /// <param name="Fex">The x-direction critical stress.</param>
        /// <param name="Fey">The y-direction critical stress.</param>
        /// <param name="Fez">The z-direction critical stress.</param>
        /// <param name="H">The application constant (H).</param>
        /// <returns>Capacity stress.</returns>
        /// <remarks>
        ///     - Capacity stress.
        /// </remarks>
        public override double TorsionalOrFlexuralTorsionalBucklingStress(double Fex, double Fey, double Fez,
            double H)
        {
            return mMember2005.TorsionalOrFlexuralTorsionalBucklingStress(Fex, Fey, Fez, H);
        }

        /// <summary>
        ///     Gets the value of Q Factor for the unstiffened elements
        /// </summary>
        /// <param name="UnstiffenedElementsClassification">Unstiffened Slenderness Classification</param>
        /// <returns>
        ///     The value of Q.
        /// </returns>
        public override double UnstiffenedElememtReductionFactor(
            ECompressionSlendernessClassification UnstiffenedElementsClassification)
        {
            return mMember2005.UnstiffenedElememtReductionFactor(UnstiffenedElementsClassification);
        }

        #endregion

        #region Flexure

        /// <summary>
        ///     Flexural stress (xx).
        /// </summary>
        /// <param name="Momentx">
        ///     <para>The moment (xx).</para>
        /// </param>
        /// <returns>The flexural stress (xx).</returns>
        public override double FlexureStressx(double Momentx)
        {
            return mMember2005.FlexureStressx(Momentx);
        }

        /// <summary>
        ///     Flexural stress (xx).
        /// </summary>
        /// <param name="Momentx">
        ///     <para>The moment (xx).</para>
        /// </param>
        /// <param name="Mcx">
        ///     <para>Unity chech moment (xx).</para>
        /// </param>
        /// <returns>The flexural stress (xx).</returns>
        public override double FlexureCapacityStressx(double Momentx, double Mcx)
        {
            return mMember2005.FlexureCapacityStressx(Momentx, Mcx);
        }

        /// <summary>
        ///     Compression Flange Inertia.
        /// </summary>
        /// <param name="PositiveMoment">if set to <c>true</c> [positive moment].</param>
        /// <returns>Inertia.</returns>
        public override double CompressionFlangeInertia(bool PositiveMoment)
        {
            // The compression flange inertia depends on the moment sign and comes from the 2005
            // member.
            return mMember2005.CompressionFlangeInertia(PositiveMoment);
        }

        #endregion

        #region Seismic

        /// <summary>
        ///     Creates the seismic classifier for AISC 341-05.
        /// </summary>
        /// <param name="Pu">
        ///     <para>Required axial load.</para>
        /// </param>
        /// <param name="IsCombinedFlexureAndAxial">
        ///     <para>Is the member under a combined axial and flexural state.</para>
        /// </param>
        /// <returns>AISC 341-05 seismic classifier.</returns>
        public override CSeismicSectionClassifierAISC341_05 CreateSeismicClassifierAISC341_05(double Pu,
            bool IsCombinedFlexureAndAxial)
        {
            // The 341-05 seismic path stays entirely on the 2005 member. Only the 341-10 path
            // below builds a classifier from this member.
            return mMember2005.CreateSeismicClassifierAISC341_05(Pu, IsCombinedFlexureAndAxial);
        }

        /// <summary>
        ///     Assign the specified section to the section classifier (AISC 341-05).
        /// </summary>
        /// <param name="SeismicSectionClassifier">The seismic section classifier (AISC 341-05).</param>
        public override void AssignSeismicClassificationSectionInformationAISC341_05(
            CSeismicSectionClassifierAISC341_05 SeismicSectionClassifier,
            EElementUnderCompression ElementUnderCompression)
        {
            mMember2005.AssignSeismicClassificationSectionInformationAISC341_05(SeismicSectionClassifier,
                ElementUnderCompression);
        }

        /// <summary>
        ///     Creates the seismic classifier for AISC 341-10.
        /// </summary>
        /// <param name="Pu">
        ///     <para>Required axial load.</para>
        /// </param>
        /// <param name="IsCombinedFlexureAndAxial">
        ///     <para>Is the member under a combined axial and flexural state.</para>
        /// </param>
        /// <returns>AISC 341-10 seismic classifier.</returns>
        /// <remarks>
        ///     AISC 341-10 Section D1.2a
        /// </remarks>
        public override CSeismicSectionClassifierAISC341_10 CreateSeismicClassifierAISC341_10(double Pu,
            bool IsCombinedFlexureAndAxial)
        {
            // MemberType comes from the 2005 member, while E, Fy and area come from this member
            // and its section.
            return new CSeismicSectionClassifierAISC341_10(mDesignCode.DesignCodeAISC341_10, EShape.BuiltUpI,
                mMember2005.MemberType, GetMaterialE(), GetMaterialFy(), Pu, mSection.Area,
                IsCombinedFlexureAndAxial);
        }

        /// <summary>
        ///     Assign the specified section to the section classifier (AISC 341-10).
        /// </summary>
        /// <param name="SeismicSectionClassifier">The seismic section classifier (AISC 341-10).</param>
        /// <param name="ElementUnderCompression">
        ///     <para>Element or longitudinal region under compression.</para>
        /// </param>
        /// <remarks>
        ///     - AISC 341-10 Seismic H.Classifier.
        /// </remarks>
        public override void AssignSeismicClassificationSectionInformationAISC341_10(
            CSeismicSectionClassifierAISC341_10 SeismicSectionClassifier,
            EElementUnderCompression ElementUnderCompression)
        {
            // Web.
            SeismicSectionClassifier.AddSectionSegment(ESegmentType.Web_I_C, mSection.d - (mSection.tfTop + mSection.tfBot), mSection.tw);
            // The web is always added before this switch, with its depth taken as d less both
            // flange thicknesses. Example: d 600, tfTop 20 and tfBot 25 give a web depth of 555 at
            // thickness tw. Any value not listed below adds the web alone.
            switch (ElementUnderCompression)
            {
                // Both flanges are added, each as half its width with its own thickness. Example:
                // bfTop 300 gives a top entry of 150.
                case EElementUnderCompression.WholeSection:
                {
                    // Top Flange.
                    SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_BuiltUpI, mSection.bfTop/2.0, mSection.tfTop);
                    // Bottom Flange.
                    SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_BuiltUpI, mSection.bfBot/2.0, mSection.tfBot);
                }
                    break;
                // Only the top flange joins the web, so the bottom flange's proportions do not
                // affect this classification.
                case EElementUnderCompression.TopElements:
                {
                    // Top Flange.
                    SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_BuiltUpI, mSection.bfTop/2.0, mSection.tfTop);
                }
                    break;
                // Only the bottom flange joins the web, so the top flange's proportions do not
                // affect this classification.
                case EElementUnderCompression.BottomElements:
                {
                    // Bottom Flange.
                    SeismicSectionClassifier.AddSectionSegment(ESegmentType.Flange_BuiltUpI, mSection.bfBot/2.0, mSection.tfBot);
                }
                    break;
            }
        }

        #endregion
    }
}
