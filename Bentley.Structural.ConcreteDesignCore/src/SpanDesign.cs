/*
 * Span design made of cross-section designs placed at span ratios, filled in first and read
 * afterwards. Callers add entries with AddSectionDesign or AddDesignSplit, then call
 * FinishedBuilding once. That call sorts the entries by ratio, deduplicates error and warning
 * codes and freezes the object; adding afterwards throws, and most getters throw before it.
 * SectionDesignAtSpanRatio returns an exact match, the first or last design outside the stored
 * range, or a design interpolated between neighbours. WithDesignIncorporated and WithDesignAdded
 * combine two span designs over the union of their ratios into a new finished design built by
 * NewEmptyDesign.
 */
#region usings
using System.Collections.Generic;
using System;
using System.Linq;
#endregion
namespace Bentley.Structural.ConcreteDesignCore
{
    public abstract class SpanDesign : ISpanDesign
    {
        #region member data
        /// <summary>
        /// Set only by FinishedBuilding. It blocks further adds and unlocks the guarded getters.
        /// </summary>
        private bool m_fullyBuilt;
        /// <summary>
        /// These three lists are parallel, so entry i of each describes the same section.
        /// FinishedBuilding reorders them together.
        /// </summary>
        private List<ICrossSectionDesign> m_sectionDesigns = new List<ICrossSectionDesign>();
        private List<double> m_spanRatios = new List<double>();
        private List<bool> m_crossSectionLocation = new List<bool>();
        /// <summary>
        /// Codes pile up with duplicates while building and are sorted and deduplicated once in
        /// FinishedBuilding.
        /// </summary>
        private List<int> m_errors = new List<int>();
        private List<int> m_warnings = new List<int>();
        #endregion
        #region constructors
        protected SpanDesign()
        {
        }
        #endregion
        #region public member functions
        /// <summary>
        /// Subclass factory that the combining methods use to build a result of the same concrete
        /// type.
        /// </summary>
        public abstract SpanDesign NewEmptyDesign();

        public void AddSectionDesign(ICrossSectionDesign sectionDesign, double spanRatio, bool isCrossSectionLocation)
        {
            if (m_fullyBuilt)
            {
                throw new Exception("Can't add section design for span design that is fully built");
            }
            // The ratio is snapped so later lookups by snapped ratio find it. Unlike
            // AddDesignSplit, it is not clamped to 0..1.
            spanRatio = SpanRatioTools.SnapSpanRatio(spanRatio);
            m_sectionDesigns.Add(sectionDesign);
            m_spanRatios.Add(spanRatio);
            m_crossSectionLocation.Add(isCrossSectionLocation);
            m_errors.AddRange(sectionDesign.Errors);
            m_warnings.AddRange(sectionDesign.Warnings);
        }

        /// <summary>
        /// Records a step change at one ratio as two entries one snap step apart: the before design
        /// at the ratio and the after design just past it. Only the before entry takes
        /// isCrossSectionLocation; the after entry is always false.
        /// </summary>
        public void AddDesignSplit(ICrossSectionDesign beforeDesign, ICrossSectionDesign afterDesign,
            double spanRatio, bool isCrossSectionLocation)
        {
            if (m_fullyBuilt)
            {
                throw new Exception("Can't add design split for span design that is fully built");
            }

            // Clamped to 0..1, so for example 1.2 becomes 1.0.
            double limitedSpanRatio = Math.Min(spanRatio, 1.0);
            limitedSpanRatio = Math.Max(limitedSpanRatio, 0.0);
            m_sectionDesigns.Add(beforeDesign);
            m_sectionDesigns.Add(afterDesign);
            double beforeRatio = SpanRatioTools.SnapSpanRatio(limitedSpanRatio);
            double afterRatio = SpanRatioTools.SnapSpanRatio(limitedSpanRatio + SpanRatioTools.SnapValue);
            // At the end of the span the pair is shifted back. For ratio 1.0, the before design
            // goes one snap step below 1.0 and the after design sits at 1.0, keeping both inside
            // the span.
            if (afterRatio > 1.0)
            {
                beforeRatio = SpanRatioTools.SnapSpanRatio(limitedSpanRatio - SpanRatioTools.SnapValue);
                afterRatio = SpanRatioTools.SnapSpanRatio(limitedSpanRatio);
            }
            m_spanRatios.Add(beforeRatio);
            m_spanRatios.Add(afterRatio);
            m_crossSectionLocation.Add(isCrossSectionLocation);
            m_crossSectionLocation.Add(false);
            m_errors.AddRange(beforeDesign.Errors);
            m_errors.AddRange(afterDesign.Errors);
            m_warnings.AddRange(beforeDesign.Warnings);
            m_warnings.AddRange(afterDesign.Warnings);
        }

        /// <summary>
        /// Call once after all adds. It throws if two entries share a snapped ratio, including a
        /// split placed on an existing ratio.
        /// </summary>
        public void FinishedBuilding()
        {
            m_fullyBuilt = true;
            m_errors.Sort();
            m_errors = (from error in m_errors select error).Distinct().ToList();

            m_warnings.Sort();
            m_warnings = (from warning in m_warnings select warning).Distinct().ToList();

            // Sort sections in order of span ratios
            List<double> spanRatiosBeforeSort = new List<double>(m_spanRatios); // copy to avoid reference changed due to sorting
            // Sort then Distinct; a shorter result than the copy means a ratio was added twice.
            m_spanRatios.Sort();
            m_spanRatios = (from spanRatio in m_spanRatios select spanRatio).Distinct().ToList();
            if (m_spanRatios.Count != spanRatiosBeforeSort.Count)
            {
                throw new Exception("duplicate span ratios added to span design");
            }
            List<ICrossSectionDesign> sortSectionDesigns = new List<ICrossSectionDesign>(m_sectionDesigns.Count);
            List<bool> sortCrossSectionLocation = new List<bool>(m_crossSectionLocation.Count);
            foreach (double spanRatio in m_spanRatios)
            {
                // IndexOf on the unsorted copy finds each ratio's original position, which is
                // unique because duplicates were rejected above. Designs and flags are then copied
                // over in sorted order.
                int i = spanRatiosBeforeSort.IndexOf(spanRatio);
                if (i < 0)
                {
                    throw new Exception("span design FinishedBuilding error");
                }
                sortSectionDesigns.Add(m_sectionDesigns[i]);
                sortCrossSectionLocation.Add(m_crossSectionLocation[i]);
            }
            m_sectionDesigns = sortSectionDesigns;
            m_crossSectionLocation = sortCrossSectionLocation;
        }


        #endregion
        #region public properties
        /// <summary>
        /// Returns the internal list, which after FinishedBuilding holds ascending, unique ratios.
        /// </summary>
        public IReadOnlyList<double> SpanRatios
        {
            get
            {
                if (!m_fullyBuilt)
                {
                    throw new Exception("Can't get span ratios for span design that isn't fully built");
                }
                return m_spanRatios;
            }
        }
        public IReadOnlyList<ICrossSectionDesign> SectionDesigns
        {
            get
            {
                if (!m_fullyBuilt)
                {
                    throw new Exception("Can't get section designs for span design that isn't fully built");
                }
                return m_sectionDesigns;
            }
        }
        public IReadOnlyList<bool> IsCrossSectionLocation
        {
            get
            {
                if (!m_fullyBuilt)
                {
                    throw new Exception("Can't get section designs for span design that isn't fully built");
                }
                return m_crossSectionLocation;
            }
        }
        public IReadOnlyList<int> Errors
        {
            get
            {
                if (!m_fullyBuilt)
                {
                    throw new Exception("Can't get errors for span design that isn't fully built");
                }
                return m_errors;
            }
        }
        public IReadOnlyList<int> Warnings
        {
            get
            {
                if (!m_fullyBuilt)
                {
                    throw new Exception("Can't get errors for span design that isn't fully built");
                }
                return m_warnings;
            }
        }

        /// <summary>
        /// Scans m_sectionDesigns directly with no fully-built check, so it also works while the
        /// design is being built.
        /// </summary>
        public bool HasLongitudinalRebar
        {
            get
            {
                foreach (ICrossSectionDesign sectionDesign in m_sectionDesigns)
                {
                    if (sectionDesign.HasLongitudinalRebar)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Same scan as HasLongitudinalRebar, testing transverse rebar instead.
        /// </summary>
        public bool HasTransverseRebar
        {
            get
            {
                foreach (ICrossSectionDesign sectionDesign in m_sectionDesigns)
                {
                    {
                        if (sectionDesign.HasTransverseRebar)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        #endregion
        #region public overrides
        /// <summary>
        /// Example: with stored ratios 0.2 and 0.6 and a query of 0.3, priorPct is 0.25 and postPct
        /// is 0.75, so the prior design's WithDesignInterpolated gets the post design and 0.75. A
        /// query below the first ratio makes postSectionIndex 0 and returns the first design; a
        /// query above the last ratio returns the last design.
        /// </summary>
        public ICrossSectionDesign SectionDesignAtSpanRatio(double spanRatio)
        {
            if (!m_fullyBuilt)
            {
                throw new Exception("can't get section designs for span design that isn't fully built");
            }
            // Snapping first means a query that snaps to a stored ratio returns that design
            // directly, with no interpolation.
            double snappedSpanRatio = SpanRatioTools.SnapSpanRatio(spanRatio);
            int index = m_spanRatios.FindIndex(ratio => (ratio == snappedSpanRatio));
            if (index >= 0)
            {
                return SectionDesigns[index];
            }
            int priorSectionIndex = m_spanRatios.FindLastIndex(ratio => (ratio < snappedSpanRatio));
            int postSectionIndex = m_spanRatios.FindIndex(ratio => (ratio > snappedSpanRatio));
            if (postSectionIndex == 0)
            {
                return SectionDesigns[postSectionIndex];
            }
            if (priorSectionIndex == m_spanRatios.Count - 1)
            {
                return SectionDesigns[priorSectionIndex];
            }
            double priorRatio = SpanRatios[priorSectionIndex];
            double postRatio = SpanRatios[postSectionIndex];
            ICrossSectionDesign priorSectionDesign = SectionDesigns[priorSectionIndex];
            ICrossSectionDesign postSectionDesign = SectionDesigns[postSectionIndex];
            double priorPct = (snappedSpanRatio - priorRatio) / (postRatio - priorRatio);
            double postPct = 1.0 - priorPct;
            return priorSectionDesign.WithDesignInterpolated(postSectionDesign, postPct);
        }

        /// <summary>
        /// For each ratio found in either design, after sorting and removing duplicates, it
        /// evaluates both designs there (interpolating where a design has no entry) and merges them
        /// with the cross-section WithDesignIncorporated. A ratio is flagged as a cross-section
        /// location only when this design has it, whatever the flag was. Both designs must be
        /// finished, because SectionDesignAtSpanRatio throws otherwise.
        /// </summary>
        public ISpanDesign WithDesignIncorporated(ISpanDesign otherDesign)
        {
            List<double> compositeRatios = new List<double>(m_spanRatios);
            compositeRatios.AddRange(otherDesign.SpanRatios);
            compositeRatios.Sort();
            compositeRatios = (from ratio in compositeRatios select ratio).Distinct().ToList();
            SpanDesign newSpanDesign = NewEmptyDesign();
            int count = compositeRatios.Count;
            for (int i = 0; i < count; i++)
            {
                double spanRatio = compositeRatios[i];
                bool isCrossSectionLocation = m_spanRatios.Contains(spanRatio);
                ICrossSectionDesign thisDesign = SectionDesignAtSpanRatio(spanRatio);
                ICrossSectionDesign thatDesign = otherDesign.SectionDesignAtSpanRatio(spanRatio);
                ICrossSectionDesign newDesignAtThisSpanRatio = thisDesign.WithDesignIncorporated(thatDesign);
                newSpanDesign.AddSectionDesign(newDesignAtThisSpanRatio, spanRatio, isCrossSectionLocation);
            }
            newSpanDesign.FinishedBuilding();
            return newSpanDesign;
        }

        /// <summary>
        /// Walks the ratios the same way as WithDesignIncorporated, but combines each pair of
        /// designs with WithDesignAdded.
        /// </summary>
        public ISpanDesign WithDesignAdded(ISpanDesign otherDesign)
        {
            List<double> compositeRatios = new List<double>(m_spanRatios);
            compositeRatios.AddRange(otherDesign.SpanRatios);
            compositeRatios.Sort();
            compositeRatios = (from ratio in compositeRatios select ratio).Distinct().ToList();
            SpanDesign newSpanDesign = NewEmptyDesign();
            int count = compositeRatios.Count;
            for (int i = 0; i < count; i++)
            {
                double spanRatio = compositeRatios[i];
                bool isCrossSectionLocation = m_spanRatios.Contains(spanRatio);
                ICrossSectionDesign thisDesign = SectionDesignAtSpanRatio(spanRatio);
                ICrossSectionDesign thatDesign = otherDesign.SectionDesignAtSpanRatio(spanRatio);
                ICrossSectionDesign newDesignAtThisSpanRatio = thisDesign.WithDesignAdded(thatDesign);
                newSpanDesign.AddSectionDesign(newDesignAtThisSpanRatio, spanRatio, isCrossSectionLocation);
            }
            newSpanDesign.FinishedBuilding();
            return newSpanDesign;
        }
        #endregion
    }
}
