using System;
using System.Diagnostics.CodeAnalysis;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Members;
using Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_10.Member;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using SteelSectionsLibrary;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Members
{
    /// <summary>
    ///     Custom members.
    /// </summary>
    /// <remarks>
    ///     - This is modeled entirely as Flexure members in AISC 360-05.
    ///     - For AISC 341-10, use a seismic classifier instead of above.
    /// </remarks>
    [SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1401:FieldsMustBePrivate",
        Justification = "Fields should be available to derived classes, only in child class level.")]
    [SuppressMessage("ReSharper", "CheckNamespace")]
    internal class CMemberCustom2010 : CMember2010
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
        private readonly ISectionCustom mSection;

        /// <summary>
        ///     The member 2005.
        /// </summary>
        private readonly CMemberCustom2005 mMember2005;

        /// <summary>
        ///     Gets the type of the segment.
        /// </summary>
        /// <param name="Segment">The segment.</param>
        /// <returns>Type of the segment.</returns>
        private ESegmentType GetSegmentType(int Segment)
        {
            // Segment must lie in 0..Count-1 because Segments is indexed directly. Every caller in
            // this class loops over exactly that range.
            return mSection.Segments[Segment].SegmentType;
        }

        /// <summary>
        ///     Determines whether the specified segment is join.
        /// </summary>
        /// <param name="Segment">The segment.</param>
        /// <returns><c>true</c> if the specified segment is join; otherwise, <c>false</c>.</returns>
        private bool IsJoin(int Segment)
        {
            // Join segments are skipped by every loop in this class, so they never add depth or
            // length to a classifier.
            return mSection.Segments[Segment].IsJoin;
        }

        /// <summary>
        ///     Gets the d of closed elements.
        /// </summary>
        /// <returns>D of closed elements.</returns>
        private double GetClosedD()
        {
            // Both bounds start unset so the first qualifying segment sets them. A zero start
            // would drag the minimum down to 0 whenever every T value is positive.
            double? maxDEdge = null;
            double? minDEdge = null;
            // Only non-join ARC and SPLINE segments count. Lines and joins never widen D. Example:
            // an arc from T=2 to T=8 and a spline from T=5 to T=12 give D = 12 - 2 = 10.
            for (var i = 0; i < mSection.Segments.Count; i++)
            {
                if (!IsJoin(i))
                {
                    if ((GetSegmentType(i) == ESegmentType.Wall_CircularHSS) || (GetSegmentType(i) == ESegmentType.Wall_CircularHSS))
                    {
                        // Only the endpoint T values are sampled. A curve that reaches beyond its
                        // end values of T between its endpoints does not widen D.
                        var maxDTCandidate = Math.Max(mSection.Segments[i].StartPoint.T, mSection.Segments[i].EndPoint.T);
                        var minDTCandidate = Math.Min(mSection.Segments[i].StartPoint.T, mSection.Segments[i].EndPoint.T);
                        // Both bounds are always assigned together, so they are either both set or
                        // both unset.
                        if (!maxDEdge.HasValue || !minDEdge.HasValue)
                        {
                            maxDEdge = maxDTCandidate;
                            minDEdge = minDTCandidate;
                        }
                        else
                        {
                            // This widens the running bounds. The result does not depend on the
                            // order of the segments.
                            maxDEdge = Math.Max(maxDEdge.Value, maxDTCandidate);
                            minDEdge = Math.Min(minDEdge.Value, minDTCandidate);
                        }
                    }
                }
            }

            // At least one non-join arc or spline must exist. Otherwise both bounds are still null
            // and .Value throws InvalidOperationException. The result is never negative, because
            // max is at least min for every candidate.
            return maxDEdge.Value - minDEdge.Value;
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
            // The compression classifier for a custom shape is built from the CUSTOM tag, area, E
            // and Fy only. Segment data reach it later through
            // AssignCompressionClassificationSectionInformation.
            return new CCompressionSectionClassifier(mDesignCode as IDesignCodeClassification, EShape.Custom,
                mSection.Area, GetMaterialE(), GetMaterialFy(), GetResultCalculator());
        }

        /// <summary>
        ///     Creates the flexure classifier.
        /// </summary>
        /// <param name="PositiveMoment">
        /// <para>if set to <c>true</c> evaluation positive moment.</para>
        /// </param>
        /// <returns>Flexure classifier.</returns>
        /// <remarks>
        ///     - Flexure classification parameters.
        /// </remarks>
        protected override CFlexureSectionClassifier CreateFlexureClassifier(bool PositiveMoment)
        {
            // The classifier is built from the CUSTOM tag, E and Fy. Section data are supplied
            // afterwards by AssignFlexureClassificationInformation, which defers to the 2005
            // member.
            return new CFlexureSectionClassifier(mDesignCode as IDesignCodeClassification, EShape.Custom, GetMaterialE(),
                GetMaterialFy(), false, GetResultCalculator());
        }

        #endregion

        #region Overridden Services

        /// <summary>
        ///     Initializes a new instance of the <see cref="CMemberCustom2010" /> class.
        /// </summary>
        /// <param name="DesignCode">The has design code option set.</param>
        /// <param name="Section">The section.</param>
        /// <param name="Material">The material.</param>
        /// <param name="Length">The length.</param>
        public CMemberCustom2010(IDesignCode2010 DesignCode, ISectionCustom Section, CMaterial Material, double Length)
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
            mMember2005 = new CMemberCustom2005(mDesignCode as IDesignCode2005, Section, Material, Length);
        }

        /// <summary>
        ///     Updates the design criteria (e.g. slenderness).
        /// </summary>
        public override void UpdateDesignCriteria()
        {
            // Copy all design criteria from this member into the AISC 360-05's member.
            CopyDesignCriteriaTo(mMember2005);
            // ResultCalculator is assigned after the criteria copy, so delegated checks record
            // results through this member's calculator. Call UpdateDesignCriteria before any
            // delegated check, or the 2005 member works from criteria that are out of date.
            mMember2005.ResultCalculator = ResultCalculator;
        }

        /// <summary>
        ///     Assign the specified section to the section classifier.
        /// </summary>
        /// <param name="SectionClassifier">The section classifier.</param>
        public override void AssignCompressionClassificationSectionInformation(
            CCompressionSectionClassifier SectionClassifier)
        {
            // Section data for compression classification come unchanged from the 2005 member.
            // This class adds nothing of its own here.
            mMember2005.AssignCompressionClassificationSectionInformation(SectionClassifier);
        }

        /// <summary>
        ///     Unstiffened the element slenderness.
        /// </summary>
        /// <returns>The slenderness.</returns>
        /// <remarks>
        ///     - Slenderness of the unstiffened elements.
        /// </remarks>
        public override double UnstiffenedElementSlenderness()
        {
            // Like the other compression and flexure checks below, this delegates to the 2005
            // member. Each one relies on UpdateDesignCriteria having copied the current criteria
            // first.
            return mMember2005.UnstiffenedElementSlenderness();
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
        public override double TorsionalOrFlexuralTorsionalBucklingStress(double Fex, double Fey, double Fez, double H)
        {
            return mMember2005.TorsionalOrFlexuralTorsionalBucklingStress(Fex, Fey, Fez, H);
        }

        /// <summary>
        ///     Gets the value of Q factor for the unstiffened elements of section.
        /// </summary>
        /// <param name="UnstiffenedSegmentClassification">
        /// <para><see cref="ECompressionSlendernessClassification">Unstiffened element classification</see>.</para>
        /// </param>
        /// <returns>Q for unstiffened elements.</returns>
        /// <remarks>
        ///     - Q for unstiffened elements.
        /// </remarks>
        public override double UnstiffenedElememtReductionFactor(
            ECompressionSlendernessClassification UnstiffenedSegmentClassification)
        {
            return mMember2005.UnstiffenedElememtReductionFactor(UnstiffenedSegmentClassification);
        }

        #endregion

        #region Flexure Analysis

        /// <summary>
        ///     Assign section information to classifier.
        /// </summary>
        /// <param name="SectionClassifier">The section classifier.</param>
        /// <param name="PositiveMoment">
        /// <para>The Evaluated Moment.</para>
        /// </param>
        public override void AssignFlexureClassificationInformation(CFlexureSectionClassifier SectionClassifier,
            bool PositiveMoment)
        {
            mMember2005.AssignFlexureClassificationInformation(SectionClassifier, PositiveMoment);
        }

        /// <summary>
        ///     Evaluates if member needs to determine <see cref="CFlexureSectionClassifier">flexural classification</see>.
        /// </summary>
        public override bool NeedsFlexureClassification()
        {
            return mMember2005.NeedsFlexureClassification();
        }

        /// <summary>
        ///     Flexurals the buckling x.
        ///     <br />
        /// AISC 360-05 F2-2.
        ///     <remarks>Infinity can be passed to use equations considering Fcr=inf.</remarks>
        /// </summary>
        /// <param name="PositiveMoment">
        /// <para>The positive moment.</para>
        /// </param>
        /// <param name="Cb">
        /// <para>Cb factor.</para>
        /// </param>
        /// <param name="Lp">
        /// <para>Limiting length of yielding.</para>
        /// </param>
        /// <param name="Lr">
        /// <para>Limiting length of inelastic lateral torsional buckling.</para>
        /// </param>
        /// <param name="Fcr">
        /// <para>Critical stress.</para>
        /// </param>
        /// <param name="Rpc">
        /// <para>Rpc factor.</para>
        /// </param>
        /// <param name="Rpg">
        /// <para>Rpg factor.</para>
        /// </param>
        /// <param name="B">
        /// <para>B factor.</para>
        /// </param>
        /// <param name="FL">
        /// <para>Limiting stresses of yielding.</para>
        /// </param>
        /// <param name="Me">
        /// <para>Critical flexural torsional buckling moment.</para>
        /// </param>
        /// <param name="My">
        /// <para>Yielding Moment (xx).</para>
        /// </param>
        public override double? LateralTorsionalBucklingx(bool PositiveMoment, double? Cb, double? Lp, double? Lr,
            double? Fcr, double? Rpc, double? Rpg, double? B, double? FL, double? Me, double? My)
        {
            // All arguments pass through unchanged, including an infinite Fcr. Null inputs are
            // handled by the 2005 member.
            return mMember2005.LateralTorsionalBucklingx(PositiveMoment, Cb, Lp, Lr, Fcr, Rpc, Rpg, B, FL, Me, My);
        }

        /// <summary>
        ///     Nominals the flexure strength (xx).
        /// </summary>
        /// <param name="PositiveMoment">
        /// <para>The positive moment.</para>
        /// </param>
        /// <param name="My">
        /// <para>Yielding moment (xx).</para>
        /// </param>
        /// <returns>Nominal flexure strength (xx).</returns>
        /// <remarks>
        ///     - AISC 360-05 flexure x-x axis of symmetry nominal strength.
        /// </remarks>
        public override double? MnYieldingx(bool PositiveMoment, double? My)
        {
            return mMember2005.MnYieldingx(PositiveMoment, My);
        }

        /// <summary>
        ///     Nominals the flexure strength (yy).
        /// </summary>
        /// <param name="PositiveMoment">
        /// <para>The positive moment.</para>
        /// </param>
        /// <param name="My">
        /// <para>Yielding moment (yy).</para>
        /// </param>
        /// <returns>Nominal flexure strength (yy).</returns>
        /// <remarks>
        ///     - AISC 360-05 flexure y-y axis of symmetry nominal strength.
        /// </remarks>
        public override double? MnYieldingy(bool PositiveMoment, double? My)
        {
            return mMember2005.MnYieldingy(PositiveMoment, My);
        }

        /// <summary>
        ///     Webs the slenderness (yy).
        /// </summary>
        /// <returns>Web slenderness (yy).</returns>
        /// <remarks>
        ///     - AISC 360-05 Web slenderness for symmetry about in-plane of bending (x-x axis).
        /// </remarks>
        public override double? WebSlendernessy()
        {
            return mMember2005.WebSlendernessy();
        }

        /// <summary>
        ///     Webs the slenderness (xx).
        /// </summary>
        /// <returns>Web slenderness (xx).</returns>
        /// <remarks>
        ///     - AISC 360-05 Web slenderness for symmetry about out-plane bending (y-y axis).
        /// </remarks>
        public override double? WebSlendernessx()
        {
            return mMember2005.WebSlendernessx();
        }

        /// <summary>
        ///     Kvs the coefficient (yy).
        /// </summary>
        /// <param name="WebSlendernessy">
        /// <para>Web slenderness (yy).</para>
        /// </param>
        /// <returns>Kv coefficient (yy).</returns>
        /// <remarks>
        ///     - AISC 360-05 F3-3 Kv coefficient for webs with symmetry about in-plane of bending (x-x axis).
        /// </remarks>
        public override double? Kvy(double WebSlendernessy)
        {
            return mMember2005.Kvy(WebSlendernessy);
        }

        /// <summary>
        ///     c_v coefficient for y-y axis (AISC 360-05 F3-3).
        /// </summary>
        /// <param name="kvy">
        /// <para>Kv coefficient (yy).</para>
        /// </param>
        /// <param name="WebSlendernessy">
        /// <para>Web slenderness (yy).</para>
        /// </param>
        /// <remarks>
        ///     - AISC 360-05 F3-3 c_v coefficient for in-plane bending (x-x symmetry).
        /// </remarks>
        public override double? Cvy(double? kvy, double WebSlendernessy)
        {
            return mMember2005.Cvy(kvy, WebSlendernessy);
        }

        /// <summary>
        ///     c_v coefficient for x-x axis (AISC 360-05 F3-3).
        /// </summary>
        /// <param name="kvx">
        /// <para>Kv coefficient (xx).</para>
        /// </param>
        /// <param name="WebSlendernessx">
        /// <para>Web slenderness (xx).</para>
        /// </param>
        /// <remarks>
        ///     - AISC 360-05 F3-3 c_v coefficient for out-plane bending (y-y symmetry).
        /// </remarks>
        public override double? Cvx(double? kvx, double WebSlendernessx)
        {
            return mMember2005.Cvx(kvx, WebSlendernessx);
        }

        #endregion

        #region Seismic

        /// <summary>
        ///     Determines whether the specified section is doubly symmetric.
        /// </summary>
        /// <returns><c>true</c> if the specified section is doubly symmetric; otherwise, <c>false</c>.</returns>
        public override bool IsDoublySymmetric()
        {
            // Symmetry comes from the 2005 member, so the seismic and H1.1 decisions here use its
            // answer.
            return mMember2005.IsDoublySymmetric();
        }

        /// <summary>
        ///     Determines if member require special requirements for Double and Single symmetric Members In
        ///     Flexure And Axial Force.
        /// </summary>
        /// <param name="PositiveMoment">
        /// <para>The positive moment.</para>
        /// </param>
        /// <returns><c>true</c> if special requirements apply; otherwise, <c>false</c>.</returns>
        /// <remarks>
        ///     - AISC 360-05 Section H1.1
        /// </remarks>
        public override bool DoubleAndSingleSymmetricMembersInFlexureAndAxialForceApply(bool PositiveMoment)
        {
            return mMember2005.DoubleAndSingleSymmetricMembersInFlexureAndAxialForceApply(PositiveMoment);
        }

        /// <summary>
        ///     Flexural stress (xx).
        /// </summary>
        /// <param name="Momentx">
        /// <para>The moment (xx).</para>
        /// </param>
        /// <returns>The flexural stress (xx).</returns>
        public override double FlexureStressx(double Momentx)
        {
            return mMember2005.FlexureStressx(Momentx);
        }

        /// <summary>
        ///     Flexural stress (yy).
        /// </summary>
        /// <param name="Momenty">
        /// <para>The moment (yy).</para>
        /// </param>
        /// <returns>The flexural stress (yy).</returns>
        public override double FlexureStressy(double Momenty)
        {
            return mMember2005.FlexureStressy(Momenty);
        }

        /// <summary>
        ///     Flexural stress (xx).
        /// </summary>
        /// <param name="Momentx">
        /// <para>The moment (xx).</para>
        /// </param>
        /// <param name="Mcx">
        /// <para>Unity check moment (xx).</para>
        /// </param>
        /// <returns>The flexural stress (xx).</returns>
        public override double FlexureCapacityStressx(double Momentx, double Mcx)
        {
            return mMember2005.FlexureCapacityStressx(Momentx, Mcx);
        }

        /// <summary>
        ///     Flexural stress (yy).
        /// </summary>
        /// <param name="Momenty">
        /// <para>The moment (yy).</para>
        /// </param>
        /// <param name="Mcy">
        /// <para>Unity check moment (yy).</para>
        /// </param>
        /// <returns>The flexural stress (yy).</returns>
        public override double FlexureCapacityStressy(double Momenty, double Mcy)
        {
            return mMember2005.FlexureCapacityStressy(Momenty, Mcy);
        }

        /// <summary>
        ///     Creates the seismic classifier for AISC 341-05.
        /// </summary>
        /// <param name="Pu">
        /// <para>Required axial load.</para>
        /// </param>
        /// <param name="IsCombinedFlexureAndAxial">
        /// <para>Si la pieza esta sometida a un estado combinado de fuerza axial y flexión.</para>
        /// </param>
        /// <returns>AISC 341-05 <see cref="CSeismicSectionClassifierAISC341_05">Seismic classifier</see>.</returns>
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
        /// <para>Required axial load.</para>
        /// </param>
        /// <param name="IsCombinedFlexureAndAxial">
        /// <para>Si la pieza esta sometida a un estado combinado de fuerza axial y flexión.</para>
        /// </param>
        /// <returns>AISC 341-10 Section D1.2a <see cref="CSeismicSectionClassifierAISC341_10">Seismic classifier</see>.</returns>
        /// <remarks>
        ///     - AISC 341-10 Seismic classifier.
        /// </remarks>
        public override CSeismicSectionClassifierAISC341_10 CreateSeismicClassifierAISC341_10(double Pu,
            bool IsCombinedFlexureAndAxial)
        {
            // The classifier takes this member's MemberType, E, Fy and section area. Segment data
            // are added afterwards by AssignSeismicClassificationSectionInformationAISC341_10.
            return new CSeismicSectionClassifierAISC341_10(mDesignCode.DesignCodeAISC341_10, EShape.Custom, MemberType,
                GetMaterialE(), GetMaterialFy(), Pu, mSection.Area, IsCombinedFlexureAndAxial);
        }

        /// <summary>
        ///     Assign the specified section to the section classifier (AISC 341-10).
        /// </summary>
        /// <param name="SeismicSectionClassifier">The seismic section classifier (AISC 341-10).</param>
        /// <remarks>
        ///     - AISC 341-10 Seismic classification information.
        /// </remarks>
        public override void AssignSeismicClassificationSectionInformationAISC341_10(
            CSeismicSectionClassifierAISC341_10 SeismicSectionClassifier,
            EElementUnderCompression ElementUnderCompression)
        {
            // d is both the closed depth and the flag showing that the closed-depth entry has been
            // added. As a result, at most one entry ever uses it.
            double? d = null;
            for (var i = 0; i < mSection.Segments.Count; i++)
            {
                // Join segments contribute nothing to the seismic classifier.
                if (!IsJoin(i))
                {
                    var type = GetSegmentType(i);
                    // The first non-join spline becomes a single SPLINE entry of width D, with
                    // that spline's thickness. Later splines fail this test because d is already
                    // set, and they take their own length. Example: splines of length 30 and 40
                    // with D = 10 give entries of 10 and 40.
                    if ((type == ESegmentType.Wall_CircularHSS) && !d.HasValue)
                    {
                        // GetClosedD spans every non-join arc and spline, not only this spline, so
                        // arcs can widen D. A spline has been found at this point, so GetClosedD
                        // has a candidate and does not throw.
                        d = GetClosedD();
                        SeismicSectionClassifier.AddSectionSegment(ESegmentType.Wall_CircularHSS, d.Value,
                            mSection.Segments[i].Thickness);
                    }
                    else
                    {
                        // Lines, arcs, and every spline after the first are added with their own
                        // length and thickness, in segment order.
                        SeismicSectionClassifier.AddSectionSegment(type, mSection.Segments[i].Length,
                            mSection.Segments[i].Thickness);
                    }
                }
            }
        }

        #endregion
    }
}
