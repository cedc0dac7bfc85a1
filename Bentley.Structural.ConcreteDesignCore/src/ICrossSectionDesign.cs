using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// Initially based on the code writer interface, container for the section level
    /// design (here only flexural rebar)
    /// </summary>
    public interface ICrossSectionDesign
    {
        /// <summary>
        /// The flexural design for this location
        /// </summary>
        IRebarSection Rebar { get; }

        /// <summary>
        /// Error collection
        /// </summary>
        IReadOnlyList<int> Errors { get; }

        /// <summary>
        /// Warnings collection
        /// </summary>
        IReadOnlyList<int> Warnings { get; }

        bool HasLongitudinalRebar { get; }
        bool HasTransverseRebar { get; }

        /// <summary>
        /// Create a new design data container with a different flexural
        /// design
        /// </summary>
        /// <param name="otherDesign">The flexural design to replace this flexural
        /// design</param>
        /// <returns>New container with the supplied flexural design</returns>
        ICrossSectionDesign WithDesignIncorporated( ICrossSectionDesign otherDesign );
        ICrossSectionDesign WithDesignAdded( ICrossSectionDesign otherDesign );
        /// <summary>
        /// As its parameter name says, the fraction is the share given to this design, so 1.0 keeps
        /// this design and 0.0 the other.
        /// </summary>
        ICrossSectionDesign WithDesignInterpolated( ICrossSectionDesign otherDesign, double thisDesignInterpolationFraction );
    }
}
