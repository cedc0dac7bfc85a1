/*
 * Holds one section designer per criterion, built once in the static constructor, and turns a
 * requested set of criteria into an ordered designer list. GetDesigners keeps only the criteria
 * that have a registered designer and sorts the result with CrossSectionDesignerComparer, so
 * callers need not follow the registration order.
 */
using Bentley.Structural.ConcreteDesignCore;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// The section designers by criterion, for designing and checking single sections.
    /// </summary>
    internal class AciCrossSectionDesignerCatalog
    {
        /// <summary>
        /// Each designer is keyed by its own Criterion; 20 is only the initial capacity.
        /// </summary>
        private static readonly Dictionary<AciCriterion, AciCrossSectionDesigner> m_designers = new Dictionary<AciCriterion, AciCrossSectionDesigner>(20);

        static AciCrossSectionDesignerCatalog()
        {
            AddDesigner(new Aci_9_6_1_2_SectionDesigner());
            AddDesigner(new Aci_9_6_1_3_SectionDesigner());
            AddDesigner(new Aci_9_7_6_4_2_and_3_SectionDesigner());
            AddDesigner(new Aci_9_7_2_1_SectionDesigner());
            AddDesigner(new Aci_10_6_1_SectionDesigner());
            AddDesigner(new Aci_10_7_3_1_SectionDesigner());
            AddDesigner(new Aci_10_7_6_1_2_SectionDesigner());
            AddDesigner(new Aci_10_7_2_1_SectionDesigner());
            AddDesigner(new Aci_9_7_2_2_SectionDesigner());
            AddDesigner(new Aci_9_7_2_3_SectionDesigner());
            AddDesigner(new Aci_9_5_2_SectionDesigner());
            AddDesigner(new Aci_10_5_2_SectionDesigner());
            AddDesigner(new Aci_9_5_3and9_5_4SectionDesigner());
            AddDesigner(new Aci_10_5_3and10_5_4SectionDesigner());
            AddDesigner(new Aci_9_3_3_1_SectionDesigner());
        }

        private static void AddDesigner(AciCrossSectionDesigner designer)
        {
            // Dictionary.Add throws on a second designer with the same criterion, which would fail
            // the static constructor and leave the type unusable.
            m_designers.Add(designer.Criterion, designer);
        }

        /// <summary>
        /// Criteria with no designer are dropped; the rest are ordered as they must run.
        /// </summary>
        public static List<AciCrossSectionDesigner> GetDesigners(IEnumerable<AciCriterion> criteria)
        {
            // A criterion listed twice yields its designer twice; OrderBy is stable, so designers
            // the comparer ranks equal keep their input order.
            return criteria.Where(m_designers.ContainsKey).Select(c => m_designers[c])
                           .OrderBy(d => d, new CrossSectionDesignerComparer()).ToList();
        }
    }
}
