/*
 * Keeps integer criterion codes as an ordered list behind ICriteria, while subclasses decide how
 * criteria are added and how the list prints.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore{
	public abstract class Criteria : ICriteria{

		protected readonly List<int> m_criteria = new List<int>();
		
		public Criteria () {}

		public Criteria (int criterion) {
			m_criteria.Add (criterion);
		}

		public Criteria (IEnumerable<int> criteria) {
			// ToList copies the sequence, so later changes to the caller's collection do not reach
			// this list.
			m_criteria = criteria.ToList ();
		}

		public IReadOnlyList<int> CriterionList => m_criteria;

		public abstract ICriteria WithCriterionAdded(int criterion);
		
		public abstract ICriteria WithCriteriaAdded(ICriteria criteria);
		public abstract override string ToString();
	}
}
