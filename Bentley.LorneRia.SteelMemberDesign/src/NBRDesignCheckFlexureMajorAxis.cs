/*
 * Writes the major-axis bending section of an NBR steel member design report, taking every value
 * from the design results returned by the inherited GetResults. Report first writes the headline
 * check for the governing capacity. It then reads that capacity's CriticalForce as an index into
 * the per-case result lists. It writes the section classification, the yielding and
 * force-amplification values, and then one block per bending capacity that is present.
 * GetSignificantCapacities names the r-suffixed bending capacity lists, including
 * lateral-torsional buckling, that this check offers to its base class. All output goes through
 * the reporter passed to the constructor.
 */
using General.Core;
using Bentley.LorneRia.Resources;
using System.Collections.Generic;

namespace Bentley.LorneRia.SteelMemberDesign
{
    using NBRSteelDesignLibrary.NBR_8800_08.Results;
    using SteelDesignLibrary;

    class NBRDesignCheckFlexureMajorAxis : NBRDesignCheck
    {
        /// <summary>
        /// Sink for every line of this check's report; it is set once in the constructor and never
        /// replaced.
        /// </summary>
        readonly ISteelDesignRepoter m_reporter;

        /// <summary>
        /// Goes through GetResults each time it is called, so the capacities always reflect the
        /// results currently held by the base class.
        /// </summary>
        private IBendingCapacities08 GetCapacities()
        {
            return GetResults().DesignResults.BendingCapacities;
        }

        /// <summary>
        /// Holds the slenderness, classification and moment values that are shown under each
        /// capacity heading in the report.
        /// </summary>
        private IBendingIntermediateResults08 GetIntermediateResults()
        {
            return GetResults().DesignResults.BendingIntermediateResults;
        }

        /// <summary>
        /// Stability results supply the force-amplification block, so flexure output also depends
        /// on values outside the bending results.
        /// </summary>
        private IStabilityIntermediateResults08 GetForceAmplificationIntermediateResults()
        {
            return GetResults().DesignResults.StabilityIntermediateResults;
        }

        /// <summary>
        /// Lists six r-suffixed bending capacity lists, including lateral-torsional buckling, which
        /// the minor-axis check leaves out. The base class receives them through this override.
        /// Entries may be null, because Report tests each one before printing it.
        /// </summary>
        protected override IEnumerable<ICapacityList> GetSignificantCapacities(INBRDesignResults results)
        {
            return new List<ICapacityList> {
                results.DesignResults.BendingCapacities.MrdYieldingr,
                results.DesignResults.BendingCapacities.MrdLateralTorsionalBuckling,
                results.DesignResults.BendingCapacities.MrdFlangeLocalBucklingr,
                results.DesignResults.BendingCapacities.MrdWebLocalBucklingr,
                results.DesignResults.BendingCapacities.MrdLegLocalBucklingr,
                results.DesignResults.BendingCapacities.MrdLocalBucklingr
            };
        }

        /// <summary>
        /// The reporter must be non-null, because Report dereferences it on its first line without
        /// checking.
        /// </summary>
        public NBRDesignCheckFlexureMajorAxis(ISteelDesignRepoter reporter)
        {
            m_reporter = reporter;
        }

        /// <summary>
        /// Output order is fixed: headline, classification, yielding, force amplification, then
        /// each capacity block in the same order as GetSignificantCapacities. The classification
        /// and amplification lines are written with no null check, so those intermediate results
        /// must exist whenever Report runs.
        /// </summary>
        public override void Report()
        {
            m_reporter.MainCheck(SteelMemberDesignResources.REPORT_STEEL_FLEXURE_MAJOR_TITLE, GetCriticalCapacity(), DataType.Moment);

            // The index of the governing load case, read from the same critical capacity as the
            // headline. For example, if CriticalForce is 3, every SubCheck below reports element 3
            // of its list, so all the detail lines describe the governing case.
            int redCase = GetCriticalCapacity().CriticalForce;

            #region Classification
            // A heading-only Check with no value; the lines under it are the unstiffened and
            // stiffened element results.
            m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_NBR_SECTION_CLASSIFICATION);
            // The classification is indexed here and turned into text with ToString, while the
            // numeric lines pass the whole list plus redCase and let the reporter choose the
            // element.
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
            // Plastic moment and kpg are written whether or not the yielding capacity exists,
            // because this block has no null guard.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_MPL, GetIntermediateResults().MplPlasticMomentr, redCase, DataType.Moment);

            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_KPG, GetIntermediateResults().kpg, redCase, DataType.Moment);
            #endregion

            #region Force amplification

            // Force-amplification inputs and results for the governing case, ending with the B1
            // and B2 factors; the r-suffixed lists are used where both suffixes exist.
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_NSD_MSD, GetForceAmplificationIntermediateResults().Msdr, redCase, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_NNT, GetForceAmplificationIntermediateResults().Nnt, redCase, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_NLT, GetForceAmplificationIntermediateResults().Nlt, redCase, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_SUM_NSD, GetForceAmplificationIntermediateResults().SumNsdr, redCase, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_SUM_HSD, GetForceAmplificationIntermediateResults().SumHsdr, redCase, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_NE_STA, GetForceAmplificationIntermediateResults().Ner, redCase, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_CM, GetForceAmplificationIntermediateResults().Cmr, redCase, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_MNT, GetForceAmplificationIntermediateResults().Mntr, redCase, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_MLT, GetForceAmplificationIntermediateResults().Mltr, redCase, DataType.Force);

            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_B1, GetForceAmplificationIntermediateResults().B1r, redCase, DataType.Force);
            m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_B2, GetForceAmplificationIntermediateResults().B2r, redCase, DataType.Force);

            #endregion

            #region MrdYielding capacity
            // Each capacity block is skipped when its list is null, so a section type that does
            // not produce a given limit state simply leaves it out of the report.
            if (GetCapacities().MrdYieldingr != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_NBR_MRD_YIELDING, GetCapacities().MrdYieldingr, redCase, DataType.Moment);
            }
            #endregion

            #region MrdLateralTorsionalBuckling
            // The lateral-torsional buckling block prints the most detail, listing its
            // intermediate factors before Mcr and Me.
            if (GetCapacities().MrdLateralTorsionalBuckling != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_NBR_MRD_LTB, GetCapacities().MrdLateralTorsionalBuckling, redCase, DataType.Moment);

                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_LTB_KPG, GetIntermediateResults().kpgLTB, redCase);

                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_LTB_MPL_X, GetIntermediateResults().MplPlasticMomentrLTB, redCase, DataType.Moment);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_LTB_CB, GetIntermediateResults().Cb, redCase);

                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_LTB_MR_YIELDING, GetIntermediateResults().MrYieldMomentLTB, redCase, DataType.Moment);

                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_LTB_RYC, GetIntermediateResults().RycRadiusOfGyration, redCase, DataType.Length);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_LTB_RYT, GetIntermediateResults().RytRadiusOfGyration, redCase, DataType.Length);

                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_LTB_LIMITING_LAMBDA, GetIntermediateResults().LimitingLengthLambda, redCase);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_LTB_LIMITING_LAMBDA_P, GetIntermediateResults().LimitingLengthLambdap, redCase);

                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_LTB_BETA1, GetIntermediateResults().Beta1, redCase);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_LTB_ALPHAY, GetIntermediateResults().Alphay, redCase);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_LTB_BETA3, GetIntermediateResults().Beta3, redCase);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_LTB_BETA2, GetIntermediateResults().Beta2, redCase);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_LTB_LIMITING_LAMBDA_R, GetIntermediateResults().LimitingLengthLambdar, redCase);

                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_LTB_MCR, GetIntermediateResults().McrElasticBucklingMomentLTB, redCase);

                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_LTB_B_FACTOR, GetIntermediateResults().BFactor, redCase);

                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_LTB_ME, GetIntermediateResults().Me, redCase, DataType.Moment);
            }

            #endregion

            #region MrdFlangeLocalBuckling
            // Flange local buckling shows its yield moment and elastic buckling moment from the
            // r-suffixed lists.
            if (GetCapacities().MrdFlangeLocalBucklingr != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_NBR_MRD_FLB, GetCapacities().MrdFlangeLocalBucklingr, redCase, DataType.Moment);

                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_FLB_MR_YIELDING, GetIntermediateResults().MrYieldMomentFLBr, redCase, DataType.Moment);

                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_FLB_MCR, GetIntermediateResults().McrElasticBucklingMomentFLBr, redCase, DataType.Moment);
            }
            #endregion

            #region MrdWebLocalBuckling
            if (GetCapacities().MrdWebLocalBucklingr != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_NBR_MRD_WLB, GetCapacities().MrdWebLocalBucklingr, redCase, DataType.Moment);

                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_WLB_MR_YIELDING, GetIntermediateResults().MrYieldMomentWLBr, redCase, DataType.Moment);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_WLB_MCR, GetIntermediateResults().McrElasticBucklingMomentWLBr, redCase, DataType.Moment);
            }
            #endregion

            #region MrdLegLocalBuckling
            // Leg local buckling reports a critical stress rather than moments, so the Stress data
            // type is passed.
            if (GetCapacities().MrdLegLocalBucklingr != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_NBR_MRD_LLB, GetCapacities().MrdLegLocalBucklingr, redCase, DataType.Moment);

                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_LLB_FCR, GetIntermediateResults().LLBFcrCriticalStressr, redCase, DataType.Stress);
            }
            #endregion

            #region MrdLocalBuckling
            // The general local buckling capacity is printed alone, with no intermediate values.
            if (GetCapacities().MrdLocalBucklingr != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_NBR_MRD_LB, GetCapacities().MrdLocalBucklingr, redCase, DataType.Moment);
            }
            #endregion
        }
    }
}
