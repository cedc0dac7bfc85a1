using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore
{
	/// <summary>
	/// Holds the pass, rule and criterion that designers are sorted by.
	/// </summary>
	public abstract class CrossSectionDesigner{

		private readonly int m_designPass;
		private readonly int m_criterion;
		private readonly int m_designRule;

		protected CrossSectionDesigner(int criterion, int designPass, int designRule){
			m_criterion = criterion;
			m_designPass = designPass;
			m_designRule = designRule;
		}

		/// <summary>
		/// A function that creates and returns an empty CrossSectionDesign.
		/// </summary>
		public abstract ICrossSectionDesign NewEmptyDesign ();

		/// <summary>
		/// A function that creates and returns an empty CrossSectionAnalysis.
		/// </summary>
		public abstract ICrossSectionAnalysis NewEmptyAnalysis();

		public abstract TempCrossSectionDesignSpecData NewDesignSpecData (ICrossSectionDesignSpec designSpec);

		/// <summary>
		/// This is the function that each specification should override to handle the given conditions.
		/// </summary>
		protected abstract ICrossSectionDesign InternalDesign(IConcreteSection concreteSection,
			IRebarSection fixedRebar,
			ICrossSectionDesign workingDesign,
			IList<ICrossSectionForce> force,
			ICrossSectionDesignSpec designSpec, TempCrossSectionDesignSpecData designData,
			double spanRatio);

		public ICrossSectionDesign Design(IConcreteSection concreteSection,
			IRebarSection fixedRebar,
			ICrossSectionDesign workingDesign,
			IList<ICrossSectionForce> forces,
			ICrossSectionDesignSpec designSpec, TempCrossSectionDesignSpecData designData,
			double spanRatio){

			// Snapped before use, so design and analysis see the same span ratio for a given
			// input.
			spanRatio = SpanRatioTools.SnapSpanRatio(spanRatio);

			// if the forces are not relative to the centroid of the concrete section, then make them so

			var forcesAtCentroidOfConcreteSection = forces.ToList();

			// A null centroid leaves the forces as given. Either way the list passed on is a copy,
			// so the caller's list is not altered here.
			if (concreteSection.SectionProperties.Centroid != null)
			{

				// Rebuilt from the original forces, so each one is moved once, in input order.
				forcesAtCentroidOfConcreteSection.Clear ();

				foreach (var force in forces)
				{
					forcesAtCentroidOfConcreteSection.Add (
						force.TransformedToLocation (concreteSection
							.SectionProperties.Centroid));
					
				}

			}

			return InternalDesign(concreteSection, fixedRebar,workingDesign, forcesAtCentroidOfConcreteSection,
				designSpec, designData, spanRatio);
		}

		public ICrossSectionDesignRuleAnalysis Analyze(IConcreteSection concreteSection,
			IRebarSection rebarSection,
			IList<ICrossSectionForce> forces, double spanRatio, bool includeEquations){

			spanRatio = SpanRatioTools.SnapSpanRatio(spanRatio);

			var forcesAtCentroidOfConcreteSection = forces.ToList();

			if (concreteSection.SectionProperties.Centroid != null)
			{

				forcesAtCentroidOfConcreteSection.Clear ();

				foreach (var force in forces)
				{
					forcesAtCentroidOfConcreteSection.Add (
						force.TransformedToLocation(concreteSection
							.SectionProperties.Centroid));
				}

			}

			return InternalAnalyze(concreteSection, rebarSection, forcesAtCentroidOfConcreteSection, 
				spanRatio, includeEquations);
		}

		/// <summary>
		/// This is the function that each specification should override to handle the given conditions.
		/// </summary>
		protected abstract ICrossSectionDesignRuleAnalysis InternalAnalyze(IConcreteSection concreteSection,
			IRebarSection rebarSection,
			IList<ICrossSectionForce> force,
			double spanRatio, bool includeEquations);

		public int DesignPass => m_designPass;
		public int Criterion => m_criterion;
		public int DesignRule => m_designRule;
	}


	// ReSharper disable once UnusedType.Global
	public class CrossSectionDesignerComparer : IComparer<CrossSectionDesigner>{
		/// <summary>
		/// Orders by pass ascending, then rule descending (the operands are swapped), then
		/// criterion ascending. Example: passes 1 and 2 put designer1 first; the same pass with
		/// rules 3 and 5 gives 5 − 3 = 2, so rule 5 comes first. Differences must fit in an int for
		/// the sign to be right.
		/// </summary>
		public int Compare(CrossSectionDesigner designer1, CrossSectionDesigner designer2){

			// first compare passes
			var pass1Result = designer1.DesignPass - designer2.DesignPass;
			if(pass1Result != 0){
				return pass1Result;
			}

			// then compare rules
			var rule1Result = designer2.DesignRule - designer1.DesignRule;
			if(rule1Result != 0){
				return rule1Result;
			}

			// if rules are the same, then compare criteria
			return designer1.Criterion - designer2.Criterion;

		}
	}

}
