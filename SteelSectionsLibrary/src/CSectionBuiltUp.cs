/*
 * Holds the data shared by built-up sections (a connector flag, a value A and two
 * CBuiltUpProperties sets, r and t) and maps it onto the IBuiltUpSection interface. Scaled clones
 * go from InternalCloneScaled to the protected constructor and then to the base constructor, which
 * multiplies A and rebuilds both property sets with the same factor.
 */
using Bentley.Structural.SectionApi1;

namespace SteelSectionsLibrary
{
	internal class CSectionBuiltUp : CSection, ISectionBuiltUp, Bentley.Structural.SectionApi1.IBuiltUpSection, Bentley.Structural.SectionApi1.ISection
	{
		private bool mSnugTightBoltedConnectors;

		private double mA;

		/// <summary>
		/// The field initializers make sure both property sets exist after the public constructor,
		/// so the getters below never return null for a freshly built section.
		/// </summary>
		private CBuiltUpProperties mBuiltUpPropertiesr = new CBuiltUpProperties();

		private CBuiltUpProperties mBuiltUpPropertiest = new CBuiltUpProperties();

		public bool SnugTightBoltedConnectors
		{
			get
			{
				return mSnugTightBoltedConnectors;
			}
			set
			{
				mSnugTightBoltedConnectors = value;
			}
		}

		public double A
		{
			get
			{
				return mA;
			}
			set
			{
				mA = value;
			}
		}

		public ISectionBuiltUpProperties BuiltUpPropertiesr => mBuiltUpPropertiesr;

		public ISectionBuiltUpProperties BuiltUpPropertiest => mBuiltUpPropertiest;

		protected override SectionType Api1SectionType
		{
			get
			{
				throw new System.NotImplementedException();
			}
		}

		public override bool SupportsSectionApi1
		{
			get
			{
				throw new System.NotSupportedException();
			}
		}

		/// <summary>
		/// The interface reads the connector spacing from A, so scaling A in a clone scales the
		/// spacing too.
		/// </summary>
		double Bentley.Structural.SectionApi1.IBuiltUpSection.ConnectorSpacing => A;

		double Bentley.Structural.SectionApi1.IBuiltUpSection.MinimumComponentRadiusOfGyration => BuiltUpPropertiesr.Ri;

		/// <summary>
		/// The UU value comes from the r set and the VV value comes from the t set, both from the
		/// same Rib member.
		/// </summary>
		double Bentley.Structural.SectionApi1.IBuiltUpSection.MinimumComponentRadiusOfGyration_UU => BuiltUpPropertiesr.Rib;

		double Bentley.Structural.SectionApi1.IBuiltUpSection.MinimumComponentRadiusOfGyration_VV => BuiltUpPropertiest.Rib;

		/// <summary>
		/// The meaning of the stored flag is flipped here, so a section whose flag is left at its
		/// default false reports welded connectors.
		/// </summary>
		bool Bentley.Structural.SectionApi1.IBuiltUpSection.WeldedConnectors => !SnugTightBoltedConnectors;

		public CSectionBuiltUp(string Name, EShape Shape)
			: base(Name, Shape)
		{
		}

		protected CSectionBuiltUp(CSectionBuiltUp sectionToClone, double scaleFactor)
			: base(sectionToClone, scaleFactor)
		{
			// This check runs only after the base constructor has finished, and a zero or negative
			// factor throws ArgumentException.
			if (scaleFactor <= 0.0)
			{
				throw new System.ArgumentException("scaleFactor must be greater than zero");
			}
			mSnugTightBoltedConnectors = sectionToClone.mSnugTightBoltedConnectors;
			// For example, an A of 100 scaled by 0.5 becomes 50.
			mA = scaleFactor * sectionToClone.mA;
			mBuiltUpPropertiesr = new CBuiltUpProperties(sectionToClone.mBuiltUpPropertiesr, scaleFactor);
			mBuiltUpPropertiest = new CBuiltUpProperties(sectionToClone.mBuiltUpPropertiest, scaleFactor);
		}

		/// <summary>
		/// Subclasses override this so that a clone keeps its runtime type.
		/// </summary>
		protected override CSection InternalCloneScaled(double scaleFactor)
		{
			return new CSectionBuiltUp(this, scaleFactor);
		}
	}
}
