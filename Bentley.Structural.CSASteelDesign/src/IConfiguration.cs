using System;

namespace Bentley.Structural.CSASteelDesign
{
    /// <summary>
    /// Shared settings for the calculators: the code version, the unit system in use, and whether
    /// seismic checks run.
    /// </summary>
    public interface IConfiguration
    {
        /// <summary>
        /// Returns the Version of the code.
        /// </summary>
        double Version { get; }

        /// <summary>
        /// Get the current unit system of the calculations
        /// </summary>
        UnitConversions.EUnits CurrentUnits { get; set; }

        /// <summary>
        /// Include Seismic Design
        /// </summary>
        bool IncludeSeismicDesign { get; set; }
    }
}
