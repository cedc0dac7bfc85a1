using System.Linq;

namespace Bentley.Structural.AiscSteelDesign
{
    /// <summary>
    /// Hinge data for one beam side. Lh is the divisor in Vh1 and Vh2, and Sh lengthens the lever
    /// arm in Mvi.
    /// </summary>
    public interface IJointPlasticHinge
    {
        /// <summary>
        /// Gets the distance from the column face to the plastic hinge location
        /// </summary>
        double Lh { get; }

        /// <summary>
        /// Gets the additional distance from the face of column to the location of the maximum shear demand
        /// </summary>
        double Sh { get; }

        /// <summary>
        /// Gets the additional shear force resulting from gravity loads
        /// </summary>
        double Vg { get; }
    }
}
