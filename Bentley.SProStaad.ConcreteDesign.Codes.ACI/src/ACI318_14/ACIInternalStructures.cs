using Bentley.Structural.Aci318_14;
using System.Collections.Generic;

namespace Bentley.SProStaad.ConcreteDesign.Codes.ACI.ACI318_14
{
    /// <summary>
    /// List of Rebar Information.
    /// </summary>
    public struct AciBarInfo
    {
        /// <summary>
        /// Gets or sets BarArea.
        /// </summary>
        public double BarArea;

        /// <summary>
        /// Gets or sets BarDiameter.
        /// </summary>
        public double BarDiameter;
    }

    /// <summary>
    /// Constants shared by the ACI 318-14 design classes.
    /// </summary>
    static class AciConstants
    {
        /// <summary>
        /// Minimum spacing of links
        /// </summary>
        public const double MinLinkSpacing = 1.0;
        public const int OtherFailureOffset = 25;
    }
}
