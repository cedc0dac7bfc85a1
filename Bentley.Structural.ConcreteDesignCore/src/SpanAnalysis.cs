using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// Base class for performing span analysis over different positive and negative criteria,
    /// up to the results for all criteria.
    /// </summary>
    public abstract class SpanAnalysis : ISpanAnalysis
    {
        private readonly List<ICrossSectionAnalysis> m_sectionAnalyses;
        private readonly List<double> m_spanRatios;
        private readonly List<int> m_errors;
        private readonly List<int> m_warnings;

        // each implementing analysis class must set this appropriately
        public abstract ICriteria EmptyCriteria();

        public abstract ISpanAnalysis WithAnalysisIncorporated(ISpanAnalysis otherAnalysis);

        protected SpanAnalysis()
        {
        }

        /// <summary>
        /// @sectionAnalyses contains all analysis between points with corresponding span
        /// document ratios in @spanRatios, which will just be a pair of endpoints like {{0,1}} 
        /// if one considers a single span by itself as a reference to a line and just an
        /// arbitrary span of 1 length.  This object itself might describe a document span that
        /// is part of a larger segment of a line.
        /// </summary>
        protected SpanAnalysis(IEnumerable<ICrossSectionAnalysis> sectionAnalyses, IEnumerable<double> spanRatios, IEnumerable<int> errors, IEnumerable<int> warnings)
        {
            // One section analysis is required per span ratio.
            if (sectionAnalyses.Count() != spanRatios.Count())
                throw new Exception("Inconsistent data in SpanAnalysis constructor");

            List<ICrossSectionAnalysis> inputSections = sectionAnalyses.ToList();
            List<double> inputRatios = spanRatios.ToList();

            // Error and warning codes are sorted, with duplicates dropped silently.
            m_errors = errors.ToList();
            m_errors.Sort();
            m_errors = m_errors.Distinct().ToList();

            m_warnings = warnings.ToList();
            m_warnings.Sort();
            m_warnings = m_warnings.Distinct().ToList();

            m_spanRatios = new List<double>(inputRatios);
            m_spanRatios.Sort();
            m_spanRatios = m_spanRatios.Distinct().ToList();

            // Duplicate ratios throw instead, since each ratio is paired with one section and
            // dropping one would lose a section.
            if (m_spanRatios.Count != inputRatios.Count)
                throw new Exception("Duplicate span ratios passed into SpanAnalysis constructor");

            List<ICrossSectionAnalysis> resultSections = new List<ICrossSectionAnalysis>();
            // Sections are reordered to follow the sorted ratios; ratios {1, 0} with sections {B,
            // A} become {0, 1} with {A, B}. The ratios are unique, so IndexOf finds the one
            // matching input.
            foreach (var ratio in m_spanRatios)
            {
                int inputIndex = inputRatios.IndexOf(ratio);
                if (inputIndex < 0)
                    throw new Exception("span analysis construction error");
                resultSections.Add(inputSections[inputIndex]);
            }
            m_sectionAnalyses = resultSections;
        }

        public IReadOnlyList<ICrossSectionAnalysis> SectionAnalyses 
        { 
            get { return m_sectionAnalyses; } 
        }

        /// <returns>Document-based span ratios where each value corresponds directly to each value
        /// of @SectionAnalyses.</returns>
        public IReadOnlyList<double> SpanRatios 
        { 
            get { return m_spanRatios; } 
        }

        /// <returns>Collection of error codes.</returns>
        public IReadOnlyList<int> Errors 
        { 
            get { return m_errors; } 
        }

        /// <returns>Collection of warning codes.</returns>
        public IReadOnlyList<int> Warnings 
        { 
            get { return m_warnings; } 
        }

        /// <returns>Criteria instance which is comprised of all the failing criteria
        /// for all @m_sectionAnalyses.</returns>
        public ICriteria FailingCriteria
        {
            get
            {
                // Folds every section's failing criteria into one; with no sections the result is
                // the empty criteria.
                ICriteria crit = EmptyCriteria();
                foreach (var sectionAnalysis in m_sectionAnalyses)
                    crit = crit.WithCriteriaAdded(sectionAnalysis.FailingCriteria);
                return crit;
            }
        }
    }
}
