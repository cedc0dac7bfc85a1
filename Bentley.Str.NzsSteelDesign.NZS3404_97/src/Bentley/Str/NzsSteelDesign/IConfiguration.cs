using UnitConversions;
using System;

namespace Bentley.Str.NzsSteelDesign
{
    /// <summary>
    /// This interface describe the properties related with the NzsCodeDesign configuration
    /// </summary>
    public interface IConfiguration
    {
        /// <summary>
        /// Gets the version of this NzsCodeDesign configuration.
        /// </summary>
        double Version { get; }

        /// <summary>
        /// This propertie specify current units used into the design interface
        /// You can set its value to: Metric or English
        /// </summary>
        EUnits CurrentUnits { get; set; }
    }
}
