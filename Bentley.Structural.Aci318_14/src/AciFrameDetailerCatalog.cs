using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Catalog of frame detailers maps criteria to frame detailer, and given a list of criteria returns the list of associated frame detailers.
    /// </summary>
    internal class AciFrameDetailerCatalog
    {
        private static AciFrameDetailerCatalog catalog = new AciFrameDetailerCatalog();
        /// <summary>
        /// Dictionary.Add throws on a duplicate criterion, which makes the static constructor fail.
        /// </summary>
        private static Dictionary<AciCriterion, AciFrameDetailer> m_detailers = new Dictionary<AciCriterion,AciFrameDetailer>(2);

        static AciFrameDetailerCatalog()
        {
            Init();
        }

        /// <summary>
        /// Adds a frame detailer to the catalog.
        /// </summary>
        private static void AddDetailer(AciFrameDetailer detailer)
        {
            m_detailers.Add(detailer.Criterion, detailer);
        }

        /// <summary>
        /// Init frame detailers.
        /// </summary>
        private static void Init ()
        {
            // The two detailers must report different criteria.
            AddDetailer (new AciBeamFrameDetailer());
            AddDetailer (new AciBeamIntegrityDetailer());
        }

        /// <summary>
        /// Either returns the detailer associates with a criterion, or if not present, null.
        /// </summary>
        public static AciFrameDetailer GetDetailer(AciCriterion criterion)
        {
            // Returns null when no detailer is registered for the criterion.
            if(m_detailers.ContainsKey(criterion))
            {
                return m_detailers[criterion];
            }
            return null;
        }

        /// <summary>
        /// Gets a list of the detailers associated with a list of criteria.
        /// </summary>
        public static List<AciFrameDetailer> GetDetailers(IEnumerable<AciCriterion> criteria)
        {
            // criteria is enumerated twice. Unlike the designer catalog, the result keeps input
            // order with no sorting, and unmatched criteria are dropped.
            var designers = new List<AciFrameDetailer>(criteria.Count());

            foreach (var aciCriterion in criteria)
            {
                designers.Add(GetDetailer(aciCriterion));
            }

            designers.RemoveAll(o => o == null);

            return designers;
        }
    }
}
