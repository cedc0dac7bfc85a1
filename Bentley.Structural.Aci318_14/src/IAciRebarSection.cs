using Bentley.Structural.ConcreteDesignCore;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Represents rebar arrangement in a section, excluding the resulting gross section (IAciConcreteSection).
    /// </summary>
    public interface IAciRebarSection : IRebarSection
    {
        /// <summary>
        /// Returns a new IAciRebarSection with the rebar from the two section being present. This does not check for duplicate rebar placed in the same position.
        /// </summary>
        /// <param name="otherRebarSection">Section used for the union, must be same derived type.</param>
        /// <returns>The union sections rebar</returns>
        IAciRebarSection WithOtherRebarAdded(IAciRebarSection otherRebarSection);

        /// <summary>
        /// Returns a new IAciRebarSection with the rebar from the two section being present. If 'otherRebarSection' defines rebar that occupies 
        /// the same location as this section's rebar then the 'otherRebarSection's' rebar will replace the like rebar.
        /// </summary>
        /// <param name="otherRebarSection">Section used for the union, must be same derived type.</param>
        /// <returns>The union sections rebar</returns>
        IAciRebarSection WithOtherRebarIncorporated(IAciRebarSection otherRebarSection);

        /// <summary>
        /// The sum of all the transverse rebar (in a 12 inch depth) legs crossing the x-axis at y == 0. 
        /// </summary>
        IReadOnlyList<double> AsvDensityX { get; }

        /// <summary>
        /// Similar to AsvDensityX but from the opposite ex-axis direction.
        /// </summary>
        IReadOnlyList<double> AsvDensityY { get; }


        /// <summary>
        /// Returns a list of section rebar containing the given position.
        /// </summary>
        /// <param name="barPosition">position to search at </param>
        /// <returns>The list of section rebar at the given position that can be empty.</returns>
        IReadOnlyList<IAciRebarSectionComponent> RebarAtPosition(BarPosition barPosition);
        /// <summary>
        /// True if this section has any non-transverse rebar.
        /// </summary>
        bool HasLongitudinalRebar { get; }
        /// <summary>
        /// True is section has transverse rebar.
        /// </summary>
        bool HasTransverseRebar { get; }
        /// <summary>
        /// True is section has longitudinal or transverse rebar. 
        /// </summary>
        bool HasRebar { get; }

        /// <summary>
        /// List of non transverse rebar definitions.
        /// </summary>
        IReadOnlyList<IAciRebarSectionComponent> LongitudinalBars { get; }
        /// <summary>
        /// Minimum transverse rebar in x-axis direction.
        /// </summary>
        double ShearMaxSpacingX { get;}
        /// <summary>
        /// Minimum transverse rebar in y-axis direction. 
        /// </summary>
        double ShearMaxSpacingY { get;}
        /// <summary>
        /// Spiral reinforcement along x-axis. The transverse rebar, often called hoops in the beams, hence this property's name is 'TransverseBarTypeX'. If the direction is unknown the entries are TransverseRebarType.Unset
        /// </summary>
        IReadOnlyList<TransverseRebarType> TransverseBarTypeX { get; }
        /// <summary>
        /// Spiral reinforcement along y-axis. The transverse rebar, often called hoops in the beams, hence this property's name is 'TransverseBarTypeY'. If the direction is unknown the entries are TransverseRebarType.Unset
        /// </summary>
        IReadOnlyList<TransverseRebarType> TransverseBarTypeY { get; }
        /// <summary>
        /// True if there is spiral reinforcement.
        /// WARNING: There will be instances where it is incorrectly identified as being there but correctly identified as not being there. The definitive answer is PCACol/IrregularColumn determines the spiral reinforcement.
        /// At that point if spiral is found and it was not supposed to be then an error will be thrown.
        ///</summary>
        bool HasTransverseSpiralReinforcement { get; }
        /// <summary>
        /// Scaled rebar positions
        /// </summary>
        /// <param name="scaleFactor">Scale factor to use</param>
        /// <returns>This section with the rebar locations scaled</returns>
        IAciRebarSection Scaled(double scaleFactor);
    }
}
