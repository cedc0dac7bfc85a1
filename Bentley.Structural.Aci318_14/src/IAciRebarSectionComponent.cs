using Bentley.Structural.ConcreteDesignCore;
using System.Collections.Generic;
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Represents the rebar geometric information at cross section.
    /// </summary>
    public interface IAciRebarSectionComponent : IRebarSectionComponent
    {
        /// <summary>
        /// The development length adjusted pemissable stress of the logitudinal bar.
        /// </summary>
        double AsDevTension { get; }

        ///<summary>
        ///The reinforcing steel area.
        ///</summary>
        double AsRaw { get; }

        /// <summary>
        /// The position the rebar occupies, relative to gross section's perimeter.
        /// </summary>
        BarPosition BarPosition { get; }

        /// <summary>
        /// Calculates the development length adjusted reinforcing steel area.
        /// </summary>
        double AsAtLocation(int index, DevelopmentType development);

        /// <summary>
        /// Maximum center spacing of the rebar.
        /// </summary>
        /// <returns>The spacing</returns>
        double MaxCenterSpacing();
        /// <summary>
        /// Minimum center spacing of the rebar.
        /// </summary>
        /// <returns>The spacing</returns>
        double MinCenterSpacing();
        /// <summary>
        /// A individual rebar section but does not contain rebar descriptions, cross section perimeters, Aci concrete design code or underlying concrete material.
        /// </summary>
        IAciIndividualRebarSection IndividualRebarSection { get; }
        /// <summary>
        /// The reinforced geometric line.
        /// </summary>
        ICurve2D ReinforcedGeometric { get; }
        /// <summary>
        /// Reinforcing steel positions
        /// </summary>
        /// <returns>List of locations</returns>
        IReadOnlyList<IPoint2D> BarLocations();
        /// <summary>
        /// Criteria the tensile development length adjusted allowable stress was calculated.
        /// </summary>
        IAciCriteria CriteriaDevTension { get; }
        /// <summary>
        /// Criteria the raw reinforcing steel area was calculated.
        /// </summary>
        IAciCriteria CriteriaRaw { get; }

    }
}
