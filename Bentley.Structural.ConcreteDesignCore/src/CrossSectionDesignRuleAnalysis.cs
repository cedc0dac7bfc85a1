/*
 * Collects analysis results for one design rule under integer result names, then FinishedBuilding
 * reduces each name's list to a min, max and critical result and freezes the object. AddResult
 * records failing criteria as results arrive, using the subclass's HasAnalysisFailure test. A
 * slave name registered through AddEnvelopingRelationship is not enveloped on its own but takes
 * the entries at the positions where its master's chosen results sit. WithAnalysisIncorporated
 * merges two built analyses by feeding every envelope of both into a fresh subclass instance and
 * building it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore{


	public abstract class CrossSectionDesignRuleAnalysis : ICrossSectionDesignRuleAnalysis{

		/// <summary>
		/// Replaced, not modified, each time a criterion is added via WithCriterionAdded.
		/// </summary>
		private ICriteria m_failingCriteria;
		private SortedDictionary<int, IAnalysisResult> m_minValueResults  = new SortedDictionary<int, IAnalysisResult>();
		private SortedDictionary<int, IAnalysisResult> m_maxValueResults  = new SortedDictionary<int, IAnalysisResult>();
		private SortedDictionary<int, IAnalysisResult> m_criticalResults  = new SortedDictionary<int, IAnalysisResult>();
		/// <summary>
		/// Raw per-name results before enveloping; EnvelopeResults empties it.
		/// </summary>
		private Dictionary<int, List<IAnalysisResult>> m_tempResults = new Dictionary<int, List<IAnalysisResult>> (10);
		/// <summary>
		/// Keyed by slave result name, valued by its master's name.
		/// </summary>
		private Dictionary<int, int> m_slaveToMasterResultNameMap = new Dictionary<int, int> (10);
		private List<int> m_errors = new List<int> ();
		private List<int> m_warnings = new List<int> ();

		private int m_designRule;
		/// <summary>
		/// Set by FinishedBuilding; queries require it true, and the Add methods for errors,
		/// warnings and failing criteria require it false.
		/// </summary>
		private bool m_fullyBuilt = false;

		protected CrossSectionDesignRuleAnalysis (int designRule) {
			m_failingCriteria = EmptyCriteria ();
			m_designRule = designRule;
			// Init runs from the base constructor, so an override executes before the subclass's
			// own constructor body.
			Init (designRule);
		}

		protected virtual void Init (int designRule) {}

		/// <summary>
		/// Results are kept per name in arrival order. A slave's results are later picked by the
		/// index of its master's chosen results, so a slave must receive its results in the same
		/// order and count as its master. For a name outside any enveloping relationship, a result
		/// already in the list by Equals is dropped, though its failure is still recorded.
		/// </summary>
		public void AddResult (int resultName, IAnalysisResult result) {
			if (HasAnalysisFailure (resultName, result)){
				m_failingCriteria = m_failingCriteria.WithCriterionAdded(result.Criterion);
			}

			if (!m_tempResults.ContainsKey (resultName)) {
				m_tempResults.Add (resultName, new List<IAnalysisResult> ());
			}

			// Names in a slave or master role keep duplicates, because dropping one would shift
			// the positions that slaves are matched by.
			if (m_slaveToMasterResultNameMap.ContainsKey (resultName) ||
			    m_slaveToMasterResultNameMap.ContainsValue (resultName) ||
			    !m_tempResults[resultName].Contains (result)) {
				m_tempResults[resultName].Add (result);
			}
		}

		protected abstract bool HasAnalysisFailure (int resultName, IAnalysisResult result);

		public abstract CrossSectionDesignRuleAnalysis NewEmptyAnalysis (int designRule);
		public abstract ICriteria EmptyCriteria ();

		/// <summary>
		/// Filled only by EnvelopeResults, so this is empty before FinishedBuilding; names come out
		/// in ascending order.
		/// </summary>
		public IReadOnlyList<int> AvailableResults => m_minValueResults.Keys.ToList ();

		public bool ContainsResult(int resultName)
		{
			// Reads the critical envelope directly, so before building it returns false instead of
			// throwing.
			return m_criticalResults.ContainsKey(resultName);
		}

		public IAnalysisResult GetAnalysisResult (int resultName, Envelope envelope) {
			if (!m_fullyBuilt) {
				throw new Exception ("Trying to use CrossSectionDesignRuleAnalysis before it is fully built");
			}

			IAnalysisResult returnResult = null;
			bool resultFound = false;

			// An Envelope value outside these three leaves resultFound false and ends in the
			// ArgumentException below.
			switch (envelope) {
				case Envelope.Min:
					resultFound = m_minValueResults.TryGetValue (resultName, out returnResult);
					break;
				case Envelope.Max:
					resultFound = m_maxValueResults.TryGetValue (resultName, out returnResult);
					break;
				case Envelope.Critical:
					resultFound = m_criticalResults.TryGetValue (resultName, out returnResult);
					break;
			}

			if (!resultFound) {
				throw new ArgumentException ("Bad resultName argument in CrossSectionAnalysis::GetAnalysisResult()");
			}
			return returnResult;
		}

		public ICrossSectionDesignRuleAnalysis WithAnalysisIncorporated (ICrossSectionDesignRuleAnalysis otherAnalysis)
		{
			// The other analysis must be a CrossSectionDesignRuleAnalysis or the cast throws; null
			// passes through and the merge returns this.
			return WithAnalysisIncorporated ((CrossSectionDesignRuleAnalysis) otherAnalysis);
		}

		public ICrossSectionDesignRuleAnalysis WithAnalysisIncorporated(
			CrossSectionDesignRuleAnalysis otherAnalysis) {

			if (otherAnalysis == null) {
				return this;
			}

			if (DesignRule != otherAnalysis.DesignRule) {
				throw new Exception ("Inconsistent design rules in CrossSectionDesignRuleAnalysis.WithAnalysisIncorporated()");
			}

			// A fresh subclass instance is built, so neither input is changed.
			var returnResults = NewEmptyAnalysis (DesignRule);

			foreach (var error in Errors) {
				returnResults.AddError (error);
			}

			foreach (var warning in Warnings) {
				returnResults.AddWarning (warning);
			}

			foreach (var failingCriterion in FailingCriteria.CriterionList) {
				returnResults.AddFailingCriterion (failingCriterion);
			}

			foreach (var error in otherAnalysis.Errors) {
				returnResults.AddError (error);
			}

			foreach (var warning in otherAnalysis.Warnings) {
				returnResults.AddWarning (warning);
			}

			foreach (var failingCriterion in otherAnalysis.FailingCriteria.CriterionList) {
				returnResults.AddFailingCriterion (failingCriterion);
			}

			var resultNames = AvailableResults.ToList ();
			resultNames.AddRange(otherAnalysis.AvailableResults);
			var mergedResultNames = resultNames.Distinct().ToList ();
			foreach (var resultName in mergedResultNames) {

				if (m_minValueResults.ContainsKey (resultName)) {
					// This analysis must already be built, or GetAnalysisResult throws. Each
					// side's three envelopes are re-added as raw results and re-enveloped, e.g.
					// this min 2 and max 8 with other min 1 and max 5 gives min 1 and max 8. A
					// slave and its master both receive min, max, critical in the same order,
					// which keeps their positions aligned when both names appear on both sides.
					returnResults.AddResult (resultName, GetAnalysisResult (resultName, Envelope.Min));
					returnResults.AddResult (resultName, GetAnalysisResult (resultName, Envelope.Max));
					returnResults.AddResult (resultName, GetAnalysisResult (resultName, Envelope.Critical));
				}

				if (otherAnalysis.AvailableResults.Contains (resultName)) {
					returnResults.AddResult (resultName, otherAnalysis.GetAnalysisResult (resultName, Envelope.Min));
					returnResults.AddResult (resultName, otherAnalysis.GetAnalysisResult (resultName, Envelope.Max));
					returnResults.AddResult (resultName, otherAnalysis.GetAnalysisResult (resultName, Envelope.Critical));
				}
			}

			// Envelopes the merged raw results and freezes the new analysis.
			returnResults.FinishedBuilding ();

			return returnResults;
		}

		public ICriteria FailingCriteria => m_failingCriteria;

		public IReadOnlyList<int> Errors => m_errors;

		public IReadOnlyList<int> Warnings => m_warnings;

		public int DesignRule => m_designRule;

		public void AddFailingCriterion (int criterion) {
			if (m_fullyBuilt) {
				throw new Exception ("cannot modify object after FinishedBuilding()");
			}

			m_failingCriteria = m_failingCriteria.WithCriterionAdded (criterion);
		}

		public void AddError (int error) {
			if (m_fullyBuilt) {
				throw new Exception ("cannot modify object after FinishedBuilding()");
			}

			// Duplicates are allowed here; FinishedBuilding removes them.
			m_errors.Add (error);
		}

		public void AddWarning (int warning) {
			if (m_fullyBuilt) {
				throw new Exception ("cannot modify object after FinishedBuilding()");
			}

			m_warnings.Add (warning);
		}

		protected void AddEnvelopingRelationship (int slaveResultName, int masterResultName)
		{
			// Registering the same slave twice makes Dictionary.Add throw; one master may have
			// several slaves.
			m_slaveToMasterResultNameMap.Add (slaveResultName, masterResultName);
		}

		protected void EnvelopeResults () {

			// process the primary results first, then the slave ones

			var slaveResultNames = m_slaveToMasterResultNameMap.Keys.ToList();

			foreach (var resultName in m_tempResults
				.OrderBy (kp => slaveResultNames.Contains(kp.Key))) {

				var slaveResultName = resultName.Key;

				// A slave whose master got no results falls to the else branch and is enveloped on
				// its own values.
				if (slaveResultNames.Contains (slaveResultName) && m_minValueResults.ContainsKey (m_slaveToMasterResultNameMap[slaveResultName])) {

					// we are looking at a slave result and its corresponding master result has already been defined. Set the values
					// for the slave result to those of the master result

					var master = m_slaveToMasterResultNameMap[slaveResultName];

					if (!m_minValueResults.ContainsKey (master) ||
					    !m_maxValueResults.ContainsKey (master) ||
					    !m_criticalResults.ContainsKey (master)) {
						throw new Exception (
							"missing master results in CrossSectionDesignRuleAnalysis.EnvelopeResults()");
					}

					// ReSharper disable once UnusedVariable
					var minMasterResult = m_minValueResults[master];
					// ReSharper disable once UnusedVariable
					var maxMasterResult = m_maxValueResults[master];
					// ReSharper disable once UnusedVariable
					var criticalMasterResult = m_criticalResults[master];

					var masterResult = m_tempResults[master];

					// IndexOf matches by Equals and returns the first equal entry, e.g. master
					// list [5,9,7] with min 5 and max 9 gives indices 0 and 1, so the slave takes
					// its entries 0 and 1.
					var minMasterResultIndex = masterResult.IndexOf (m_minValueResults[master]);
					var maxMasterResultIndex = masterResult.IndexOf (m_maxValueResults[master]);
					var criticalMasterResultIndex = masterResult.IndexOf (m_criticalResults[master]);

					var slaveResult = m_tempResults[slaveResultName];

					// A slave list shorter than its master's makes this indexing throw.
					var minResult = slaveResult[minMasterResultIndex];
					var maxResult = slaveResult[maxMasterResultIndex];
					var criticalResult = slaveResult[criticalMasterResultIndex];

					m_minValueResults.Add (resultName.Key, minResult);
					m_maxValueResults.Add (resultName.Key, maxResult);
					m_criticalResults.Add (resultName.Key, criticalResult);

				} else {

					// we are looking at a master result (i.e., one that has not been paired with a slave results in terms of enveloping method)

					IAnalysisResult tempMinResult = null;
					IAnalysisResult tempMaxResult = null;
					IAnalysisResult tempCritResult = null;

					foreach (var result in resultName.Value) {

						// The first result seeds all three envelopes; each later one is folded in
						// pairwise.
						if (tempMinResult == null) {
							tempMinResult = result;
							tempMaxResult = result;
							tempCritResult = result;
						} else {
							tempMinResult = EnvelopedResult (tempMinResult, result, Envelope.Min);
							tempMaxResult = EnvelopedResult (tempMaxResult, result, Envelope.Max);
							tempCritResult = EnvelopedResult (tempCritResult, result, Envelope.Critical);
						}
					}

					m_minValueResults.Add (resultName.Key, tempMinResult);
					m_maxValueResults.Add (resultName.Key, tempMaxResult);
					m_criticalResults.Add (resultName.Key, tempCritResult);
				}
			}

			m_tempResults.Clear ();
		}

		protected static IAnalysisResult EnvelopedResult (IAnalysisResult result1, IAnalysisResult result2,
			Envelope envelopeType) {

			// A null on either side yields the other result.
			if (result1 == null) {
				return result2;
			}

			if (result2 == null) {
				return result1;
			}

			switch (envelopeType) {

				case Envelope.Min:

					// When ToleranceEquals deems the values equal, the larger MinLimit wins,
					// result1 on a tie; otherwise the smaller Value wins.
					if (result1.Value.ToleranceEquals(result2.Value, 0.001, 0.0)) {
						return result1.MinLimit >= result2.MinLimit ? result1 : result2;
					}

					return result1.Value < result2.Value ? result1 : result2;

				case Envelope.Max:

					if (result1.Value.ToleranceEquals(result2.Value, 0.001, 0.0)) {
						// For near-equal values the smaller MaxLimit wins, result1 on a tie;
						// otherwise the larger Value.
						return result1.MaxLimit <= result2.MaxLimit ? result1 : result2;
					}

					return result1.Value > result2.Value ? result1 : result2;

				case Envelope.Critical:

					// Ratios are compared exactly. On a tie the sign of result2's Value picks the
					// limit, e.g. both 0.8, result2.Value -5, MinLimits -10 and -12: -10 >= -12,
					// so result1 is kept.
					if (result1.DemandCapacityRatio == result2.DemandCapacityRatio) {
						if ((result2.Value < 0.0 && result1.MinLimit >= result2.MinLimit) ||
						    (result2.Value >= 0.0 && result1.MaxLimit <= result2.MaxLimit)) {
							return result1;
						} else {
							return result2;
						}
					} else {
						return result1.DemandCapacityRatio > result2.DemandCapacityRatio ? result1 : result2;
					}

				default:
					// An unrecognised envelope type keeps result1.
					return result1;
			}
		}

		public void FinishedBuilding(){
			EnvelopeResults ();

			// Distinct keeps the first occurrence of each code in its original order.
			m_errors = m_errors.Distinct().ToList ();
			m_warnings = m_warnings.Distinct().ToList ();

			m_fullyBuilt = true;
		}
	}
}
