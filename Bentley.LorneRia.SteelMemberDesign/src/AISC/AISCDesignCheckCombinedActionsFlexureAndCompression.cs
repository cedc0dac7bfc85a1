/*
 * Reports the combined flexure and axial compression check for one member. Capacity lists and
 * intermediate values come from the AISC design results returned by the inherited GetResults.
 * GetSignificantCapacities gives three interaction lists to the base check. Report writes a title
 * line for the critical capacity and then, at the force index that capacity marks as critical, up
 * to three groups: a biaxial interaction ratio, an in-plane single-axis ratio and an out-of-plane
 * single-axis ratio, each followed by the values behind it. All output goes through the reporter
 * passed to the constructor.
 */
using System.Collections.Generic;
using General.Core;
using Bentley.LorneRia.Resources;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Results;
using Bentley.Structural.SteelDesign;

namespace Bentley.LorneRia.SteelMemberDesign.AISC
{
    /// <summary>
    /// AISC flexure and compression
    /// </summary>
    internal class AISCDesignCheckCombinedActionsFlexureAndCompression: AISCDesignCheckCombinedActions
    {
        /// <summary>
        /// Reporter passed to the constructor; every line Report writes goes through it.
        /// </summary>
        private readonly ISteelDesignRepoter m_reporter;

        /// <summary>
        /// Get significant capacities
        /// </summary>
        protected override IEnumerable<CCapacityList> GetSignificantCapacities(IAISCDesignResults Results)
        {
            // The three interaction lists, in order: biaxial, single-axis out-of-plane and
            // single-axis in-plane. The first is read through a cast to the Local capacities
            // interface, because that interface exposes FlexureAndCompressionInteraction; if the
            // capacities object does not implement it, the cast throws InvalidCastException.
            return new List<CCapacityList>()
            {
                ((ICombinedActionsCapacitiesLocal2005)Results.DesignResults.CombinedActionCapacities).FlexureAndCompressionInteraction,
                Results.DesignResults.CombinedActionCapacities.SingleAxisOutOfPlaneFlexureAndCompressionInteraction,
                Results.DesignResults.CombinedActionCapacities.SingleAxisInPlaneFlexureAndCompressionInteraction
            };
        }

        /// <summary>
        /// constructor
        /// </summary>
        public AISCDesignCheckCombinedActionsFlexureAndCompression(ISteelDesignRepoter reporter)
        {
            m_reporter = reporter;
        }

        /// <summary>
        /// Report the check
        /// </summary>
        public override void Report()
        {
            // The title line is written before the critical index is tested, so it appears even
            // when the method returns right after.
            m_reporter.MainCheck(SteelMemberDesignResources.REPORT_STEEL_COMBINED_FLEXURE_AND_AXIAL_COMPRESSION_TITLE, GetCriticalCapacity(), DataType.Force);

            ICombinedActionsIntermediateResultsLocal2005 results = GetIntermediateResults();

            // Every per-force list below is indexed with this one value, so all reported numbers
            // refer to the same force entry.
            int criticalForceIndex = GetCriticalCapacity().CriticalForce;
            // -1 means there is no critical force; only the title is written, since each list
            // below would otherwise be indexed with -1.
            if (criticalForceIndex == -1)
            {
                return;
            }

            // Axial force and biaxial flexural bending
            ICombinedActionsCapacitiesLocal2005 localCapacities = (ICombinedActionsCapacitiesLocal2005)GetCapacities();
            // The biaxial group is gated on the whole list being present, while the two groups
            // below test the entry at the critical index.
            if (localCapacities.FlexureAndCompressionInteraction != null)
            {
                // The ratio comes first, then required and available moments about each axis,
                // axial required and available strengths, and the matching stresses. Some values
                // are read through the local variable and some through fresh
                // GetIntermediateResults calls; both read the same DesignResults property.
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_INTERACTION_RATIO_FLEXURE_AND_AXIAL, localCapacities.FlexureAndCompressionInteraction, criticalForceIndex, DataType.Unitless);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MRX, results.Mrx, criticalForceIndex, DataType.Moment);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MCX, results.Mcx, criticalForceIndex, DataType.Moment);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MRY, results.Mry, criticalForceIndex, DataType.Moment);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MCY, results.Mcy, criticalForceIndex, DataType.Moment);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PR_COMPRESSION, GetIntermediateResults().PrCompression, criticalForceIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PC_COMPRESSION, GetIntermediateResults().PcCompression, criticalForceIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FA_REQUIRED_STRESS_COMPRESSION, GetIntermediateResults().faCompression, criticalForceIndex, DataType.Stress);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FA_AVAILABLE_STRESS_COMPRESSION, GetIntermediateResults().FaCompression, criticalForceIndex, DataType.Stress);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FBW_REQUIRED_STRESS, GetIntermediateResults().fbw, criticalForceIndex, DataType.Stress);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FBW_AVAILABLE_STRESS, GetIntermediateResults().Fbw, criticalForceIndex, DataType.Stress);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FBZ_REQUIRED_STRESS, GetIntermediateResults().fbz, criticalForceIndex, DataType.Stress);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_FBZ_AVAILABLE_STRESS, GetIntermediateResults().Fbz, criticalForceIndex, DataType.Stress);
            }
            // The in-plane group appears only when this list has an entry for the critical force;
            // the list itself must exist for the indexer to be read.
            if (GetCapacities().SingleAxisInPlaneFlexureAndCompressionInteraction[criticalForceIndex] != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_INTERACTION_RATIO_DOUBLY_SYMMETRIC_IN_PLANE, GetCapacities().SingleAxisInPlaneFlexureAndCompressionInteraction, criticalForceIndex, DataType.Unitless);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MR_IN_PLANE, GetIntermediateResults().MrInPlaneFlexureCompression, criticalForceIndex, DataType.Moment);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MC_IN_PLANE, GetIntermediateResults().McInPlaneFlexureCompression, criticalForceIndex, DataType.Moment);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PR_IN_PLANE, GetIntermediateResults().PrInPlaneFlexureCompression, criticalForceIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PC_IN_PLANE, GetIntermediateResults().PcInPlaneFlexureCompression, criticalForceIndex, DataType.Force);
            }
            // The out-of-plane group is gated the same way on its own entry, so both single-axis
            // groups can appear together.
            if (GetCapacities().SingleAxisOutOfPlaneFlexureAndCompressionInteraction[criticalForceIndex] != null)
            {
                m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_AISC_INTERACTION_RATIO_DOUBLY_SYMMETRIC_OUT_OF_PLANE, GetCapacities().SingleAxisOutOfPlaneFlexureAndCompressionInteraction, criticalForceIndex, DataType.Unitless);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MR_OUT_OF_PLANE, GetIntermediateResults().MrOutOfPlaneFlexureCompression, criticalForceIndex, DataType.Moment);
                // The available moment shown here comes from McxOutOfPlaneFlexureCompression, and
                // the axial line two below comes from PcoOutOfFlexureCompression.
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_MC_OUT_OF_PLANE, GetIntermediateResults().McxOutOfPlaneFlexureCompression, criticalForceIndex, DataType.Moment);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PR_OUT_OF_PLANE, GetIntermediateResults().PrOutOfPlaneFlexureCompression, criticalForceIndex, DataType.Force);
                m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_AISC_PCO_OUT_OF_PLANE, GetIntermediateResults().PcoOutOfFlexureCompression, criticalForceIndex, DataType.Force);
            }
        }
    }
}
