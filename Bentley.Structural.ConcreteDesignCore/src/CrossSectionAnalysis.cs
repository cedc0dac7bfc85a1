/*
 * Gathers one analysis per design rule number, merging any that arrive for the same rule, and
 * pools their error and warning codes with those passed in, without duplicates. FailingCriteria
 * folds every rule's failing criteria into a subclass-supplied empty criteria. The two protected
 * IncorporatedDesignRuleAnalyses helpers build a list holding one analysis per rule found on
 * either side, merging a rule's two analyses when both sides have it.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore{

	public abstract class CrossSectionAnalysis : ICrossSectionAnalysis{

		/// <summary>
		/// Holds one analysis per design rule; a second analysis for the same rule replaces the
		/// stored one with their merge.
		/// </summary>
		private readonly Dictionary<int, ICrossSectionDesignRuleAnalysis> m_designRuleAnalyses =
			new Dictionary<int, ICrossSectionDesignRuleAnalysis>();

		private readonly List<int> m_errors = new List<int>();
		private readonly List<int> m_warnings = new List<int>();

		protected CrossSectionAnalysis(List<ICrossSectionDesignRuleAnalysis> designRuleAnalyses,
			List<int> errors, List<int> warnings){

			// add the given results

			foreach (var analysisResult in designRuleAnalyses){
				// AddResult skips null entries and also pulls each analysis's errors and warnings
				// into the lists below.
				AddResult (analysisResult);
			}

			// store the errors and warnings

			m_errors.AddRange (errors);
			// Warnings may be null, but errors is read without a check and must be non-null.
			if (warnings != null) {
				m_warnings.AddRange (warnings);
			}

			// remove duplicates

			m_errors = m_errors.Distinct().ToList ();
			// Deduplication runs last, so it also covers the codes taken from each rule analysis;
			// Distinct keeps first occurrences, e.g. rule errors [3,5] then passed errors [3] give
			// [3,5,3] and then [3,5].
			m_warnings = m_warnings.Distinct().ToList ();

		}

		private void AddResult(ICrossSectionDesignRuleAnalysis designRuleAnalysis){

			if(designRuleAnalysis == null){
				return;
			}

			var name = designRuleAnalysis.DesignRule;

			if (m_designRuleAnalyses.ContainsKey (name)) {
				// Both analyses' errors and warnings are still appended below even though only the
				// merged object is stored.
				m_designRuleAnalyses[name] = m_designRuleAnalyses[name].WithAnalysisIncorporated (designRuleAnalysis);
			}else {
				m_designRuleAnalyses.Add (name, designRuleAnalysis);
			}

			// record warnings and errors
			m_errors.AddRange (designRuleAnalysis.Errors);
            m_warnings.AddRange (designRuleAnalysis.Warnings);

		}

		public abstract ICriteria NewEmptyCriteria();

		public ICriteria FailingCriteria {

			get {

				// With no rule analyses the result is just the empty criteria.
				var criteria = NewEmptyCriteria ();

				foreach (var analysisResult in m_designRuleAnalyses.Values) {
					criteria = criteria.WithCriteriaAdded (analysisResult.FailingCriteria);
				}

				return criteria;
			}
		}

		public IReadOnlyList<int> RuleTypes => m_designRuleAnalyses.Keys.ToList ();

		public ICrossSectionDesignRuleAnalysis GetResult(int designRule){
			if (!m_designRuleAnalyses.ContainsKey (designRule)) {
				// Unknown rules give null rather than an exception; both merge helpers rely on
				// this to detect a rule present on one side only.
				return null;
			}

			return m_designRuleAnalyses[designRule];
		}

		public IReadOnlyList<ICrossSectionDesignRuleAnalysis> DesignRuleAnalyses(){
			return m_designRuleAnalyses.Values.ToList ();
		}

		public IReadOnlyList<int> Errors => m_errors;
		public IReadOnlyList<int> Warnings => m_warnings;



		public abstract ICrossSectionAnalysis WithDesignRuleAnalysisIncorporated (
			ICrossSectionDesignRuleAnalysis designRuleAnalysis);
		public abstract ICrossSectionAnalysis WithAnalysisIncorporated (ICrossSectionAnalysis otherAnalysis);

		protected virtual List<ICrossSectionDesignRuleAnalysis> IncorporatedDesignRuleAnalyses (
			ICrossSectionAnalysis otherCrossSectionAnalysis){

			var incorporatedDesignRuleAnalyses = new List<ICrossSectionDesignRuleAnalysis> ();


			var ruleTypes = new List<int> ();
			ruleTypes.AddRange (RuleTypes);
			ruleTypes.AddRange (otherCrossSectionAnalysis.RuleTypes);
			// Union of rule numbers, this analysis's rules first.
			var mergedRuleTypes = ruleTypes.Distinct ().ToList();
			foreach (var ruleType in mergedRuleTypes) {

				var thisDesignRuleAnalysis = GetResult (ruleType);
				var otherDesignRuleAnalysis =
					otherCrossSectionAnalysis.GetResult (ruleType);

				if (thisDesignRuleAnalysis == null && otherDesignRuleAnalysis == null) {
					continue;
				}

				if (thisDesignRuleAnalysis == null && otherDesignRuleAnalysis != null) {
					incorporatedDesignRuleAnalyses.Add (otherDesignRuleAnalysis);
				} else if (otherDesignRuleAnalysis == null && thisDesignRuleAnalysis != null) {
					// A rule present on one side only is passed through unchanged.
					incorporatedDesignRuleAnalyses.Add (thisDesignRuleAnalysis);
				} else {
					// Both sides share the rule number here, so the rule analysis merge does not
					// hit its inconsistent-rule exception.
					incorporatedDesignRuleAnalyses.Add (thisDesignRuleAnalysis.WithAnalysisIncorporated
					                                    (otherDesignRuleAnalysis));
				}

			}
			return incorporatedDesignRuleAnalyses;
		}

		protected virtual List<ICrossSectionDesignRuleAnalysis> IncorporatedDesignRuleAnalyses (
			ICrossSectionDesignRuleAnalysis otherDesignRuleAnalysis){

			var incorporatedDesignRuleAnalyses = new List<ICrossSectionDesignRuleAnalysis> ();
			// ReSharper disable once PossibleNullReferenceException

			var ruleTypes = new List<int> ();
			ruleTypes.AddRange (RuleTypes);
			// The given analysis must be non-null; it is dereferenced here.
			ruleTypes.Add (otherDesignRuleAnalysis.DesignRule);
			var mergedRuleTypes = ruleTypes.Distinct ().ToList();

			foreach (var ruleType in mergedRuleTypes) {
				var thisDesignRuleAnalysis = GetResult (ruleType);
				// Only the given analysis's own rule has an other side; every other rule of this
				// analysis passes through as is.
				var otherDesignRuleResult = ruleType == otherDesignRuleAnalysis.DesignRule
					? otherDesignRuleAnalysis
					: null;

				if (thisDesignRuleAnalysis == null && otherDesignRuleResult == null) {
					continue;
				}

				if (thisDesignRuleAnalysis == null && otherDesignRuleResult != null) {
					incorporatedDesignRuleAnalyses.Add (otherDesignRuleResult);
				} else if (otherDesignRuleResult == null && thisDesignRuleAnalysis != null) {
					incorporatedDesignRuleAnalyses.Add (thisDesignRuleAnalysis);
				} else {
					incorporatedDesignRuleAnalyses.Add (thisDesignRuleAnalysis.WithAnalysisIncorporated
					                                    (otherDesignRuleResult));
				}
			}

			return incorporatedDesignRuleAnalyses;
		}
	}
}
