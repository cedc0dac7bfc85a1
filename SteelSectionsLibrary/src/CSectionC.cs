/*
 * Represents a channel shape by its depth, flange width, web and flange thicknesses and the values
 * k and k1. All of them are set by the constructor, exposed read-only and multiplied by one factor
 * in a scaled clone. The ICSection members pass most values straight through and derive the fillet
 * radius.
 */
using Bentley.Structural.SectionApi1;

namespace SteelSectionsLibrary
{
	internal class CSectionC : CSection, ISectionC, ISection, Bentley.Structural.SectionApi1.ICSection
	{
		private double md;

		private double mbf;

		private double mtw;

		private double mtf;

		private double mk;

		private double mk1;

		public double d => md;

		public double bf => mbf;

		public double tw => mtw;

		public double tf => mtf;

		public double k => mk;

		public double k1 => mk1;

		protected override SectionType Api1SectionType => SectionType.eShpChannel;

		public override bool SupportsSectionApi1 => true;

		double Bentley.Structural.SectionApi1.ICSection.Depth => d;

		double Bentley.Structural.SectionApi1.ICSection.FlangeThickness => tf;

		/// <summary>
		/// The radius is derived rather than stored. For example, a k of 20 with a tf of 12 gives
		/// 8.
		/// </summary>
		double Bentley.Structural.SectionApi1.ICSection.FlangeWebFilletRadius => k - tf;

		double Bentley.Structural.SectionApi1.ICSection.FlangeWidth => bf;

		double Bentley.Structural.SectionApi1.ICSection.WebThickness => tw;

		public CSectionC(string Name, double d, double bf, double tw, double tf, double k, double k1)
			: base(Name, EShape.Channel)
		{
			md = d;
			mbf = bf;
			mtw = tw;
			mtf = tf;
			mk = k;
			mk1 = k1;
		}

		/// <summary>
		/// Every stored value is scaled by the same factor, so the derived radius k minus tf scales
		/// with it. For example, a radius of 8 becomes 16 with a factor of 2.
		/// </summary>
		protected CSectionC(CSectionC sectionToClone, double scaleFactor)
			: base(sectionToClone, scaleFactor)
		{
			if (scaleFactor <= 0.0)
			{
				throw new System.ArgumentException("scaleFactor must be greater than zero");
			}
			md = scaleFactor * sectionToClone.md;
			mbf = scaleFactor * sectionToClone.mbf;
			mtw = scaleFactor * sectionToClone.mtw;
			mtf = scaleFactor * sectionToClone.mtf;
			mk = scaleFactor * sectionToClone.mk;
			mk1 = scaleFactor * sectionToClone.mk1;
		}

		protected override CSection InternalCloneScaled(double scaleFactor)
		{
			return new CSectionC(this, scaleFactor);
		}
	}
}
