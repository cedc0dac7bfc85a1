/*
 * Represents a circular tube by its outer dimension D and its wall thickness t, set once by the
 * constructor.
 */
using Bentley.Structural.SectionApi1;

namespace SteelSectionsLibrary
{
	internal class CSectionCH : CSection, ISectionCH, ISection
	{
		private double mD;

		private double mt;

		protected override SectionType Api1SectionType => throw new System.NotImplementedException();

		public override bool SupportsSectionApi1 => false;

		public double D => mD;

		public double t => mt;

		public CSectionCH(string Name, double D, double t)
			: base(Name, EShape.CircularTube)
		{
			mD = D;
			mt = t;
		}

		/// <summary>
		/// A scaled clone multiplies both values. For example, a D of 100 and a t of 5 with a
		/// factor of 1.5 give 150 and 7.5.
		/// </summary>
		protected CSectionCH(CSectionCH sectionToClone, double scaleFactor)
			: base(sectionToClone, scaleFactor)
		{
			if (scaleFactor <= 0.0)
			{
				throw new System.ArgumentException("scaleFactor must be greater than zero");
			}
			mD = scaleFactor * sectionToClone.mD;
			mt = scaleFactor * sectionToClone.mt;
		}

		protected override CSection InternalCloneScaled(double scaleFactor)
		{
			return new CSectionCH(this, scaleFactor);
		}
	}
}
