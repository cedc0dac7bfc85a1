using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// Container for a list of analysis criteria decsriptions (controls etc) and
    /// the frame ratio at which they control
    /// </summary>
    public interface ICriteria
    {
        /// <summary>
        /// Add a criterion to the list of controlling criteria
        /// </summary>
        /// <param name="criterion">Criterion to add</param>
        /// <returns>New criteria container with the criterion added</returns>
        ICriteria WithCriterionAdded( int criterion );

        /// <summary>
        /// Add a criteria container other into this criteria
        /// </summary>
        /// <param name="criteria">Container to add</param>
        /// <returns>New criteria container with provided container added</returns>
        ICriteria WithCriteriaAdded( ICriteria criteria );

        /// <returns>List of controlling criteria</returns>
        IReadOnlyList<int> CriterionList { get; }
    }
}
