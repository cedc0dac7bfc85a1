/*
 * Runs an AISC 360 member design over the stations of an AISCMemberData and keeps the most
 * critical result. The constructor stores the options and picks a 2005 or 2010 designer for ASD or
 * LRFD. Run then walks the stations: for each one it builds or reuses a member design, fills its
 * criteria from the station, designs the station's forces and passes the results to the
 * DesignCheck hook. The highest ratio, its critical-force index, status and references are kept in
 * fields, exposed as properties and copied back onto the member data. Every Run resets this state
 * first.
 */
using System;
using System.Linq;
using General.Core;
using Bentley.LorneRia.Services;
using S3DDataTypes = General.Core.DataType;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.AiscSteelDesign;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.Units;

namespace Bentley.LorneRia.SteelMemberDesign.AISC
{
    public class MemberDesignAISC360 : Bentley.LorneRia.Services.IServiceProvider
    {


        #region Attributes
        /// <summary>
        /// Created once in the constructor and shared by every Run.
        /// </summary>
        private IAISCDesign m_designer;
        /// <summary>
        /// The current member design. Run resets it to null so that the first station always builds
        /// a new one.
        /// </summary>
        private IAISCMember m_member;

        private bool m_considerSeismicProvisions;
        private bool m_useMBMASpecialConsiderations;
        private bool m_amplifiedAnalysisMethod;
        private bool m_includeSlendernessRecommendations;

        /// <summary>
        /// Running maximum. It starts at 0 on each Run, so only ratios above 0 are ever recorded.
        /// </summary>
        private double m_maxRatio;
        private int m_criticalCombo;
        private DesignStatus m_designStatus;
        private string m_refereces;
        private EAnalysisType m_analysisType;
        #endregion // Attributes

        #region AISC specific methods
        /// <summary>
        /// Builds the member design for a station and fills its criteria. A Uniform member is built
        /// once from the first station and then reused, so the criteria of later stations are
        /// ignored. Every tapered type gets a fresh design at each station.
        /// </summary>
        private void UpdateMemberDesign(DesignStationAISC station, MemberSectionType memberSectionType, Quantity length)
        {

            if ((m_member != null) && (memberSectionType == MemberSectionType.Uniform))
            {
                return;
            }

            m_member = m_designer.CreateMemberDesign(station, length, memberSectionType);
            AssignDesignCriteria(station, m_member.DesignCriteria);
            // Single-angle criteria are assigned only for angle sections.
            if (station.Section.Shape == SteelSectionsLibrary.EShape.Angle)
            {
                AssignSingleAngleDesignCriteria(station, m_member.SingleAngleDesignCriteria);
            }

            // Tapered criteria need both the MBMA option and a Uniform or TaperedBuiltUpI section.
            // TaperedGeneral and TaperedHaunched members never get them here.
            if ((memberSectionType == MemberSectionType.Uniform) || (memberSectionType == MemberSectionType.TaperedBuiltUpI))
            {
                if (m_useMBMASpecialConsiderations)
                {
                    AssignTaperedDesignCriteria(station, m_member.TaperedDesignCriteria);
                }
            }

        }

        /// <summary>
        /// Copies each middle-section property field by field. A null properties argument throws
        /// NullReferenceException.
        /// </summary>
        private void FillMiddleSectionProperties(ITaperedMiddleSection middleSection, MiddleSectionProperties properties)
        {
            middleSection.Area = properties.Area;
            middleSection.J = properties.J;
            middleSection.Ir = properties.Ir;
            middleSection.It = properties.It;
            middleSection.Cw = properties.Cw;
            middleSection.r0 = properties.r0;
            middleSection.rr = properties.rr;
            middleSection.rt = properties.rt;
            middleSection.Y = properties.Y;
            middleSection.x0 = properties.x0;
            middleSection.y0 = properties.y0;
            middleSection.SrrPos = properties.SrrPos;
            middleSection.SrrNeg = properties.SrrNeg; 
            middleSection.d = properties.d;
        }

        private void FillEndSectionProperties(ITaperedEndSection endSection, EndSectionProperties properties)
        {
            endSection.SrrPos = properties.SrrPos;
            endSection.SrrNeg = properties.SrrNeg;
            endSection.d = properties.d;
        }

        /// <summary>
        /// The top and bottom flanges each get a middle section plus minimum and maximum end
        /// sections. Compression gets separate minor-axis and torsional middle sections.
        /// </summary>
        private void AssignTaperedDesignCriteria(DesignStationAISC station, ITaperedMemberDesignCriteria2005 taperedMemberDesignCriteria2005)
        {
            taperedMemberDesignCriteria2005.PurlingGravityCenterHeight = station.TaperedPurlingGravityCenterHeigth;
            FillMiddleSectionProperties(taperedMemberDesignCriteria2005.TopFlangeMiddleSectionProperties, station.TaperedTopFlangeMiddleSectionProperties);
            FillEndSectionProperties(taperedMemberDesignCriteria2005.TopFlangeMinimumSectionProperties, station.TaperedTopFlangeMinimumSectionProperties);
            FillEndSectionProperties(taperedMemberDesignCriteria2005.TopFlangeMaximumSectionProperties, station.TaperedTopFlangeMaximumSectionProperties);
            FillMiddleSectionProperties(taperedMemberDesignCriteria2005.BottomFlangeMiddleSectionProperties, station.TaperedBottomFlangeMiddleSectionProperties);
            FillEndSectionProperties(taperedMemberDesignCriteria2005.BottomFlangeMinimumSectionProperties, station.TaperedBottomFlangeMinimumSectionProperties);
            FillEndSectionProperties(taperedMemberDesignCriteria2005.BottomFlangeMaximumSectionProperties, station.TaperedBottomFlangeMaximumSectionProperties);
            FillMiddleSectionProperties(taperedMemberDesignCriteria2005.CompressiveMinorAxisMiddleSectionProperties, station.TaperedMinorAxisMiddleSectionProperties);
            FillMiddleSectionProperties(taperedMemberDesignCriteria2005.CompressiveTorsionalMiddleSectionProperties, station.TaperedTorsionalMiddleSectionProperties);
            taperedMemberDesignCriteria2005.ShearMinimumDepth = station.TaperedShearStiffenersMinimumDepth;
            taperedMemberDesignCriteria2005.ShearMaximumDepth = station.TaperedShearStiffenersMaximumDepth;
            taperedMemberDesignCriteria2005.InPlaneElasticFlexuralBucklingInertia = station.TaperedInPlaneElasticFlexuralBucklingInertia;
        }

        private void AssignSingleAngleDesignCriteria(DesignStationAISC station, ISingleAngleMemberDesignCriteria2005 singleAngleMemberDesignCriteria2005)
        {
            singleAngleMemberDesignCriteria2005.IsPlanarTruss = station.SingleAngleIsPlanarTruss;
            singleAngleMemberDesignCriteria2005.IsShortLegConnected = station.IsSingleAngleShortLegConnected;
            singleAngleMemberDesignCriteria2005.ConsiderEccentricity = station.SingleAngleConsiderEccentricity;
            singleAngleMemberDesignCriteria2005.LoadPointOfApplication = station.SingleAngleLoadPointOfApplication;
        }

        /// <summary>
        /// Analysis type and the amplified-method flag come from this designer's options; all other
        /// values come from the station. K33, K22 and KTorsion, and L33, L22 and LTorsion, map onto
        /// the r, t and s axes.
        /// </summary>
        private void AssignDesignCriteria(DesignStationAISC station, IMemberDesignCriteria2005 memberDesignCriteria)
        {
            memberDesignCriteria.AnalysisType = m_analysisType;
            memberDesignCriteria.AmplifiedFirstOrderAnalysisMethod = m_amplifiedAnalysisMethod;
            memberDesignCriteria.MemberAxialCondition = station.AxialCondition;
            memberDesignCriteria.FrameTyper = station.FrameTyper;
            memberDesignCriteria.FrameTypet = station.FrameTypet;
            memberDesignCriteria.LbPos = station.LbPos;
            memberDesignCriteria.LbNeg = station.LbNeg;
            memberDesignCriteria.Kr = station.K33;
            memberDesignCriteria.Kt = station.K22;
            memberDesignCriteria.Ks = station.KTorsion;
            memberDesignCriteria.UnbracedLengthCompressionr = station.L33;
            memberDesignCriteria.UnbracedLengthCompressiont = station.L22;
            memberDesignCriteria.UnbracedLengthTorsions = station.LTorsion;
            memberDesignCriteria.ContinuousLateralTorsionalRestraint = station.ContinuosLateralTorsionalRestraint;
            memberDesignCriteria.ContinuousFlexuralTorsionalRestraint = station.ContinuosFlexuralTorsionalRestraint;
            memberDesignCriteria.ClearDistanceBetweenStiffeners = station.ClearDistanceBetweenStiffeners;
            memberDesignCriteria.StoryHeight = station.StoryHeight;
            memberDesignCriteria.ConsiderTensionFieldAction = station.ConsiderTensionFieldAction;
            memberDesignCriteria.MemberType = station.MemberType;
            // Moment frame and bracing types are assigned only when seismic provisions are on.
            if (m_considerSeismicProvisions)
            {
                memberDesignCriteria.MomentFrameType = station.MomentFrameType;
                memberDesignCriteria.MemberBracingType = station.MemberBracingType;

            }
        }

        /// <summary>
        /// Maps the code to the 2005 or 2010 designer and to ASD or LRFD, and passes in the seismic
        /// and MBMA flags. Any value outside the four known codes throws ArgumentException.
        /// </summary>
        private IAISCDesign CreateAISCDesigner(DesignCode designCode)
        {
            IAISCDesign designer;
            switch (designCode)
            {
                case DesignCode.DESIGNCODE_AISC_05_ASD:
                    designer = new AISC360Design_05(DesignMethod.ASD, m_considerSeismicProvisions, m_useMBMASpecialConsiderations);
                    break;
                case DesignCode.DESIGNCODE_AISC_05_LRFD:
                    designer = new AISC360Design_05(DesignMethod.LRFD, m_considerSeismicProvisions, m_useMBMASpecialConsiderations);
                    break;
                case DesignCode.DESIGNCODE_AISC_10_ASD:
                    designer = new AISC360Design_10(DesignMethod.ASD, m_considerSeismicProvisions, m_useMBMASpecialConsiderations);
                    break;
                case DesignCode.DESIGNCODE_AISC_10_LRFD:
                    designer = new AISC360Design_10(DesignMethod.LRFD, m_considerSeismicProvisions, m_useMBMASpecialConsiderations);
                    break;
                default:
                    throw new ArgumentException("Invalid design code for AISC design");
            }
            return designer;
        }
        #endregion // AISC specific methods


        /// <summary>
        /// A ratio above 1.0 outranks warnings. A ratio of 1.2 with 3 warnings gives STATUS_NG,
        /// 0.95 with 3 warnings gives STATUS_WARNINGS, and exactly 1.0 with none gives STATUS_OK.
        /// </summary>
        private DesignStatus GetStatus(double ratio,int warningsCount)
        {
            if (ratio > 1.0)
            {
                return DesignStatus.STATUS_NG;
            }
            if (warningsCount > 0)
            {
                return DesignStatus.STATUS_WARNINGS;
            }
            return DesignStatus.STATUS_OK;
        }

        /// <summary>
        /// Keeps the first station with the strictly highest ratio. For ratios 0.8, 1.2, 1.2 the
        /// second station is kept and the third is ignored.
        /// </summary>
        private void SetDesignComboCriticalRatio(int criticalCombo, double maxRatio, DesignStatus designStatus,string references)
        {
            if (maxRatio > m_maxRatio)
            {
                m_criticalCombo = criticalCombo;
                m_maxRatio = maxRatio;
                m_designStatus = designStatus;
                m_refereces = references;
            }
        }

        /// <summary>
        /// Asks the designer for a converter on each call; Run uses it to turn references into
        /// text.
        /// </summary>
        protected IReferenceConverter GetReferenceConverter()
        {
            return m_designer.ReferenceConverter();
        }

        /// <summary>
        /// Hook called once for each station whose design returned results, before that station's
        /// ratio is read. It does nothing here.
        /// </summary>
        protected virtual void DesignCheck(DesignStationAISC station, IAISCDesignResults results)
        {
        }

        #region Public methods
        public MemberDesignAISC360(DesignCode designCode, bool considerSeismicProvisions, bool useMBMASpecialConsiderations, bool amplifiedAnalysisMethod, bool includeSlendernessRecommendations, EAnalysisType analysisType)
        {

            m_considerSeismicProvisions = considerSeismicProvisions;
            m_useMBMASpecialConsiderations = useMBMASpecialConsiderations;
            m_amplifiedAnalysisMethod = amplifiedAnalysisMethod;
            m_includeSlendernessRecommendations = includeSlendernessRecommendations;
            m_analysisType = analysisType;

            // Must come after the flag assignments, because CreateAISCDesigner passes the seismic
            // and MBMA flags into the designer.
            m_designer = CreateAISCDesigner(designCode);
        }

        public virtual void Run(AISCMemberData member)
        {
            // Clearing the member forces the first station to build a new design instead of
            // reusing one left from the previous member.
            m_member = null;
            m_maxRatio = 0;
            m_criticalCombo = 0;
            m_designStatus = default(DesignStatus);
            m_refereces = null;
            foreach (DesignStationAISC station in member.Stations)
            {
                UpdateMemberDesign(station, member.MemberSectionType, member.Length);
                IAISCDesignResults results = m_member.Design(station.Forces);
                // A null result ends the run at once. Later stations are not designed and the
                // member data keeps its earlier result values, while this object's properties hold
                // what was gathered so far.
                if (results == null)
                {
                    return;
                }

                DesignCheck(station, results);

                CCapacityList criticalCapacityList = results.DesignResults.Critical;
                // A negative index cannot select an entry in the capacity list, so the station is
                // skipped and the maximum is unchanged.
                int criticalForce = (int)criticalCapacityList.CriticalForce;
                if (criticalForce < 0)
                {
                    continue;
                }
                double criticalRatio = criticalCapacityList.MaxRatio;
                // Missing references give an empty string rather than null.
                string criticalReferences = criticalCapacityList[criticalForce].References?.HigherReferenceToText(GetReferenceConverter()) ?? "";
                SetDesignComboCriticalRatio(criticalForce, criticalRatio, GetStatus(criticalRatio, results.Warnings.Count), criticalReferences);
            }

            // The results are written back only when the loop finishes over all stations.
            member.MaxRatio = m_maxRatio;
            member.CriticalCombo = m_criticalCombo;
            member.DesignStatus = m_designStatus;
            member.Refereces = m_refereces;
        }

        public int CriticalCombo => m_criticalCombo;
        public double MaxRatio => m_maxRatio;
        public DesignStatus DesignStatus => m_designStatus;
        public string CriticalReferences => m_refereces;
        #endregion // Public methods

        #region Provider interface
        /// <summary>
        /// Guid, Name and TargetType identify this class as the provider for AISCMemberData.
        /// </summary>
        public Guid Guid => m_guid;
        public string Name => "AISC steel member designer provider";
        public Type TargetType => typeof(AISCMemberData);
        static private Guid m_guid = new Guid("73088C61-D305-4BC3-A9FE-2CA87014B775");
        #endregion

    }
}
