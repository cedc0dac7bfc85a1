using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// A series of purely static methods to access and add to an internal list of "Frame Designers" indexed by their associated criteria
    /// </summary>
    internal class AciFrameDesignerCatalog
    {
        private static AciFrameDesignerCatalog catalog = new AciFrameDesignerCatalog();

        /// <summary>
        /// Keyed by criterion; 20 only presizes the dictionary. Dictionary.Add throws on a
        /// duplicate key, so each registered designer must report a distinct criterion. A duplicate
        /// fails the static constructor, and every later use of the class then throws
        /// TypeInitializationException.
        /// </summary>
        private static Dictionary<AciCriterion, IInternalAciFrameDesigner> m_designers = new Dictionary<AciCriterion, IInternalAciFrameDesigner>(20);

        /// <summary>
        /// Runs once, before the first use of any static member.
        /// </summary>
        static AciFrameDesignerCatalog()
        {
            Init();
        }

        /// <summary>
        /// Adds a designer
        /// </summary>
        private static void AddDesigner(IInternalAciFrameDesigner designer)
        {
            m_designers.Add(designer.Criterion.CastToAciCriterion(), designer);
        }

        /// <summary>
        /// Initializes all the standard designers
        /// </summary>
        private static void Init()
        {
            // Registration order does not matter, because GetDesigners sorts its result.
            AddDesigner(new AciFrameDesignerBySection(new Aci_9_6_1_2_SectionDesigner()));
            AddDesigner(new AciFrameDesignerBySection(new Aci_9_6_1_3_SectionDesigner()));
            AddDesigner(new AciFrameDesignerBySection(new Aci_9_7_6_4_2_and_3_SectionDesigner()));
            AddDesigner(new AciFrameDesignerBySection(new Aci_9_7_2_1_SectionDesigner()));

            AddDesigner(new AciFrameDesignerBySection(new Aci_10_6_1_SectionDesigner()));
            AddDesigner(new AciFrameDesignerBySection(new Aci_10_7_3_1_SectionDesigner()));
            AddDesigner(new AciFrameDesignerBySection(new Aci_10_7_6_1_2_SectionDesigner()));
            AddDesigner(new AciFrameDesignerBySection(new Aci_10_7_2_1_SectionDesigner()));

            AddDesigner(new AciFrameDesignerBySection(new Aci_9_7_2_2_SectionDesigner()));
            AddDesigner(new AciFrameDesignerBySection(new Aci_9_7_2_3_SectionDesigner()));

            AddDesigner(new AciFrameDesignerBySection(new Aci_9_5_2_SectionDesigner()));
            AddDesigner(new AciFrameDesignerBySection(new Aci_10_5_2_SectionDesigner()));
            AddDesigner(new AciFrameDesignerBySection(new Aci_9_5_3and9_5_4SectionDesigner()));
            AddDesigner(new AciFrameDesignerBySection(new Aci_10_5_3and10_5_4SectionDesigner()));
            AddDesigner(new AciFrameDesignerBySection(new Aci_9_3_3_1_SectionDesigner()));

        }


        /// <summary>
        /// Retrieves the designer for a specific criterion
        /// </summary>
        /// <returns>null if not found</returns>
        public static IInternalAciFrameDesigner GetDesigner(AciCriterion criterion)
        {
            // An unknown criterion returns null rather than throwing.
            if (m_designers.ContainsKey(criterion))
            {
                return m_designers[criterion];
            }
            return null;
        }

        /// <summary>
        /// Retrieves the designers for a list of criteria
        /// </summary>
        /// <param name="criteria">List of criteria from a frame design spec</param>
        /// <returns>the list of designers in the order they should be run</returns>
        public static List<IInternalAciFrameDesigner> GetDesigners(IEnumerable<AciCriterion> criteria)
        {
            // criteria is enumerated twice (Count, then foreach), so it must give the same items
            // each time.
            var designers = new List<IInternalAciFrameDesigner>(criteria.Count());

            foreach (var aciCriterion in criteria)
            {
                designers.Add(GetDesigner(aciCriterion));
            }

            // Criteria with no registered designer are dropped silently. The list may end up
            // empty.
            designers.RemoveAll(o => o == null);

            //Order by criterion's sort method which defines the order they must run in
            designers = designers.OrderBy(x => x, new FrameDesignerComparer()).ToList();

            return designers;
        }
    }
}
