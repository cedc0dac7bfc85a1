using Bentley.Structural.SectionApi1;

namespace SteelSectionsLibrary
{
	internal class CSectionBuiltUpI : CSectionBuiltUp, ISectionBuiltUpI, ISectionBuiltUp, ISection, Bentley.Structural.SectionApi1.IBuiltUpISection, Bentley.Structural.SectionApi1.IBuiltUpSection, Bentley.Structural.SectionApi1.ISection
	{
		private double md;

		private double mbfTop;

		private double mbfBot;

		private double mtw;

		private double mtfTop;

		private double mtfBot;

		public double d => md;

		public double bfTop => mbfTop;

		public double bfBot => mbfBot;

		public double tw => mtw;

		public double tfTop => mtfTop;

		public double tfBot => mtfBot;

		protected override SectionType Api1SectionType => SectionType.eShpBuiltupI;

		public override bool SupportsSectionApi1 => true;

		double Bentley.Structural.SectionApi1.IBuiltUpISection.BottomFlangeThickness => tfBot;

		double Bentley.Structural.SectionApi1.IBuiltUpISection.BottomFlangeWidth => bfBot;

		double Bentley.Structural.SectionApi1.IBuiltUpISection.Depth => d;

		double Bentley.Structural.SectionApi1.IBuiltUpISection.TopFlangeThickness => tfTop;

		double Bentley.Structural.SectionApi1.IBuiltUpISection.TopFlangeWidth => bfTop;

		double Bentley.Structural.SectionApi1.IBuiltUpISection.WebThickness => tw;

		/// <summary>
		/// The shape is always BuiltUpI, and the dimensions are stored as given, with no range
		/// checks.
		/// </summary>
		public CSectionBuiltUpI(string Name, double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot)
			: base(Name, EShape.BuiltUpI)
		{
			md = d;
			mbfTop = bfTop;
			mbfBot = bfBot;
			mtw = tw;
			mtfTop = tfTop;
			mtfBot = tfBot;
		}

		/// <summary>
		/// The base constructor first scales A and both property sets, and then this one scales the
		/// six dimensions. For example, a factor of 2 turns a d of 300 into 600 and a tfTop of 12
		/// into 24.
		/// </summary>
		protected CSectionBuiltUpI(CSectionBuiltUpI sectionToClone, double scaleFactor)
			: base(sectionToClone, scaleFactor)
		{
			if (scaleFactor <= 0.0)
			{
				throw new System.ArgumentException("scaleFactor must be greater than zero");
			}
			md = scaleFactor * sectionToClone.md;
			mbfTop = scaleFactor * sectionToClone.mbfTop;
			mbfBot = scaleFactor * sectionToClone.mbfBot;
			mtw = scaleFactor * sectionToClone.mtw;
			mtfTop = scaleFactor * sectionToClone.mtfTop;
			mtfBot = scaleFactor * sectionToClone.mtfBot;
		}

		/// <summary>
		/// Returns the I-shape type, so cloning through a base reference does not lose the flange
		/// dimensions.
		/// </summary>
		protected override CSection InternalCloneScaled(double scaleFactor)
		{
			return new CSectionBuiltUpI(this, scaleFactor);
		}
	}
}
