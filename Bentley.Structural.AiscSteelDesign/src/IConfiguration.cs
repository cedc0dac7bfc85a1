using System;

namespace Bentley.Structural.AiscSteelDesign
{
    /// <summary>
    /// Version is read-only. IncludeSeismicProvisions can be changed after creation.
    /// </summary>
    public interface IConfiguration
    {
        /// <summary>
        /// Gets the version of the AISC Configuration
        /// </summary>
        double Version { get; }

        /// <summary>
        /// Gets and sets the value indicating whether or not provisions are included for seismic events
        /// </summary>
        bool IncludeSeismicProvisions { get; set; }
    }
}
