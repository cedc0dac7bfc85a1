/*
 * Writes the minor-axis flexure part of a steel member design report from design results already
 * held by the base check. GetSignificantCapacities names the capacity lists that belong to this
 * check. Report takes the critical force index from GetCriticalCapacity and sends a headed main
 * check to the injected reporter. It then adds section classification, base-axis yielding with its
 * amplification terms, and one block for each other limit state whose capacity list is not null.
 * The private getters re-read GetResults() on each call and hold no state of their own, so every
 * block reads the same result objects.
 */
using System.Collections.Generic;
using Bentley.Structural.AiscSteelDesign.AISC360_05;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Results;
using Bentley.Structural.SteelDesign;
using General.Core;
using Bentley.LorneRia.Resources;
using DataType = General.Core.DataType;

namespace Bentley.LorneRia.SteelMemberDesign.AISC
{
    /// <summary>
    /// Report check for minor-axis flexure. Capacities and intermediates come in two sets: the
    /// base-axis set from FlexureCapacities and FlexureIntermediateResults, and the geometric-axis
    /// set from the separate ...Local objects.
    /// </summary>
    internal class AISCDesignCheckFlexureMinor : AISCDesignCheck
    {
        /// <summary>
        /// Receives every report line written by Report. It is set once in the constructor, and
        /// nothing here checks it for null.
        /// </summary>
        private readonly ISteelDesignRepoter m_reporter;

        #region Utility functions

        #region Capacities
        /// <summary>
        /// Returns the base-axis capacities typed as IFlexureCapacities2005, which is how Report
        /// reaches the flange, web and general local buckling lists.
        /// </summary>
        private IFlexureCapacities2005 GetCapacities()
        {
            return GetResults().DesignResults.FlexureCapacities;
        }

        /// <summary>
        /// Returns the same FlexureCapacities object as GetCapacities, seen as
        /// IFlexureCapacitiesLocal2005 so that base-axis yielding, lateral-torsional and leg local
        /// buckling can be read. It is not the geometric-axis set; that set comes from
        /// GetCapacitiesLocal.
        /// </summary>
        private IFlexureCapacitiesLocal2005 GetCapacitiesBase()
        {
            return GetResults().DesignResults.FlexureCapacities;
        }

        /// <summary>
        /// Returns the separate geometric-axis capacity object, FlexureCapacitiesLocal.
        /// </summary>
        private IFlexureCapacitiesLocal2005 GetCapacitiesLocal()
        {
            return GetResults().DesignResults.FlexureCapacitiesLocal;
        }
        #endregion

        #region Intermediate results
        /// <summary>
        /// Returns the base-axis intermediate results, seen as IFlexureIntermediateResults2005.
        /// Report reads classification, slenderness limits and flange and general local buckling
        /// values through it.
        /// </summary>
        private IFlexureIntermediateResults2005 GetIntermediateResults()
        {
            return GetResults().DesignResults.FlexureIntermediateResults;
        }

        /// <summary>
        /// Returns the same base-axis intermediate object as GetIntermediateResults, seen through
        /// the Local interface for yield moment, yielding, lateral-torsional and leg local buckling
        /// values.
        /// </summary>
        private IFlexureIntermediateResultsLocal2005 GetIntermediateResultsBase()
        {
            return GetResults().DesignResults.FlexureIntermediateResults;
        }

        /// <summary>
        /// Returns the geometric-axis intermediate results, which include Cb and the elastic
        /// lateral-torsional buckling moment.
        /// </summary>
        private IFlexureIntermediateResultsLocal2005 GetIntermediateResultsLocal()
        {
            return GetResults().DesignResults.FlexureIntermediateResultsLocal;
        }
        #endregion

        #region Moment amplifications
        /// <summary>
        /// Returns the same StabilityIntermediateResults object as GetMomentAmplification.
        /// </summary>
        private IStabilityIntermediateResults2005 GetForceAmplificationIntermediateResults()
        {
            return GetResults().DesignResults.StabilityIntermediateResults;
        }

        /// <summary>
        /// Source of the amplification terms that Report lists under yielding, such as Mr, Pe1, B1
        /// and B2.
        /// </summary>
        private IStabilityIntermediateResults2005 GetMomentAmplification()
        {
            return GetResults().DesignResults.StabilityIntermediateResults;
        }
        #endregion

        #region Forces
        /// <summary>
        /// Report reads only Cm from the forces results.
        /// </summary>
        private IForcesResult2005 GetForcesResults()
        {
            return GetResults().DesignResults.ForcesResults;
        }
        #endregion

        #endregion

        /// <summary>
        /// Returns nine capacity lists, six for the base axis and three for the geometric axis.
        /// Entries are added as they are, so a list that a section lacks stays in as null; Report
        /// tests these same members for null before writing them. Yielding, lateral-torsional and
        /// leg local buckling on the base axis need the cast to IFlexureCapacitiesLocal2005, while
        /// flange, web and general local buckling are read through the declared type.
        /// </summary>
        protected override IEnumerable<CCapacityList> GetSignificantCapacities(IAISCDesignResults Results)
        {
            return new List<CCapacityList>
            {
                // Phi bending
                // Base axis
                ((IFlexureCapacitiesLocal2005) Results.DesignResults.FlexureCapacities).PhiMnYieldingt,
                ((IFlexureCapacitiesLocal2005) Results.DesignResults.FlexureCapacities).PhiMnLateralTorsionalBucklingt,
                Results.DesignResults.FlexureCapacities.PhiMnFlangeLocalBucklingt,
                Results.DesignResults.FlexureCapacities.PhiMnWebLocalBucklingt,
                Results.DesignResults.FlexureCapacities.PhiMnLocalBucklingt,
                ((IFlexureCapacitiesLocal2005) Results.DesignResults.FlexureCapacities).PhiMnLegLocalBucklingt,

                // Geometric axis
                Results.DesignResults.FlexureCapacitiesLocal.PhiMnYieldingt,
                Results.DesignResults.FlexureCapacitiesLocal.PhiMnLateralTorsionalBucklingt,
                Results.DesignResults.FlexureCapacitiesLocal.PhiMnLegLocalBucklingt
            };
        }




        /// <summary>
        /// Stores the reporter that Report writes to.
        /// </summary>
        public AISCDesignCheckFlexureMinor(ISteelDesignRepoter reporter)
        {
            m_reporter = reporter;
        }

        /// <summary>
        /// Writes a fixed order of lines: the main check, then classification, then base-axis
        /// yielding, then the optional base-axis blocks (LTB, FLB, WLB, LB, leg local buckling),
        /// then the optional geometric-axis blocks (yielding, LTB, leg local buckling). Within each
        /// block the Check line comes first and its SubCheck lines follow it.
        /// </summary>
        public override void Report()
        {
            // Every per-force value below is read at this index. For example, with criticalForce =
            // 2 each array contributes its element [2], so every line describes the same force
            // entry as the critical capacity.
            var criticalForce = GetCriticalCapacity().CriticalForce; // index of critical force

            // Heads the section with the critical capacity shown as a ratio.
            m_reporter.MainCheck(SteelMemberDesignResources.REPORT_STEEL_FLEXURE_MINOR_TITLE, GetCriticalCapacity(), DataType.Ratio);
            // Classification values are taken at the critical index and turned to text with
            // ToString. The lambda, lambda-r and lambda-p arrays are passed whole together with
            // the index.
            m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_SECTION_CLASSIFICATION);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_UNSTIFFENED_ELEMENT_CLASSIFICATION,
                GetIntermediateResults().UnstiffenedElementClassification[criticalForce].ToString());
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_UNSTIFFENED_LAMBDA,
                GetIntermediateResults().UnstiffenedElementLambda, criticalForce);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_UNSTIFFENED_LAMBDAR,
                GetIntermediateResults().UnstiffenedElementLambdar, criticalForce);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_UNSTIFFENED_LAMBDAP,
                GetIntermediateResults().UnstiffenedElementLambdap, criticalForce);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_STIFFENED_ELEMENT_CLASSIFICATION,
                GetIntermediateResults().StiffenedElementClassification[criticalForce].ToString());
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_STIFFENED_LAMBDA,
                GetIntermediateResults().StiffenedElementLambda, criticalForce);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_STIFFENED_LAMBDAR,
                GetIntermediateResults().StiffenedElementLambdar, criticalForce);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_STIFFENED_LAMBDAP,
                GetIntermediateResults().StiffenedElementLambdap, criticalForce);

            // This base-axis yielding block is written with no null test, unlike the later blocks.
            // Its subchecks include Mr and the second-order amplification inputs.
            m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_PHI_YIELDING, GetCapacitiesBase().PhiMnYieldingt,
                criticalForce, DataType.Ratio);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_YIELD_MOMENT, GetIntermediateResultsBase().YieldMomentt,
                criticalForce, DataType.Ratio);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_YIELDING, GetIntermediateResultsBase().MnYieldingt,
                criticalForce, DataType.Ratio);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MR_AMP, GetMomentAmplification().Mrt,
                criticalForce, DataType.Ratio);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PE1, GetMomentAmplification().Pe1t,
                criticalForce, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_SUM_PE2, GetMomentAmplification().SumPe2t,
                criticalForce, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_RM_FACTOR, GetMomentAmplification().Rmt,
                criticalForce);
            // Cm comes from the forces results, while its neighbouring factors come from the
            // stability results.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_CM_FACTOR, GetForcesResults().Cmt,
                criticalForce);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_SUM_PNT, GetMomentAmplification().SumPnt,
                criticalForce, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PNT, GetMomentAmplification().Pnt,
                criticalForce, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PLT, GetMomentAmplification().Plt,
                criticalForce, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MNT, GetMomentAmplification().Mntt,
                criticalForce, DataType.Ratio);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MLT, GetMomentAmplification().Mltt,
                criticalForce, DataType.Ratio);
            // B1 and B2 share one label, so only their order in the report tells them apart: B1
            // first, then B2.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_B1_B2_FACTOR, GetMomentAmplification().B1t,
                criticalForce);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_B1_B2_FACTOR, GetMomentAmplification().B2t,
                criticalForce);
            // Each optional block is written only when its capacity list is not null, so limit
            // states that do not apply to the section are left out of the report.
            if (GetCapacitiesBase().PhiMnLateralTorsionalBucklingt != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_PHI_LTB, GetCapacitiesBase().PhiMnLateralTorsionalBucklingt,
                    criticalForce, DataType.Ratio);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_LTB, GetIntermediateResultsBase().MnLateralTorsionalBucklingt,
                    criticalForce, DataType.Ratio);
            }

            // Flange local buckling reports its critical stress Fcr before the nominal moment.
            if (GetCapacities().PhiMnFlangeLocalBucklingt != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_PHI_FLB, GetCapacities().PhiMnFlangeLocalBucklingt,
                    criticalForce, DataType.Ratio);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FCR, GetIntermediateResults().FLBFcrCriticalStresst,
                    criticalForce, DataType.Stress);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FLB, GetIntermediateResults().MnFlangeLocalBucklingt,
                    criticalForce, DataType.Stress);
            }

            if (GetCapacities().PhiMnWebLocalBucklingt != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_PHI_WLB, GetCapacities().PhiMnWebLocalBucklingt,
                    criticalForce, DataType.Ratio);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_WLB, GetIntermediateResults().MnWebLocalBucklingt,
                    criticalForce, DataType.Stress);
            }

            // General local buckling reads LBFcrCriticalStress, which has no trailing t, unlike
            // the other Fcr members.
            if (GetCapacities().PhiMnLocalBucklingt != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_PHI_LB, GetCapacities().PhiMnLocalBucklingt,
                    criticalForce, DataType.Ratio);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FCR, GetIntermediateResults().LBFcrCriticalStress,
                    criticalForce, DataType.Stress);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_LB, GetIntermediateResults().MnLocalBucklingt,
                    criticalForce, DataType.Ratio);
            }

            // Leg local buckling on the base axis reads both its capacity and its intermediates
            // through the Local views of the base-axis objects.
            if (GetCapacitiesBase().PhiMnLegLocalBucklingt != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_PHI_LLB, GetCapacitiesBase().PhiMnLegLocalBucklingt,
                    criticalForce, DataType.Ratio);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FCR, GetIntermediateResultsBase().LLBFcrCriticalStresst,
                    criticalForce, DataType.Stress);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_LLB, GetIntermediateResultsBase().MnLegLocalBucklingt,
                    criticalForce, DataType.Ratio);
            }

            // From here on, the blocks use the geometric-axis objects. Mr is reported from
            // MrtLocal rather than Mrt.
            if (GetCapacitiesLocal().PhiMnYieldingt != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_PHI_YIELDING_GEOMETRIC_AXIS, GetCapacitiesLocal().PhiMnYieldingt,
                    criticalForce, DataType.Ratio);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MR_AMP, GetMomentAmplification().MrtLocal,
                    criticalForce, DataType.Ratio);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_YIELD_MOMENT, GetIntermediateResultsLocal().YieldMomentt,
                    criticalForce, DataType.Ratio);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_YIELDING, GetIntermediateResultsLocal().MnYieldingt,
                    criticalForce, DataType.Ratio);
            }

            // Lateral-torsional buckling about the geometric axis adds Cb and the elastic moment
            // Me before the nominal moment.
            if (GetCapacitiesLocal().PhiMnLateralTorsionalBucklingt != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_PHI_LTB_GEOMETRIC_AXIS, GetCapacitiesLocal().PhiMnLateralTorsionalBucklingt,
                    criticalForce, DataType.Ratio);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_CB, GetIntermediateResultsLocal().CbrLateralTorsionalBucklingModFactor,
                    criticalForce);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_ME, GetIntermediateResultsLocal().MeElasticLateralTorisonalBucklingMomentt,
                    criticalForce, DataType.Ratio);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_LTB, GetIntermediateResultsLocal().MnLateralTorsionalBucklingt,
                    criticalForce, DataType.Ratio);
            }

            // Last block: leg local buckling about the geometric axis, with its own Fcr and
            // nominal moment.
            if (GetCapacitiesLocal().PhiMnLegLocalBucklingt != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_PHI_LLB_GEOMETRIC_AXIS, GetCapacitiesLocal().PhiMnLegLocalBucklingt,
                    criticalForce, DataType.Ratio);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FCR, GetIntermediateResultsLocal().LLBFcrCriticalStresst,
                    criticalForce, DataType.Stress);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_LLB, GetIntermediateResultsLocal().MnLegLocalBucklingt,
                    criticalForce, DataType.Ratio);
            }
        }
    }
}
