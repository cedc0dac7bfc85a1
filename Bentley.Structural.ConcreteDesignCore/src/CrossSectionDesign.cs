/*
 * Stores a rebar section together with copies of its error and warning codes, and answers the
 * rebar-presence questions by asking the rebar section. Combining, adding and interpolating
 * designs is left to subclasses.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore{
	public abstract class CrossSectionDesign : ICrossSectionDesign{
		private readonly IRebarSection m_rebar;
		private readonly List<int> m_errors;
		private readonly List<int> m_warnings;
		
		public abstract ICrossSectionDesign WithDesignIncorporated(ICrossSectionDesign otherDesign);
		
		public abstract ICrossSectionDesign WithDesignAdded(ICrossSectionDesign otherDesign);

		public abstract ICrossSectionDesign WithDesignInterpolated (ICrossSectionDesign otherDesign, double thisDesignInterpolationFraction);

		public CrossSectionDesign(IRebarSection rebar, IEnumerable<int> errors, IEnumerable<int> warnings){

			m_rebar = rebar;
			// ToList copies the sequences, so the design does not share the caller's collections;
			// both must be non-null.
			m_errors = errors.ToList();
			m_warnings = warnings.ToList();

		}

		public IRebarSection Rebar => m_rebar;
		public IReadOnlyList<int> Errors => m_errors;
		public IReadOnlyList<int> Warnings => m_warnings;

		public bool HasLongitudinalRebar => m_rebar.HasLongitudinalRebar;

		public bool HasTransverseRebar => m_rebar.HasTransverseRebar;
	}
}
