using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
    #region IsmAnalysisResults / IIsmAnalysisResults
    /// <summary>
    /// Interface for the analysis results.
    /// </summary>
    public interface IIsmAnalysisResults : IIsmResults, IIsmSubObject, IIsmPropertyHolder, IIsmObject
    {
        #region AnalysisDesign parent methods

        /// <summary>
        /// Gets the owning AnalysisDesign.
        /// </summary>
        IIsmAnalysisDesign AnalysisDesign { get; }

        #endregion AnalysisDesign parent methods

        #region Result methods

        /// <summary>
        /// Adds the specified result for a curve member.
        /// </summary>
        /// <param name="id">Id of the new member analysis results.</param>
        /// <param name="curveMember">Curve member for the member analysis results.</param>
        /// <returns>The new member analysis results.</returns>
        IIsmCurveMemberAnalysisResults AddResult(string id, IIsmCurveMember curveMember);

        /// <summary>
        /// Gets the collection of results in arbitrary order. May be empty, but not null.
        /// </summary>
        IList<IIsmMemberAnalysisResults> Results { get; }

        /// <summary>
        /// Gets the result for the specifed curve member or null if no results exists.
        /// </summary>
        /// <param name="curveMember">Member result to find.</param>
        /// <returns>Member result for the specified curve member; otherwise null.</returns>
        IIsmCurveMemberAnalysisResults FindResult(IIsmCurveMember curveMember);

        #endregion Result methods

        /// <summary>
        /// <para>
        /// Gets or sets the maxDisplacedLocation which is the location (3d point) of the structure
        /// at which the maximum displacement occurred. The default is null when not known.
        /// </para>
        /// </summary>
        IIsmPoint3D MaxDisplacedLocation { get; set; }

        /// <summary>
        /// Gets or sets the load case in which the maximum displacement is.
        /// The default is null when not known.
        /// </summary>
        IIsmLoadCase MaxDisplacementLoadCase { get; set; }

        /// <summary>
        /// Gets or sets the displacement vector (Dx, Dy, Dz), which is the maximum displacement of the
        /// structure with all load cases taken into account. See Schema for information on units.
        /// </summary>
        IIsmPoint3D MaxDisplacement { get; set; }
    }
    #endregion IsmAnalysisModel / IIsmAnalysisModel
}
