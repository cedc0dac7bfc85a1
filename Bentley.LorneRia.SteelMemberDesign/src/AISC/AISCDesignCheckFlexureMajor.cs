/*
 * Writes the major-axis flexure part of an AISC 2005 or 2010 steel member design report. It also
 * supplies the base class with the flexural capacities that count as significant for this check.
 * Every accessor re-reads the current results through GetResults(), so all values come from the
 * same design result set. Report first fetches the critical force index and uses it to pick one
 * entry from every per-force value it passes on. It then writes a main check, the section
 * classification, the always-present yielding check with its moment amplification terms, and one
 * check block per other limit state whose capacity is non-null. Geometric-axis blocks come last,
 * read from the separate local capacities and intermediate results.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.Results;
using Bentley.Structural.AiscSteelDesign.AISC360_10.Results;
using Bentley.Structural.SteelDesign;
using General.Core;
using Bentley.LorneRia.Resources;
using System.Collections.Generic;

namespace Bentley.LorneRia.SteelMemberDesign.AISC
{
    /// <summary>
    /// Flexure check about the major axis; output goes only through the reporter given to the
    /// constructor.
    /// </summary>
    internal class AISCDesignCheckFlexureMajor : AISCDesignCheck
    {
        /// <summary>
        /// Receives every Check, SubCheck and MainCheck call that Report makes; assigned once in
        /// the constructor and never replaced.
        /// </summary>
        private readonly ISteelDesignRepoter m_reporter;

        #region AISC 2005     code  checks

        /// <summary>
        /// Major-axis capacities seen through the 2005 interface; gives access to flange local
        /// buckling, flange yielding, web local buckling and local buckling capacities.
        /// </summary>
        private IFlexureCapacities2005 GetCapacities() { return GetResults().DesignResults.FlexureCapacities; }

        /// <summary>
        /// Same FlexureCapacities object as GetCapacities, cast to IFlexureCapacitiesLocal2005 to
        /// reach yielding, lateral-torsional and leg local buckling; the explicit cast throws
        /// InvalidCastException if the object does not implement that interface.
        /// </summary>
        private IFlexureCapacitiesLocal2005 GetCapacitiesBase() { return (IFlexureCapacitiesLocal2005)GetResults().DesignResults.FlexureCapacities; }

        /// <summary>
        /// Reads the separate FlexureCapacitiesLocal property, the geometric-axis capacity set used
        /// by the last three blocks of Report.
        /// </summary>
        private IFlexureCapacitiesLocal2005 GetCapacitiesLocal() { return GetResults().DesignResults.FlexureCapacitiesLocal; }

        /// <summary>
        /// Major-axis intermediate values such as slenderness, classification, limiting lengths and
        /// critical stresses.
        /// </summary>
        private IFlexureIntermediateResults2005 GetIntermediateResults() { return GetResults().DesignResults.FlexureIntermediateResults; }

        /// <summary>
        /// Same FlexureIntermediateResults object as GetIntermediateResults, cast to reach yield
        /// moment, Cb, Me and the nominal moments for yielding, lateral-torsional and leg local
        /// buckling.
        /// </summary>
        private IFlexureIntermediateResultsLocal2005 GetIntermediateResultsBase() { return (IFlexureIntermediateResultsLocal2005)GetResults().DesignResults.FlexureIntermediateResults; }

        /// <summary>
        /// Geometric-axis intermediate values, matched to the capacities from GetCapacitiesLocal.
        /// </summary>
        private IFlexureIntermediateResultsLocal2005 GetIntermediateResultsLocal() { return GetResults().DesignResults.FlexureIntermediateResultsLocal; }

        /// <summary>
        /// Both this accessor and the next return the same StabilityIntermediateResults object;
        /// Report reads the amplification terms through GetMomentAmplification.
        /// </summary>
        private IStabilityIntermediateResults2005 GetForceAmplificationIntermediateResults() { return GetResults().DesignResults.StabilityIntermediateResults; }

        private IStabilityIntermediateResults2005 GetMomentAmplification() { return GetResults().DesignResults.StabilityIntermediateResults; }

        /// <summary>
        /// Force results; Report reads only the Cm factor from them.
        /// </summary>
        private IForcesResult2005 GetForcesResults() { return GetResults().DesignResults.ForcesResults; }

        #endregion AISC 2005     code  checks

        /// <summary>
        /// Builds the list in a fixed order: eight major-axis capacities, then three geometric-axis
        /// ones, then the tee-stem capacity for 2010 only. A 2005 result gives 11 entries and a
        /// 2010 result gives 12. Entries are added whether or not they are null, unlike Report,
        /// which skips null capacities. Three of the major-axis entries need the cast to
        /// IFlexureCapacitiesLocal2005 because the 2005 base interface does not expose them.
        /// </summary>
        protected override IEnumerable<CCapacityList> GetSignificantCapacities(IAISCDesignResults Results)
        {
            List<CCapacityList> significantCapacities = new List<CCapacityList>();

            significantCapacities.Add(((IFlexureCapacitiesLocal2005)Results.DesignResults.FlexureCapacities).PhiMnYieldingr);
            significantCapacities.Add(((IFlexureCapacitiesLocal2005)Results.DesignResults.FlexureCapacities).PhiMnLateralTorsionalBucklingr);
            significantCapacities.Add(Results.DesignResults.FlexureCapacities.PhiMnFlangeLocalBucklingr);
            significantCapacities.Add(Results.DesignResults.FlexureCapacities.PhiMnCompressionFlangeYielding);
            significantCapacities.Add(Results.DesignResults.FlexureCapacities.PhiMnTensionFlangeYielding);
            significantCapacities.Add(Results.DesignResults.FlexureCapacities.PhiMnWebLocalBucklingr);
            significantCapacities.Add(Results.DesignResults.FlexureCapacities.PhiMnLocalBucklingr);
            significantCapacities.Add(((IFlexureCapacitiesLocal2005)Results.DesignResults.FlexureCapacities).PhiMnLegLocalBucklingr);
            // Local axis 2005
            significantCapacities.Add(Results.DesignResults.FlexureCapacitiesLocal .PhiMnYieldingr);
            significantCapacities.Add(Results.DesignResults.FlexureCapacitiesLocal.PhiMnLateralTorsionalBucklingr);
            significantCapacities.Add(Results.DesignResults.FlexureCapacitiesLocal.PhiMnLegLocalBucklingr);
           
            // The tee-stem stem local buckling capacity exists only on IFlexureCapacities2010, so
            // the capacities are viewed through it only when the code year is 2010.
            if (Results.CodeYear == DesignYear.CODE_AISC_2010)
            {
                significantCapacities.Add((Results.DesignResults.FlexureCapacities as IFlexureCapacities2010).PhiMnTeeStemFlangeLocalBucklingr);
            }

            return significantCapacities;
        }

        /// <summary>
        /// The reporter is stored as given; Report calls it directly with no null check.
        /// </summary>
        public AISCDesignCheckFlexureMajor(ISteelDesignRepoter reporter)
        {
            m_reporter = reporter;
        }

        /// <summary>
        /// Output order follows the call order below: main check, classification, yielding with
        /// amplification, then each remaining limit state in a fixed sequence. A limit state is
        /// written only when its capacity is non-null, except yielding, which is always written.
        /// </summary>
        public override void Report()
        {
            // Index of the governing force case; every SubCheck below passes it, so every reported
            // value belongs to the same case. For example, an index of 2 reports the
            // classification, lambdas and capacities of the third entry.
            int criticalForce = GetCriticalCapacity().CriticalForce;

            // GetCriticalCapacity is called again here; the capacity it returns heads the report
            // as a moment.
            m_reporter.MainCheck(SteelMemberDesignResources.REPORT_STEEL_FLEXURE_MAJOR_TITLE, GetCriticalCapacity(), DataType.Moment);

            m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_SECTION_CLASSIFICATION);
            // Classification is read by index and converted to text here, while the lambda values
            // are passed whole with the index and left to the reporter to pick the entry.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_UNSTIFFENED_ELEMENT_CLASSIFICATION, GetIntermediateResults().UnstiffenedElementClassification[criticalForce].ToString());
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_UNSTIFFENED_LAMBDA, GetIntermediateResults().UnstiffenedElementLambda, criticalForce, DataType.NoUnit);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_UNSTIFFENED_LAMBDAR, GetIntermediateResults().UnstiffenedElementLambdar, criticalForce, DataType.NoUnit);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_UNSTIFFENED_LAMBDAP, GetIntermediateResults().UnstiffenedElementLambdap, criticalForce, DataType.NoUnit);
            // Stiffened elements follow the same pattern as unstiffened ones: classification, then
            // lambda, lambda r and lambda p.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_STIFFENED_ELEMENT_CLASSIFICATION, GetIntermediateResults().StiffenedElementClassification[criticalForce].ToString());
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_STIFFENED_LAMBDA, GetIntermediateResults().StiffenedElementLambda, criticalForce, DataType.NoUnit);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_STIFFENED_LAMBDAR, GetIntermediateResults().StiffenedElementLambdar, criticalForce, DataType.NoUnit);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_STIFFENED_LAMBDAP, GetIntermediateResults().StiffenedElementLambdap, criticalForce, DataType.NoUnit);
            
            // Capacities
            m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_PHI_YIELDING, GetCapacitiesBase().PhiMnYieldingr, criticalForce, DataType.Moment);
            // The yielding check above has no null guard, so yield moment and nominal yielding
            // moment are always reported through the Base views.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_YIELD_MOMENT, GetIntermediateResultsBase().YieldMomentr, criticalForce, DataType.Moment);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_YIELDING, GetIntermediateResultsBase().MnYieldingr, criticalForce, DataType.Moment);

            // Second-order amplification terms are grouped under the yielding check: required
            // moment, elastic buckling loads, Rm and Cm, the no-translation and
            // lateral-translation forces and moments, and then B1 and B2.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MR_AMP, GetMomentAmplification().Mrr, criticalForce, DataType.Moment);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PE1, GetMomentAmplification().Pe1r, criticalForce, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_SUM_PE2, GetMomentAmplification().SumPe2r, criticalForce, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_RM_FACTOR, GetMomentAmplification().Rmr, criticalForce, DataType.NoUnit);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_CM_FACTOR, GetForcesResults().Cmr, criticalForce, DataType.NoUnit);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_SUM_PNT, GetMomentAmplification().SumPnt, criticalForce, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PNT, GetMomentAmplification().Pnt, criticalForce, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PLT, GetMomentAmplification().Plt, criticalForce, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MNT, GetMomentAmplification().Mntr, criticalForce, DataType.Moment);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MLT, GetMomentAmplification().Mltr, criticalForce, DataType.Moment);
            // B1 and B2 share one label resource, so the two lines are told apart only by the
            // order B1 then B2.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_B1_B2_FACTOR, GetMomentAmplification().B1r, criticalForce, DataType.NoUnit);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_B1_B2_FACTOR, GetMomentAmplification().B2r, criticalForce, DataType.NoUnit);
            
            // Capacities
            if (GetCapacitiesBase().PhiMnLateralTorsionalBucklingr != null)
            {
                // The lateral-torsional block mixes the two intermediate-result views of one
                // object. Cb, Me and the nominal moment come through the Base view, and the
                // remaining factors and limiting lengths come through the 2005 view.
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_PHI_LTB,        GetCapacitiesBase().PhiMnLateralTorsionalBucklingr, criticalForce, DataType.Moment);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_AW,                   GetIntermediateResults().AwWebFlangeAreaCoefficient, criticalForce);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_RT,                   GetIntermediateResults().RtRadiusOfGyration, criticalForce, DataType.Length);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_LP,                   GetIntermediateResults().LpLimitingLength, criticalForce, DataType.Length);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FL,                   GetIntermediateResults().FLCalculatedStress, criticalForce, DataType.Stress);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_RTS,                  GetIntermediateResults().RtsEffectiveRadiusOfGyration, criticalForce, DataType.Length);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_CFACTOR,              GetIntermediateResults().CLateralTorsionalBucklingFactor, criticalForce);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_LR,                   GetIntermediateResults().LrLimitingLength, criticalForce, DataType.Length);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_CB,                   GetIntermediateResultsBase().CbrLateralTorsionalBucklingModFactor, criticalForce);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_RPC,                  GetIntermediateResults().RpcWebPlastificationFactor, criticalForce);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_RPG,                  GetIntermediateResults().RpgBendingStrengthFactor, criticalForce);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_GAMMA_FACTOR,         GetIntermediateResults().MultiplierLateralTorsionalBuckling, criticalForce);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FCR,                  GetIntermediateResults().LTBFcrCriticalStress, criticalForce, DataType.Stress);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_ME,                   GetIntermediateResultsBase().MeElasticLateralTorisonalBucklingMomentr, criticalForce, DataType.Moment);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_LTB,                  GetIntermediateResultsBase().MnLateralTorsionalBucklingr, criticalForce, DataType.Moment);
            }
           
            // Flange local buckling reports Kc, Rpg, the flange critical stress and the nominal
            // moment; Rpg also appears in the lateral-torsional block.
            if (GetCapacities().PhiMnFlangeLocalBucklingr != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_PHI_FLB,       GetCapacities().PhiMnFlangeLocalBucklingr, criticalForce, DataType.Moment);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_KC_FACTOR,           GetIntermediateResults().KcCoefficientSlenderUnstiffenedElements, criticalForce);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_RPG,                 GetIntermediateResults().RpgBendingStrengthFactor, criticalForce);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FCR,                 GetIntermediateResults().FLBFcrCriticalStressr, criticalForce, DataType.Stress);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FLB,                 GetIntermediateResults().MnFlangeLocalBucklingr, criticalForce, DataType.Moment);
            }
            
            // Because && short-circuits, the cast to IFlexureCapacities2010 is only evaluated for
            // 2010 results; for a 2005 result the condition is false before any cast.
            if (GetResults().CodeYear == DesignYear.CODE_AISC_2010 && (GetCapacities() as IFlexureCapacities2010).PhiMnTeeStemFlangeLocalBucklingr != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_PHI_SLB, (GetCapacities() as IFlexureCapacities2010).PhiMnTeeStemFlangeLocalBucklingr, criticalForce, DataType.Moment);
                    // The tee-stem critical stress and nominal moment exist only on
                    // IFlexureIntermediateResults2010, hence the cast inside the 2010-only block.
                    m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FCR_SLB,               (GetIntermediateResults() as IFlexureIntermediateResults2010).FcrTeeStemLocalBucklingr, criticalForce, DataType.Stress);
                    m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_SLB,                   (GetIntermediateResults() as IFlexureIntermediateResults2010).MnTeeStemLocalBucklingr, criticalForce, DataType.Moment);
            }

            // Compression flange yielding repeats the Rpc and Rpg factors already written under
            // lateral-torsional buckling, so each check block is complete on its own.
            if (GetCapacities().PhiMnCompressionFlangeYielding != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_PHI_CFY, GetCapacities().PhiMnCompressionFlangeYielding, criticalForce, DataType.Moment);
                    m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_RPC,                  GetIntermediateResults().RpcWebPlastificationFactor, criticalForce);
                    m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_RPG,                 GetIntermediateResults().RpgBendingStrengthFactor, criticalForce);
                    m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_CFY,                 GetIntermediateResults().MnCompressionFlangeYielding, criticalForce, DataType.Moment);
            }

            // Tension flange yielding uses its own plastification factor, Rpt, not Rpc.
            if (GetCapacities().PhiMnTensionFlangeYielding != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_PHI_TFY, GetCapacities().PhiMnTensionFlangeYielding, criticalForce, DataType.Moment);
                    m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_RPT_FACTOR,           GetIntermediateResults().RptWebPlastificationFactorTensionFlange, criticalForce);
                    m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_TFY,                  GetIntermediateResults().MnTensionFlangeYielding, criticalForce, DataType.Moment);
            }
            
            // Web local buckling reports only the nominal moment behind its capacity.
            if (GetCapacities().PhiMnWebLocalBucklingr != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_PHI_WLB, GetCapacities().PhiMnWebLocalBucklingr, criticalForce, DataType.Moment);
                    m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_WLB,                  GetIntermediateResults().MnWebLocalBucklingr, criticalForce, DataType.Moment);
            }

            // The local buckling block reads its critical stress from LBFcrCriticalStress, a
            // separate value from the lateral-torsional and flange critical stresses also labelled
            // FCR.
            if (GetCapacities().PhiMnLocalBucklingr != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_PHI_LB, GetCapacities().PhiMnLocalBucklingr, criticalForce, DataType.Moment);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FCR,                  GetIntermediateResults().LBFcrCriticalStress, criticalForce, DataType.Stress);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_LB,                  GetIntermediateResults().MnLocalBucklingr, criticalForce, DataType.Moment);
            }

            // Leg local buckling about the major axis goes through the Base views, since these
            // members are only on the Local2005 interfaces.
            if (GetCapacitiesBase().PhiMnLegLocalBucklingr != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_PHI_LLB, GetCapacitiesBase().PhiMnLegLocalBucklingr, criticalForce, DataType.Moment);
                    m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FCR,                 GetIntermediateResultsBase().LLBFcrCriticalStressr, criticalForce, DataType.Stress);
                    m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_LLB,                 GetIntermediateResultsBase().MnLegLocalBucklingr, criticalForce, DataType.Moment);
            }

            #region Local Axis Can be applied only where Geometric Axis is not equal to Major axis (e.g. Angle Sections)

            // Geometric-axis yielding takes its required moment from MrrLocal rather than Mrr; its
            // other values come from the local intermediate results.
            if (GetCapacitiesLocal().PhiMnYieldingr != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_PHI_YIELDING_GEOMETRIC_AXIS, GetCapacitiesLocal().PhiMnYieldingr, criticalForce, DataType.Moment);
                    m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MR_AMP,               GetMomentAmplification().MrrLocal, criticalForce, DataType.Moment);
                    m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_YIELD_MOMENT,         GetIntermediateResultsLocal().YieldMomentr, criticalForce, DataType.Moment);
                    m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_YIELDING,             GetIntermediateResultsLocal().MnYieldingr, criticalForce, DataType.Moment);
            }

            // The geometric-axis lateral-torsional block reports only Cb, Me and the nominal
            // moment, a shorter list than the major-axis block.
            if (GetCapacitiesLocal().PhiMnLateralTorsionalBucklingr != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_PHI_LTB_GEOMETRIC_AXIS, GetCapacitiesLocal().PhiMnLateralTorsionalBucklingr, criticalForce, DataType.Moment);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_CB,                   GetIntermediateResultsLocal().CbrLateralTorsionalBucklingModFactor, criticalForce);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_ME,                   GetIntermediateResultsLocal().MeElasticLateralTorisonalBucklingMomentr, criticalForce, DataType.Moment);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_LTB,                  GetIntermediateResultsLocal().MnLateralTorsionalBucklingr, criticalForce, DataType.Moment);
            }

            // Geometric-axis leg local buckling closes the report, using the local critical stress
            // and nominal moment.
            if (GetCapacitiesLocal().PhiMnLegLocalBucklingr != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_PHI_LLB_GEOMETRIC_AXIS, GetCapacitiesLocal().PhiMnLegLocalBucklingr, criticalForce, DataType.Moment);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FCR,                 GetIntermediateResultsLocal().LLBFcrCriticalStressr, criticalForce, DataType.Stress);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_LLB,                 GetIntermediateResultsLocal().MnLegLocalBucklingr, criticalForce, DataType.Moment);
            }

            #endregion
        }
    }
}
