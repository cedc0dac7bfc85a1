/*
 * Checks and reports combined torsion, bending, shear and axial tension the same way as the
 * compression check. The only significant capacity is the torsion-tension-bending-shear
 * interaction list, so this check's governing station is the one where that list's ratio is
 * highest. Report writes a heading from the stored capacity, then the interaction ratio and its
 * intermediate values, each at the governing combination.
 */
using System.Collections.Generic;
using SteelDesignLibrary;
using General.Core;
using Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.SteelMemberDesign
{
	class NBRDesignCheckCombinedTorsionBendingShearAndTension : NBRDesignCheckCombinedActions
    {
		private readonly ISteelDesignRepoter m_reporter;

		/// <summary>
		/// Wrapping the single interaction list lets the shared critical-capacity search run
		/// unchanged; a null entry is skipped there.
		/// </summary>
		protected override IEnumerable<ICapacityList> GetSignificantCapacities(INBRDesignResults results)
		{
			var capacityList = new List<ICapacityList>
			{
				results.DesignResults.CombinedForcesCapacities.TorsionTensionBendingAndShearInteraction
			};
			return capacityList;
		}
		
		public NBRDesignCheckCombinedTorsionBendingShearAndTension(ISteelDesignRepoter reporter): base(reporter)
		{
			m_reporter = reporter;
		}

		
		public override void Report()
		{
			int criticalCombo = GetCriticalCapacity().CriticalForce;

			// A -1 index means the stored capacity has no governing combination, so this section
			// is left out of the report.
			if (criticalCombo == -1)
			{
				return;
			}

			m_reporter.MainCheck(SteelMemberDesignResources.REPORT_STEEL_COMBINED_TORSION_FLEXURE_SHEAR_AND_AXIAL_TENSION_TITLE, GetCriticalCapacity(), DataType.None);

			// The axial values here are Ntsd and Ntrd, tagged as forces like Vsd and Vrd; Mxsd
			// through Myrd, Tsd and Trd are tagged DataType.Moment.
			if (GetCapacities().TorsionTensionBendingAndShearInteraction != null)
			{
				m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_NBR_INTERACTION_RATIO_TORSION_FLEXURE_SHEAR_AND_AXIAL, GetCapacities().TorsionTensionBendingAndShearInteraction, criticalCombo, DataType.None);
				m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_COMBINED_NTSD, GetIntermediateResults().Ntsd, criticalCombo, DataType.Force);
				m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_COMBINED_NTRD, GetIntermediateResults().Ntrd, criticalCombo, DataType.Force);
				m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_COMBINED_MXSD, GetIntermediateResults().Mxsd, criticalCombo, DataType.Moment);
				m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_COMBINED_MXRD, GetIntermediateResults().Mxrd, criticalCombo, DataType.Moment);
				m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_COMBINED_MYSD, GetIntermediateResults().Mysd, criticalCombo, DataType.Moment);
				m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_COMBINED_MYRD, GetIntermediateResults().Myrd, criticalCombo, DataType.Moment);
				m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_COMBINED_VSD, GetIntermediateResults().Vsd, criticalCombo, DataType.Force);
				m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_COMBINED_VRD, GetIntermediateResults().Vrd, criticalCombo, DataType.Force);
				m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_COMBINED_TSD, GetIntermediateResults().Tsd, criticalCombo, DataType.Moment);
				m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_COMBINED_TRD, GetIntermediateResults().Trd, criticalCombo, DataType.Moment);
			}

		}	

    }
}
