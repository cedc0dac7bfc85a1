using Bentley.Structural.ConcreteDesignCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// The With… methods never change this instance. They return a new AciCriteria instead.
    /// </summary>
    internal class AciCriteria : Criteria, IAciCriteria
    {
        public AciCriteria()
            : base()
        {
        }

        public AciCriteria(AciCriterion criterion)
            : base(SC.Cast(criterion))
        {
        }

        /// <summary>
        /// Stores the criteria as their integer values in the base.
        /// </summary>
        private AciCriteria(IEnumerable<AciCriterion> criteria)
            : base(criteria.ToList().ConvertAll(x => (int)x))
        {
        }

        /// <summary>
        /// Adds the criterion to a shallow copy of the existing criteria.
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns>Aci criteria with the input criterion added.</returns>
        public override ICriteria WithCriterionAdded(int criterion)
        {
            return WithCriterionAdded(SC.CastToAciCriterion(criterion));
        }

        /// <summary>
        /// Adds the criterion to a shallow copy of the existing criteria.
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns>Aci criteria with the input criterion added.</returns>
        public AciCriteria WithCriterionAdded(AciCriterion criterion)
        {
            List<AciCriterion> newList = this.CriterionList.ToList();
            newList.Add(criterion);
            // Sorting first and then calling Distinct leaves the list ascending by enum value with
            // no repeats. Adding a criterion that is already present gives the same set.
            newList.Sort();
            return new AciCriteria(newList.Distinct().ToList());
        }

        /// <summary>
        /// Returns a shallow copy of the current criteria with additional criteria.
        /// </summary>
        /// <param name="criteria"></param>
        /// <returns>A shallow copy of the existing criteria plus the input criteria.</returns>
        public override ICriteria WithCriteriaAdded(ICriteria criteria)
        {
            return WithCriteriaAdded(SC.Cast(criteria));
        }

        /// <summary>
        /// Returns a shallow copy of the current criteria with additional criteria.
        /// </summary>
        /// <param name="criteria"></param>
        /// <returns>A shallow copy of the existing criteria plus the input criteria.</returns>
        public AciCriteria WithCriteriaAdded(AciCriteria criteria)
        {
            List<AciCriterion> newList = this.CriterionList.ToList();
            newList.AddRange(criteria.CriterionList);
            newList.Sort();
            // Same sort-and-dedupe rule as the single-criterion case, so the two lists can overlap
            // freely.
            return new AciCriteria(newList.Distinct().ToList());
        }

        /// <summary>
        /// Joins the user strings with "/", for example "A/B". No criteria gives an empty string.
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder();
            foreach(var criterion in this.CriterionList)
            {
                if (builder.Length == 0)
                {
                    builder.Append(criterion.ToUserString());
                }
                else
                {
                    builder.Append("/" + criterion.ToUserString());
                }
            }

            return builder.ToString();
        }

        /// <summary>
        /// List of the criteria in the class.
        /// </summary>
        public new IReadOnlyList<AciCriterion> CriterionList
        {
            get { return SC.CastToAciCriterion(base.CriterionList.ToList()); }
        }

        #region ICriteria
        /// <summary>
        /// The same criteria as int ids, in the same order as CriterionList.
        /// </summary>
        IReadOnlyList<int> ConcreteDesignCore.ICriteria.CriterionList
        {
            get
            {
                List<int> list = new List<int>(this.CriterionList.Count());
                foreach (AciCriterion criterion in this.CriterionList)
                {
                    list.Add((int)criterion);
                }
                return list;
            }
        }
        #endregion
    }
}
