using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Member
{
    /// <summary>
    /// The per-member design code criteria and parameters for angle members.
    /// </summary>
    public interface ISingleAngleMemberDesignCriteria2005
    {
        bool ConsiderEccentricity { get; set; }

        /// <summary>
        /// CenterOfGravity is the zero value of ELoadPointOfApplication, so it is the default
        /// point.
        /// </summary>
        ELoadPointOfApplication LoadPointOfApplication { get; set; }
        // <summary>
        // User input for truss member classification
        // </summary>
        // <value>Boolean - true if member considered as part of truss member</value>
        bool IsPlanarTruss { get; set; }

        /// <summary>
        /// True if the short leg of the angle is connected. If false then the long leg of the angle is connected.
        /// </summary>
        bool IsShortLegConnected { get; set; }
    }
}
