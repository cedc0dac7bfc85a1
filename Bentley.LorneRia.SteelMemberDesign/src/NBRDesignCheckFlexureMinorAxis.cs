/*
 * Writes the minor-axis bending section of the design report, using the t-suffixed result lists.
 * The flow matches the major-axis check: a headline for the critical capacity, then a case index
 * taken from its CriticalForce. That index picks one element from each list for the
 * classification, plastic moment, force amplification and each capacity that is present. There is
 * no lateral-torsional buckling and no kpg here. GetSignificantCapacities offers the base class
 * five t-suffixed capacity lists.
 */
using General.Core;
using Bentley.LorneRia.Resources;
using System.Collections.Generic;

namespace Bentley.LorneRia.SteelMemberDesign
{
    using NBRSteelDesignLibrary.NBR_8800_08.Results;
    using SteelDesignLibrary;

    class NBRDesignCheckFlexureMinorAxis : NBRDesignCheck
    {
        /// <summary>
        /// Receives all output. It is assigned only in the constructor and must be non-null for
        /// Report to run.
        /// </summary>
        readonly ISteelDesignRepoter m_reporter;

        private IBendingCapacities08 GetCapacities()
        {
            return GetResults().DesignResults.BendingCapacities;
        }

        private IBendingIntermediateResults08 GetIntermediateResults()
        {
            return GetResults().DesignResults.BendingIntermediateResults;
        }

        private IStabilityIntermediateResults08 GetForceAmplificationIntermediateResults()
        {
            return GetResults().DesignResults.StabilityIntermediateResults;
        }

        /// <summary>
        /// Five t-suffixed lists; lateral-torsional buckling is not among them, and Report has no
        /// block for it. Null entries are possible, since Report guards each capacity.
        /// </summary>
        protected override IEnumerable<ICapacityList> GetSignificantCapacities(INBRDesignResults results)
        {
            return new List<ICapacityList> {
                results.DesignResults.BendingCapacities.MrdYieldingt,
                results.DesignResults.BendingCapacities.MrdFlangeLocalBucklingt,
                results.DesignResults.BendingCapacities.MrdWebLocalBucklingt,
                results.DesignResults.BendingCapacities.MrdLegLocalBucklingt,
                results.DesignResults.BendingCapacities.MrdLocalBucklingt
            };
        }

        public NBRDesignCheckFlexureMinorAxis(ISteelDesignRepoter reporter)
        {
            m_reporter = reporter;
        }

        /// <summary>
        /// Writes the sections in a fixed order. The classification, Mpl and amplification lines
        /// run without null checks and rely on the intermediate results being populated.
        /// </summary>
        public override void Report()
        {
            m_reporter.MainCheck(SteelMemberDesignResources.REPORT_STEEL_FLEXURE_MINOR_TITLE, GetCriticalCapacity(), DataType.Moment);

            // Same index rule as the major-axis check: CriticalForce of the critical capacity
            // selects the case. With CriticalForce 0, every detail line shows the first entry of
            // its list.
            int redCase = GetCriticalCapacity().CriticalForce;

            #region Classification
            m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_NBR_SECTION_CLASSIFICATION);
            // The classification is indexed directly and converted to text; the numeric lines
            // below pass the list plus redCase instead.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_UNSTIFFENED_ELEMENT_CLASSIFICATION, GetIntermediateResults().UnstiffenedElementClassification[redCase].ToString());
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_UNSTIFFENED_LAMBDA, GetIntermediateResults().UnstiffenedElementLambda, redCase);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_UNSTIFFENED_LAMBDA_P, GetIntermediateResults().UnstiffenedElementLambdap, redCase);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_UNSTIFFENED_LAMBDA_R, GetIntermediateResults().UnstiffenedElementLambdar, redCase);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_STIFFENED_ELEMENT_CLASSIFICATION, GetIntermediateResults().StiffenedElementClassification[redCase].ToString());
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_STIFFENED_LAMBDA, GetIntermediateResults().StiffenedElementLambda, redCase);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_STIFFENED_LAMBDA_P, GetIntermediateResults().StiffenedElementLambdap, redCase);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_STIFFENED_LAMBDA_R, GetIntermediateResults().StiffenedElementLambdar, redCase);
            #endregion

            #region MrdYielding
            // Only the plastic moment appears under yielding here; there is no kpg line as in the
            // major-axis check.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_MPL, GetIntermediateResults().MplPlasticMomentt, redCase, DataType.Moment);
            #endregion

            #region Force amplification

            // The amplification block uses the t-suffixed moment, sum and factor lists. Nnt and
            // Nlt have no suffix and are the same lists the major-axis check prints.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_NSD_MSD, GetForceAmplificationIntermediateResults().Msdt, redCase, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_NNT, GetForceAmplificationIntermediateResults().Nnt, redCase, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_NLT, GetForceAmplificationIntermediateResults().Nlt, redCase, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_SUM_NSD, GetForceAmplificationIntermediateResults().SumNsdt, redCase, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_SUM_HSD, GetForceAmplificationIntermediateResults().SumHsdt, redCase, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_NE_STA, GetForceAmplificationIntermediateResults().Net, redCase, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_CM, GetForceAmplificationIntermediateResults().Cmt, redCase, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_MNT, GetForceAmplificationIntermediateResults().Mntt, redCase, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_MLT, GetForceAmplificationIntermediateResults().Mltt, redCase, DataType.Force);

            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_B1, GetForceAmplificationIntermediateResults().B1t, redCase, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_B2, GetForceAmplificationIntermediateResults().B2t, redCase, DataType.Force);

            #endregion

            #region MrdYielding capacity
            // A capacity list that is null is skipped together with all of its intermediate lines.
            if (GetCapacities().MrdYieldingt != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_NBR_MRD_YIELDING, GetCapacities().MrdYieldingt, redCase, DataType.Moment);
            }
            #endregion

            #region MrdFlangeLocalBuckling
            // Flange local buckling details come from the t-suffixed yield and elastic buckling
            // moments.
            if (GetCapacities().MrdFlangeLocalBucklingt != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_NBR_MRD_FLB, GetCapacities().MrdFlangeLocalBucklingt, redCase, DataType.Moment);

                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_FLB_MR_YIELDING, GetIntermediateResults().MrYieldMomentFLBt, redCase, DataType.Moment);

                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_FLB_MCR, GetIntermediateResults().McrElasticBucklingMomentFLBt, redCase, DataType.Moment);
            }
            #endregion

            #region MrdWebLocalBuckling
            if (GetCapacities().MrdWebLocalBucklingt != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_NBR_MRD_WLB, GetCapacities().MrdWebLocalBucklingt, redCase, DataType.Moment);

                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_WLB_MR_YIELDING, GetIntermediateResults().MrYieldMomentWLBt, redCase, DataType.Moment);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_WLB_MCR, GetIntermediateResults().McrElasticBucklingMomentWLBt, redCase, DataType.Moment);
            }
            #endregion

            #region MrdLegLocalBuckling
            // Leg local buckling shows a critical stress, so the Stress data type is used.
            if (GetCapacities().MrdLegLocalBucklingt != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_NBR_MRD_LLB, GetCapacities().MrdLegLocalBucklingt, redCase, DataType.Moment);

                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_LLB_FCR, GetIntermediateResults().LLBFcrCriticalStresst, redCase, DataType.Stress);
            }
            #endregion

            #region MrdLocalBuckling
            // Local buckling is reported as a capacity line only, with no supporting values.
            if (GetCapacities().MrdLocalBucklingt != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_NBR_MRD_LB, GetCapacities().MrdLocalBucklingt, redCase, DataType.Moment);
            }
            #endregion
        }
    }
}
