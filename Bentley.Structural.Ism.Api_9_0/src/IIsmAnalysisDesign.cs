using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
    #region IsmAnalysisDesign / IIsmAnalysisDesign
    /// <summary>
    /// Interface for a structure's analysis and design, which may be customized by user.
    /// </summary>
    public interface IIsmAnalysisDesign : IIsmPropertyHolder, IIsmObject
    {
        #region AnalysisResults property methods

        /// <summary>
        /// Creates a new AnalysisResults.
        /// </summary>
        /// <returns>New analysis results.</returns>
        IIsmAnalysisResults NewAnalysisResults();

        /// <summary>
        /// Gets the AnalysisResults or null for this structure.
        /// </summary>
        /// <returns>Analysis results.</returns>
        IIsmAnalysisResults GetAnalysisResults();

        #endregion AnalysisResults property methods

        #region DesignResults property methods
        /// <summary>
        /// Creates a new DesignResults.
        /// </summary>
        /// <returns>New design results.</returns>
        IIsmDesignResults NewDesignResults();

        /// <summary>
        /// Gets the DesignResults or null for this structure.
        /// </summary>
        /// <returns>Design results.</returns>
        IIsmDesignResults GetDesignResults();
        #endregion DesignResults property methods

        #region CurveMemberDesignCriteria property methods
        /// <summary>
        /// Add a CurveMemberDesignCriteria object to the structure.
        /// </summary>
        /// <param name="id">Id of the new member design criteria.</param>
        /// <param name="designCode">Design code of the new member design criteria.</param>
        /// <returns>The new member design criteria.</returns>
        IIsmCurveMemberDesignCriteria AddCurveMemberDesignCriteria(string id, string designCode);

        /// <summary>
        /// Gets the collection of CurveMemberDesignCriteria object for this structur. May be an empty collection.
        /// </summary>
        /// <returns>The collection of member design criteria.</returns>
        IList<IIsmCurveMemberDesignCriteria> CurveMemberDesignCriteria { get; }

        /// <summary>
        /// Gets the collection of design criteria with the specified design code.
        /// </summary>
        /// <param name="designCode">Design code for desired criteria.</param>
        /// <returns>Collection of member design crieteria with the specified design code.</returns>
        IList<IIsmCurveMemberDesignCriteria> FindCurveMemberDesignCriteria(string designCode);

        #endregion CurveMemberDesignCriteria property methods
    }
    #endregion IsmAnalysisDesign / IIsmAnalysisDesign
}
