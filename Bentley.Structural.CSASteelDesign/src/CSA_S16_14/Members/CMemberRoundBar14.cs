/*
 * Supplies CSA S16-14 member behaviour for a solid round bar to the CMember14 base: classification
 * and shear ratios that treat the diameter as both width and thickness, no flexural-torsional or
 * lateral-torsional buckling, and the general web plate buckling coefficient.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Members
{
	/// <summary>
	/// Defines a member with round bar profile
	/// </summary>
	internal class CMemberRoundBar14 : Member.CMember14
	{
		readonly DesignCode.IDesignCode14 mDesignCode;
		readonly SteelSectionsLibrary.ISectionCircularBar mSection;

		#region CMember Members

		protected override void AddSegmentsToCompressionClassification(SectionClassifier.CSectionClassifier SectionClassifier)
		{
			// Passing d as both width and thickness gives a width-to-thickness ratio of 1. The
			// bending classification below does the same.
			SectionClassifier.AddElement(mSection.d, mSection.d, GetMaterialFy(), DesignCode.EElementType.WebsSupportedOnBothEdges);
		}

		protected override void AddSegmentsToBendingClassification(SectionClassifier.CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
		{
			SectionClassifier.AddElement(mSection.d, mSection.d, GetMaterialFy(), DesignCode.EElementType.WebsSupportedOnBothEdges);
		}

		#endregion

		#region Section Properties Members
		
		/// <summary>
		/// A fixed ratio of 1 on both axes, matching the classification.
		/// </summary>
		protected override System.Nullable<double> GetShearSectionDepthToThicknessRatior()
		{			
			return 1;
		}		
		
		protected override System.Nullable<double> GetShearSectionDepthToThicknessRatiot()
		{			
			return 1;
		}
		#endregion

		#region IMember Members

		public CMemberRoundBar14
			(DesignCode.IDesignCode14 DesignCode,
			SeismicDesignCode.ISeismicDesignCode14 SeismicDesignCode,
			SteelSectionsLibrary.ISectionCircularBar Section,
			CMaterial Material,
			double Length)
			: base(DesignCode, SeismicDesignCode, Section, Material, Length)
		{
			mDesignCode = DesignCode;
			mSection = Section;
		}		

		/// <summary>
		/// Both buckling checks are turned off for this section.
		/// </summary>
		public override bool FlexuralTorsionalBucklingApply()
		{
			return false;
		}

		public override bool LateralTorsionalBucklingApply()
		{
			return false;
		}

		public override double? kvt()
		{			
			// Uses the general coefficient, not the one for angles used by CMemberL14.
			return mDesignCode.WebPlateBucklingCoefficient();
		}

		#endregion
	}
}
