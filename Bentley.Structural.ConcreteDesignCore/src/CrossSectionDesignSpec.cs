/*
 * Holds an ordered list of rebar design specs for a cross section, plus transverse rebar data, and
 * answers lookups over that list. CreateDesignableRebarSection walks the specs in list order. It
 * pairs each spec with the design data at the same index and with its reinforced range, collects
 * the components the spec yields, and hands them to the abstract CreateRebarSection that derived
 * classes supply. RebarDesignSpec(int), IndexForRebarDesignSpec, MaxFy and MinFy all rely on that
 * one list order, so the design data passed in must follow the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore
{
    public abstract class CrossSectionDesignSpec : ICrossSectionDesignSpec
    {
        /// <summary>
        /// The order of this list fixes the spec indexes used by every index-based method; the
        /// constructor stores the caller's list reference rather than a copy.
        /// </summary>
        private List<IRebarDesignSpec> m_rebarDesignSpecs;
        private readonly IIndividualRebarSection m_transverseIndividualRebarSectionX;
        private readonly IIndividualRebarSection m_transverseIndividualRebarSectionY;        
        private readonly int m_transverseBarType;
        /// <summary>
        /// Derived classes build the final section from the components that
        /// CreateDesignableRebarSection gathers, which arrive in spec order.
        /// </summary>
        public abstract IRebarSection CreateRebarSection(IList<IRebarSectionComponent> rebarComponents);

        protected CrossSectionDesignSpec()
        {

        }

        public CrossSectionDesignSpec(List<IRebarDesignSpec> rebarDesignSpecs,
            IIndividualRebarSection transverseIndividualRebarSectionX,
            IIndividualRebarSection transverseIndividualRebarSectionY, int transverseBarType)
        {
            m_rebarDesignSpecs = rebarDesignSpecs;
            m_transverseIndividualRebarSectionX = transverseIndividualRebarSectionX;
            m_transverseIndividualRebarSectionY = transverseIndividualRebarSectionY;
            m_transverseBarType = transverseBarType;
        }

        /// <summary>
        /// Returns the first spec whose BarPosition equals the given one, or null when none
        /// matches, so callers must handle null.
        /// </summary>
        public IRebarDesignSpec RebarDesignSpec(BarPosition barPosition)
        {
            foreach (IRebarDesignSpec rebarDesignSpec in m_rebarDesignSpecs)
            {
                if (rebarDesignSpec.BarPosition.Equals(barPosition)) 
                    return rebarDesignSpec;
            }

            return null;
        }

        /// <summary>
        /// The List indexer throws ArgumentOutOfRangeException when index is outside 0 to
        /// DesignSpecCount - 1.
        /// </summary>
        public IRebarDesignSpec RebarDesignSpec(int index)
        {
            return m_rebarDesignSpecs[index];
        }

        /// <summary>
        /// Returns -1 when the spec is not in the list; for a spec listed twice, the first position
        /// is returned.
        /// </summary>
        public int IndexForRebarDesignSpec(IRebarDesignSpec designSpec)
        {
            return m_rebarDesignSpecs.IndexOf(designSpec);
        }

        /// <summary>
        /// Builds a new list on each call holding one design group's specs in list order; the
        /// result is empty, not null, when no spec belongs to the group.
        /// </summary>
        public List<IRebarDesignSpec> RebarDesignSpecs(int designGroup)
        {
            List<IRebarDesignSpec> returnVal = new List<IRebarDesignSpec>(2);
            foreach (IRebarDesignSpec rebarDesignSpec in m_rebarDesignSpecs)
            {
                if (rebarDesignSpec.DesignGroup == designGroup)
                    returnVal.Add(rebarDesignSpec);
            }
            return returnVal;
        }

        public IReadOnlyList<IRebarDesignSpec> RebarDesignSpecs()
        {
            // Copies into a fresh list, so callers cannot add or remove specs through the result.
            List<IRebarDesignSpec> returnVal = new List<IRebarDesignSpec>(2);
            foreach (IRebarDesignSpec rebarDesignSpec in m_rebarDesignSpecs)
            {
                returnVal.Add(rebarDesignSpec);
            }
            return returnVal;
        }

        public int DesignSpecCount
        {
            get { return m_rebarDesignSpecs.Count; }
        }

        public IIndividualRebarSection TransverseRebarMaterialX
        {
            get { return m_transverseIndividualRebarSectionX; }
        }

        public IIndividualRebarSection TransverseRebarMaterialY
        {
            get { return m_transverseIndividualRebarSectionY; }
        }

        public int TransverseBarType
        {
            get { return m_transverseBarType; }
        }

        /// <summary>
        /// Each spec turns criterionDevTension and criterionRaw into its own new criteria objects,
        /// so no criteria instance is shared between specs.
        /// </summary>
        public IRebarSection CreateDesignableRebarSection(int criterionDevTension, int criterionRaw, TempCrossSectionDesignSpecData designData)
        {
            bool groupFaceShellAndCoreByDesignGroup = true;
            List<IRebarSectionComponent> rebarComponents = new List<IRebarSectionComponent>(DesignSpecCount);
            for (int i = 0; i < m_rebarDesignSpecs.Count; i++)
            {
                IRebarDesignSpec rebarDesignSpec = m_rebarDesignSpecs[i];
                // Design data is fetched by the loop index, so designData must be laid out in the
                // same order as m_rebarDesignSpecs.
                TempRebarDesignSpecData rebarDesignSpecData = designData.RebarDesignSpecData(i);

                ICriteria devTensionCriteria = rebarDesignSpec.CreateNewCriteria(criterionDevTension);
                ICriteria rawCriteria = rebarDesignSpec.CreateNewCriteria(criterionRaw);

                ReinforcedRange reinforcedRange = designData.ReinforcedRange(rebarDesignSpec);
                double startFraction = reinforcedRange.StartFraction;
                double endFraction = reinforcedRange.EndFraction;

                // A start bar is dropped when the range forces it, or when the spec asks for it
                // and the range starts within 2.5% of the start. A start fraction of 0.02 with
                // SkipStartBar set skips the bar, while 0.03 keeps it unless forced; the end side
                // mirrors this at 0.975.
                bool skipStartBar = reinforcedRange.ForceSkipStartBar ||
                                    (rebarDesignSpec.SkipStartBar && startFraction <= 0.025);
                bool skipEndBar = reinforcedRange.ForceSkipEndBar ||
                                  (rebarDesignSpec.SkipEndBar && endFraction >= 0.975);

                // An empty or reversed range, such as start 0.6 and end 0.6, adds no components
                // for this spec.
                if (startFraction >= endFraction)
                    continue;

                List<IRebarSectionComponent> faceRebarComponents = rebarDesignSpec.CreateRebarSectionComponent(0.0,
                    devTensionCriteria, 
                    0.0,
                    rawCriteria,
                    startFraction, endFraction, Double.PositiveInfinity, rebarDesignSpecData,
                    groupFaceShellAndCoreByDesignGroup, skipStartBar,
                    skipEndBar, 0);
                // Components are appended spec by spec, so the section receives them grouped in
                // spec order.
                rebarComponents.AddRange(faceRebarComponents);
            }
            return CreateRebarSection(rebarComponents);
        }

        /// <summary>
        /// Collects the design group of each spec the ranges use, then sorts and removes repeats,
        /// giving ascending unique groups. For example, groups 2, 1, 2 yield [1, 2], and the list
        /// is empty when no spec is used.
        /// </summary>
        public List<int> DesignGroupIndexes(ReinforcedRanges reinforcedGeometricRanges)
        {
            List<int> designGroups = new List<int>(4);
            for (int i = 0; i < RebarDesignSpecs().Count(); i++)
            {
                IRebarDesignSpec spec = m_rebarDesignSpecs[i];

                if (reinforcedGeometricRanges.UsesDesignSpec(spec))
                        designGroups.Add(spec.DesignGroup);
            }
            designGroups.Sort();
            designGroups = designGroups.Distinct().ToList();

            return designGroups;
        }

        public double MaxFy(TempCrossSectionDesignSpecData designData)
        {
            // Starting at negative infinity means an empty spec list returns negative infinity.
            // Otherwise the result is the largest Fy among the bar types currently selected in
            // each spec's design data.
            double fyMax = Double.NegativeInfinity;
            foreach (IRebarDesignSpec rebarDesignSpec in m_rebarDesignSpecs)
            {
                // IndexOf finds the first occurrence, so a spec listed twice reads the design data
                // at its first index both times.
                int i = IndexForRebarDesignSpec(rebarDesignSpec);
                TempRebarDesignSpecData rebarDesignSpecData = designData.RebarDesignSpecData(i);                    
                fyMax = Math.Max(fyMax, rebarDesignSpec.BarType(rebarDesignSpecData.CurrentBarIndex).Material.Fy);

            }
            return fyMax;
        }

        public double MinFy(TempCrossSectionDesignSpecData designData)
        {
            // Mirrors MaxFy, starting at positive infinity, which is also the result for an empty
            // spec list.
            double fyMin = Double.PositiveInfinity;
            foreach (IRebarDesignSpec rebarDesignSpec in m_rebarDesignSpecs)
            {
                int i = IndexForRebarDesignSpec(rebarDesignSpec);
                TempRebarDesignSpecData rebarDesignSpecData = designData.RebarDesignSpecData(i);
                fyMin = Math.Min(fyMin, rebarDesignSpec.BarType(rebarDesignSpecData.CurrentBarIndex).Material.Fy);

            }
            return fyMin;
        }

     

    }
}
