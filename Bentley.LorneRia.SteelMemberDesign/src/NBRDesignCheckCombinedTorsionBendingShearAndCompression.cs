/*
 * Checks and reports combined torsion, bending, shear and axial compression for a member. Its only
 * significant capacity is the torsion-compression-bending-shear interaction list, so the base
 * check's critical capacity is that list taken from the governing station's results. Report prints
 * a heading with that capacity, then the interaction ratio and the intermediate values, all at the
 * governing combination.
 */
using System.Collections.Generic;
using SteelDesignLibrary;
using General.Core;
using Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.SteelMemberDesign
{
	class NBRDesignCheckCombinedTorsionBendingShearAndCompression : NBRDesignCheckCombinedActions
    {
		private readonly ISteelDesignRepoter m_reporter;


		/// <summary>
		/// A one-item list, so the shared critical-capacity search runs unchanged; a null
		/// interaction entry is skipped there.
		/// </summary>
		protected override IEnumerable<ICapacityList> GetSignificantCapacities(INBRDesignResults results)
		{
			var capacityList = new List<ICapacityList>
			{
				results.DesignResults.CombinedForcesCapacities.TorsionCompressionBendingAndShearInteraction
			};
			return capacityList;
		}
		
		public NBRDesignCheckCombinedTorsionBendingShearAndCompression(ISteelDesignRepoter reporter): base(reporter)
		{
			m_reporter = reporter;

		}

		public override void Report()
		{
			// -1 means no combination governed at the stored station, so nothing is written for
			// this check.
			int criticalCombo = GetCriticalCapacity().CriticalForce;
			if (criticalCombo == -1)
			{
				return;
			}

			m_reporter.MainCheck(SteelMemberDesignResources.REPORT_STEEL_COMBINED_TORSION_FLEXURE_SHEAR_AND_AXIAL_COMPRESSION_TITLE,
                GetCriticalCapacity(), DataType.None);

			// Each value below is read at criticalCombo; DataType tells the reporter to treat
			// Ncsd, Ncrd, Vsd and Vrd as forces and the Mxsd to Myrd, Tsd and Trd values as
			// moments.
			if (GetCapacities().TorsionCompressionBendingAndShearInteraction != null)
			{
				m_reporter.Check(SteelMemberDesignResources.REPORT_STEEL_NBR_INTERACTION_RATIO_TORSION_FLEXURE_SHEAR_AND_AXIAL, GetCapacities().TorsionCompressionBendingAndShearInteraction, criticalCombo, DataType.None);
				m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_COMBINED_NCSD, GetIntermediateResults().Ncsd, criticalCombo, DataType.Force);
				m_reporter.SubCheck(SteelMemberDesignResources.REPORT_STEEL_NBR_COMBINED_NCRD, GetIntermediateResults().Ncrd, criticalCombo, DataType.Force);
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
