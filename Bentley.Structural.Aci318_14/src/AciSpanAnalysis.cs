/*
 * Holds a span's analysis results: one cross-section analysis per span ratio, plus errors and
 * warnings, stored in the core SpanAnalysis and read back as Aci types through SC.Cast. Its main
 * job is merging two analyses of the same span. Sections are paired by index, and each pair is
 * merged by the section's own WithAnalysisIncorporated. Errors and warnings from both spans and
 * from every section merge are pooled without repeats into a new AciSpanAnalysis. The core
 * interface receives errors and warnings as int ids.
 */
using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.ConcreteDesignCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.Aci318_14
{
    internal class AciSpanAnalysis : SpanAnalysis, IAciSpanAnalysis
    {
        //Private Constructor
        private AciSpanAnalysis() { }

        /// <summary>
        /// Each sequence is turned into a list before SC.Cast, so lazy sequences are enumerated
        /// exactly once here.
        /// </summary>
        public AciSpanAnalysis(IEnumerable<AciCrossSectionAnalysis> sectionAnalyses, IEnumerable<double> spanRatios, IEnumerable<AciError> errors, IEnumerable<AciWarning> warnings)
            : base(SC.Cast(sectionAnalyses.ToList()), spanRatios, SC.Cast(errors.ToList()), SC.Cast(warnings.ToList())) { }

        public override ConcreteDesignCore.ICriteria EmptyCriteria() => new AciCriteria();

        public IReadOnlyList<IAciCrossSectionAnalysis> SectionAnalyses => SC.Cast(base.SectionAnalyses.ToList());
        IReadOnlyList<ConcreteDesignCore.ICrossSectionAnalysis> ConcreteDesignCore.ISpanAnalysis.SectionAnalyses => SectionAnalyses;

        /// <summary>
        /// Alias of FailingCriteria.
        /// </summary>
        public IAciCriteria Criteria => FailingCriteria;
        public IAciCriteria FailingCriteria => SC.Cast(base.FailingCriteria);


        //All this tomfoolery is because the return type can't be covariant within the interface
        public override ConcreteDesignCore.ISpanAnalysis WithAnalysisIncorporated(ConcreteDesignCore.ISpanAnalysis otherAnalysis)
            => WithAnalysisIncorporated(SC.Cast(otherAnalysis));

        public AciSpanAnalysis WithAnalysisIncorporated(AciSpanAnalysis otherAnalysis)
        {
            // A null or empty other analysis returns this one unchanged. An empty this returns the
            // other, so no new object is built in either case.
            if (otherAnalysis == null || otherAnalysis.SectionAnalyses.Count == 0)
                return this;
            if (SectionAnalyses.Count == 0)
                return otherAnalysis;
            // Pairing needs equal section counts; a mismatch throws rather than merging only part
            // of the span.
            if (SectionAnalyses.Count != otherAnalysis.SectionAnalyses.Count)
                throw new Exception("Inconsistent section analysis count in SpanAnalysis.WithAnalysisIncorporated");
            var analyses = new List<AciCrossSectionAnalysis>();
            var errors = new List<AciError>();
            var warnings = new List<AciWarning>();
            errors.AddRange(Errors);
            errors.AddRange(otherAnalysis.Errors);
            warnings.AddRange(Warnings);
            warnings.AddRange(otherAnalysis.Warnings);

            // The loop runs over this span's ratio count. Ratios are compared exactly, so 0.5
            // against 0.5000001 throws.
            for (var i = 0; i < SpanRatios.Count; i++)
            {
                var ratio1 = SpanRatios[i];
                var ratio2 = otherAnalysis.SpanRatios[i];
                if (ratio1 != ratio2)
                    throw new Exception("Inconsistent span ratios in SpanAnalysis.WithAnalysisIncorporated");
                var section1 = SC.Cast(SectionAnalyses[i]);
                var section2 = SC.Cast(otherAnalysis.SectionAnalyses[i]);
                var result = section1.WithAnalysisIncorporated(section2);
                // Errors and warnings raised by each section merge join the span-level ones.
                errors.AddRange(result.Errors);
                warnings.AddRange(result.Warnings);

                analyses.Add(result);
            }

            // Distinct drops repeats. For example, [A] from this, [A, B] from the other and [B]
            // from a section merge give [A, B].
            errors = errors.Distinct().ToList();
            warnings = warnings.Distinct().ToList();
            return new AciSpanAnalysis(analyses, SpanRatios, errors, warnings);
        }

        public IReadOnlyList<AciWarning> Warnings => SC.CastToAciWarning(base.Warnings.ToList());
        public IReadOnlyList<AciError> Errors => SC.CastToAciError(base.Errors.ToList());
        /// <summary>
        /// Int ids in the same order as Errors; warnings below follow the same rule.
        /// </summary>
        IReadOnlyList<int> ConcreteDesignCore.ISpanAnalysis.Errors
        {
            get
            {
                // Maps each error to its int value in list order. Errors is read twice here, once
                // for the capacity and once for the loop, and each read rebuilds the list.
                List<int> errors = new List<int>(Errors.Count());
                foreach (AciError error in Errors)
                    errors.Add((int)error);
                return errors;
            }
        }
        IReadOnlyList<int> ConcreteDesignCore.ISpanAnalysis.Warnings
        {
            get
            {
                List<int> warnings = new List<int>(Warnings.Count());
                foreach (AciWarning warning in Warnings)
                    warnings.Add((int)warning);
                return warnings;
            }
        }
    }
}
